using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace ATM90EXXGUI
{
    public partial class MainForm : Form
    {
        private void buttonGIC_Set_Click(object sender, EventArgs e)
        {
            // The banner's start offset is recorded so that only the newly appended text is
            // selected and coloured green. Setting SelectionLength to 0 afterwards stops later
            // appends from inheriting the selection.
            int prevLen = richTextBoxStatus.Text.Length;
            string str = "\r\n===============GainIrms Compensation!===============\r\n";
            richTextBoxStatus.AppendText(str);
            richTextBoxStatus.Select(prevLen, str.Length);
            richTextBoxStatus.SelectionColor = Color.Green;
            richTextBoxStatus.SelectionLength = 0;
            richTextBoxStatus.Focus();

            double PPGA_I0_num = 0;
            double PPGA_I1_num = 0;
            try
            {
                // The two shared base currents are parsed first. Every phase uses them, and the
                // log-coded gains written to 0x20 and 0x21 come from them.
                PPGA_I0_num = Convert.ToDouble(textBoxI0.Text);
                PPGA_I1_num = Convert.ToDouble(textBoxI1.Text);
            }
            catch
            {
                MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //-------------------Phase A---------------------
            double IRmscal_I0_num = 0;
            double GIC_nIMinA_num = 0;
            double EI0_A_num = 0;
            double EI1_A_num = 0;
            double IRmscal_IMaxA_num = 0;
            double IRmscal_IMinA_num = 0;

            ushort PGA_GAIN_temp = 0;							
            ushort IRmscal_I0_temp = 0;
            ushort IRmscal_IMaxA_temp = 0;
            ushort IRmscal_IMinA_temp = 0;
            byte IRmscaloffset_I0_temp = 0;
            byte IRmscaloffset_nImaxA_temp = 0;
            byte IRmscaloffset_nIMinA_temp = 0;

            // A per-phase banner is added in the same way, so the status pane shows how far the
            // run got if a later phase stops on bad input.
            prevLen = richTextBoxStatus.Text.Length;
            str = "---------------------Phase A----------------------\r\n";
            richTextBoxStatus.AppendText(str);
            richTextBoxStatus.Select(prevLen, str.Length);
            richTextBoxStatus.SelectionColor = Color.Green;
            richTextBoxStatus.SelectionLength = 0;
            richTextBoxStatus.Focus();

            try
            {
                // The phase A max and min test currents are parsed together. A bad value in either
                // shows the error box and returns. Phase A registers are not touched at that
                // point, but 0x20 and 0x21 have already been written.
                IRmscal_I0_num = Convert.ToDouble(textBoxGIC_IMaxA.Text);
                GIC_nIMinA_num = Convert.ToDouble(textBoxGIC_IMinA.Text);
            }
            catch
            {
                MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (textBoxGIC_EI0A.Text.StartsWith("-"))
            {
                try
                {
                    EI0_A_num = Convert.ToDouble(textBoxGIC_EI0A.Text.Substring(1, textBoxGIC_EI0A.Text.Length - 1));
                    EI0_A_num *= (-1);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                try
                {
                    EI0_A_num = Convert.ToDouble(textBoxGIC_EI0A.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            if (textBoxGIC_EI1A.Text.StartsWith("-"))
            {
                try
                {
                    EI1_A_num = Convert.ToDouble(textBoxGIC_EI1A.Text.Substring(1, textBoxGIC_EI1A.Text.Length - 1));
                    EI1_A_num *= (-1);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                try
                {
                    EI1_A_num = Convert.ToDouble(textBoxGIC_EI1A.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            if (textBoxGIC_EIMaxA.Text.StartsWith("-"))
            {
                try
                {
                    IRmscal_IMaxA_num = Convert.ToDouble(textBoxGIC_EIMaxA.Text.Substring(1, textBoxGIC_EIMaxA.Text.Length - 1));
                    IRmscal_IMaxA_num *= (-1);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                try
                {
                    IRmscal_IMaxA_num = Convert.ToDouble(textBoxGIC_EIMaxA.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            if (textBoxGIC_EIMinA.Text.StartsWith("-"))
            {
                try
                {
                    IRmscal_IMinA_num = Convert.ToDouble(textBoxGIC_EIMinA.Text.Substring(1, textBoxGIC_EIMinA.Text.Length - 1));
                    IRmscal_IMinA_num *= (-1);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                try
                {
                    IRmscal_IMinA_num = Convert.ToDouble(textBoxGIC_EIMinA.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // The base current in textBoxI0 is scaled by 1000 and stored as 16 times its base-2
            // log, rounded. For example, 0.5 gives 500, and log2(500) = 8.966, times 16 is 143.46,
            // so 143 goes to register 0x20. A value of 0, which has no finite log, writes 0.
            PGA_GAIN_temp = (ushort)(PPGA_I0_num == 0 ? 0 : Math.Round((Math.Log((PPGA_I0_num * 1000), 2) * 16)));
            DL645WriteReg(0x20, PGA_GAIN_temp);

            // The same log encoding is applied to the textBoxI1 current and written to register
            // 0x21. These two writes happen before any phase input is parsed, so a later parse
            // failure returns with 0x20 and 0x21 already changed on the meter.
            IRmscal_I0_temp = (ushort)(PPGA_I1_num == 0 ? 0 : Math.Round(((Math.Log((PPGA_I1_num * 1000), 2) * 16))));
            DL645WriteReg(0x21, IRmscal_I0_temp);

            // When I1 is 0, no low-byte offset can be computed. The register is read with its low
            // byte cleared, so 0x26 is written back with a zero low byte and its old high byte.
            if (PPGA_I1_num == 0)
            {
                IRmscal_IMaxA_temp = DL645ReadReg(0x26);
                IRmscal_IMaxA_temp &= 0xFF00;
            }
            else
            {
                // The offset is the error difference between the max point and I1, divided by 100,
                // over the log2 distance between the two currents in 1/16 steps, scaled by 2^19.
                // For example, errors of 0.1 at max and 0.5 at I1, with a max current of 80 and I1
                // of 5, give log2(16)·16 = 64. Then 0.4/100/64·524288 = 32.77, so 33. Equal
                // currents give a zero divisor.
                IRmscaloffset_I0_temp = (byte)(int)Math.Round((-1) * (IRmscal_IMaxA_num - EI1_A_num) / 100 / (Math.Log((IRmscal_I0_num / PPGA_I1_num), 2) * 16) * Math.Pow(2, 19));
                IRmscaloffset_I0_temp = (byte)((IRmscaloffset_I0_temp <= 128) ? IRmscaloffset_I0_temp : IRmscaloffset_I0_temp - 256);
                // Register 0x26 holds two offsets. The low byte is the max-to-I1 segment and the
                // high byte is the I1-to-I0 segment. Reading it first keeps the current high byte
                // in case the next block leaves it alone.
                IRmscal_IMaxA_temp = DL645ReadReg(0x26);
                IRmscal_IMaxA_temp &= 0xFF00;
                IRmscal_IMaxA_temp = (ushort)((IRmscal_IMaxA_temp) + (IRmscaloffset_I0_temp));
            }

            // When I0 is 0, the high byte is cleared instead of computed. The low byte set just
            // above is kept. This block depends on IRmscal_IMaxA_temp having been filled by the
            // 0x26 branch above, so the two blocks must stay in this order.
            if (PPGA_I0_num == 0)
            {
                IRmscal_IMaxA_temp &= 0x00FF;
            }
            else
            {
                // This is the I1-to-I0 segment. The error change from I0 to I1 is divided by 100,
                // over 16·log2(I1/I0), and scaled by 2^19. The byte is then shifted into bits 8–15
                // of register 0x26.
                IRmscaloffset_nImaxA_temp = (byte)(int)Math.Round((-1) * (EI1_A_num - EI0_A_num) / 100 / (Math.Log((PPGA_I1_num / PPGA_I0_num), 2) * 16) * Math.Pow(2, 19));
                IRmscaloffset_nImaxA_temp = (byte)((IRmscaloffset_nImaxA_temp <= 128) ? IRmscaloffset_nImaxA_temp : IRmscaloffset_nImaxA_temp - 256);
                // The old high byte is masked off before the new one is added. Without this, the
                // addition would carry into stale bits.
                IRmscal_IMaxA_temp &= 0x00FF;
                IRmscal_IMaxA_temp = (ushort)((IRmscal_IMaxA_temp) + (IRmscaloffset_nImaxA_temp << 8));
            }

            // One write stores both segment offsets for phase A. This happens whether or not
            // either was recomputed.
            DL645WriteReg(0x26, IRmscal_IMaxA_temp);

            // The min segment lives only in the low byte of register 0x27. When the min current is
            // 0, the low byte is cleared and the high byte read from the meter is written back
            // unchanged.
            if (GIC_nIMinA_num == 0)
            {
                IRmscal_IMinA_temp = DL645ReadReg(0x27);
                IRmscal_IMinA_temp &= 0xFF00;
            }
            else
            {
                // This is the I0-to-min segment. It uses the error change from the min point to
                // I0, over 16·log2(I0/min current). I0 is the shared base current from the top of
                // the method, not a per-phase value.
                IRmscaloffset_nIMinA_temp = (byte)(int)Math.Round((-1) * (EI0_A_num - IRmscal_IMinA_num) / 100 / (Math.Log((PPGA_I0_num / GIC_nIMinA_num), 2) * 16) * Math.Pow(2, 19));
                IRmscaloffset_nIMinA_temp = (byte)((IRmscaloffset_nIMinA_temp <= 128) ? IRmscaloffset_nIMinA_temp : IRmscaloffset_nIMinA_temp - 256);
                // The read happens after the offset is computed. The high byte of 0x27 is
                // preserved, and only the low byte is replaced.
                IRmscal_IMinA_temp = DL645ReadReg(0x27);
                IRmscal_IMinA_temp &= 0xFF00;
                IRmscal_IMinA_temp = (ushort)((IRmscal_IMinA_temp) + (IRmscaloffset_nIMinA_temp));
            }

            DL645WriteReg(0x27, IRmscal_IMinA_temp);

            //-------------------Phase B---------------------
            double IRmscal_I0_B_num = 0;
            double GIC_nIMinB_num = 0;
            double EI0_B_num = 0;
            double EI1_B_num = 0;
            double IRmscal_IMaxB_num = 0;
            double IRmscal_IMinB_num = 0;

            ushort IRmscal_I0_B_temp = 0;
            ushort IRmscal_IMinB_temp = 0;
            byte IRmscaloffset_I0_B_temp = 0;
            byte IRmscaloffset_nImaxB_temp = 0;
            byte IRmscaloffset_nIMinB_temp = 0;

            prevLen = richTextBoxStatus.Text.Length;
            str = "---------------------Phase B----------------------\r\n";
            richTextBoxStatus.AppendText(str);
            richTextBoxStatus.Select(prevLen, str.Length);
            richTextBoxStatus.SelectionColor = Color.Green;
            richTextBoxStatus.SelectionLength = 0;
            richTextBoxStatus.Focus();

            // Phase B inputs are parsed only after phase A has been written. An error here returns
            // with phase A's registers already updated on the meter.
            try
            {
                IRmscal_I0_B_num = Convert.ToDouble(textBoxGIC_IMaxB.Text);
                GIC_nIMinB_num = Convert.ToDouble(textBoxGIC_IMinB.Text);
            }
            catch
            {
                MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (textBoxGIC_EI0B.Text.StartsWith("-"))
            {
                try
                {
                    EI0_B_num = Convert.ToDouble(textBoxGIC_EI0B.Text.Substring(1, textBoxGIC_EI0B.Text.Length - 1));
                    EI0_B_num *= (-1);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                try
                {
                    EI0_B_num = Convert.ToDouble(textBoxGIC_EI0B.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            if (textBoxGIC_EI1B.Text.StartsWith("-"))
            {
                try
                {
                    EI1_B_num = Convert.ToDouble(textBoxGIC_EI1B.Text.Substring(1, textBoxGIC_EI1B.Text.Length - 1));
                    EI1_B_num *= (-1);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                try
                {
                    EI1_B_num = Convert.ToDouble(textBoxGIC_EI1B.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            if (textBoxGIC_EIMaxB.Text.StartsWith("-"))
            {
                try
                {
                    IRmscal_IMaxB_num = Convert.ToDouble(textBoxGIC_EIMaxB.Text.Substring(1, textBoxGIC_EIMaxB.Text.Length - 1));
                    IRmscal_IMaxB_num *= (-1);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                try
                {
                    IRmscal_IMaxB_num = Convert.ToDouble(textBoxGIC_EIMaxB.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            if (textBoxGIC_EIMinB.Text.StartsWith("-"))
            {
                try
                {
                    IRmscal_IMinB_num = Convert.ToDouble(textBoxGIC_EIMinB.Text.Substring(1, textBoxGIC_EIMinB.Text.Length - 1));
                    IRmscal_IMinB_num *= (-1);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                try
                {
                    IRmscal_IMinB_num = Convert.ToDouble(textBoxGIC_EIMinB.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // Phase B follows the same packing as phase A. Register 0x2A takes the max-to-I1
            // offset in its low byte and the I1-to-I0 offset in its high byte, and zero currents
            // clear the matching byte.
            if (PPGA_I1_num == 0)
            {
                IRmscal_I0_B_temp = DL645ReadReg(0x2A);
                IRmscal_I0_B_temp &= 0xFF00;
            }
            else
            {
                IRmscaloffset_I0_B_temp = (byte)(int)Math.Round((-1) * (IRmscal_IMaxB_num - EI1_B_num) / 100 / (Math.Log((IRmscal_I0_B_num / PPGA_I1_num), 2) * 16) * Math.Pow(2, 19));
                IRmscaloffset_I0_B_temp = (byte)((IRmscaloffset_I0_B_temp <= 128) ? IRmscaloffset_I0_B_temp : IRmscaloffset_I0_B_temp - 256);
                IRmscal_I0_B_temp = DL645ReadReg(0x2A);
                IRmscal_I0_B_temp &= 0xFF00;
                IRmscal_I0_B_temp = (ushort)((IRmscal_I0_B_temp) + (IRmscaloffset_I0_B_temp));
            }

            // This block relies on IRmscal_I0_B_temp having been read from 0x2A just above.
            if (PPGA_I0_num == 0)
            {
                IRmscal_I0_B_temp &= 0x00FF;
            }
            else
            {
                IRmscaloffset_nImaxB_temp = (byte)(int)Math.Round((-1) * (EI1_B_num - EI0_B_num) / 100 / (Math.Log((PPGA_I1_num / PPGA_I0_num), 2) * 16) * Math.Pow(2, 19));
                IRmscaloffset_nImaxB_temp = (byte)((IRmscaloffset_nImaxB_temp <= 128) ? IRmscaloffset_nImaxB_temp : IRmscaloffset_nImaxB_temp - 256);
                IRmscal_I0_B_temp &= 0x00FF;
                IRmscal_I0_B_temp = (ushort)((IRmscal_I0_B_temp) + (IRmscaloffset_nImaxB_temp << 8));
            }

            // Both phase B segment offsets are stored in one write.
            DL645WriteReg(0x2A, IRmscal_I0_B_temp);

            // Register 0x2B takes the I0-to-min offset in its low byte, and its high byte is
            // preserved from the read.
            if (GIC_nIMinB_num == 0)
            {
                IRmscal_IMinB_temp = DL645ReadReg(0x2B);
                IRmscal_IMinB_temp &= 0xFF00;
            }
            else
            {
                IRmscaloffset_nIMinB_temp = (byte)(int)Math.Round((-1) * (EI0_B_num - IRmscal_IMinB_num) / 100 / (Math.Log((PPGA_I0_num / GIC_nIMinB_num), 2) * 16) * Math.Pow(2, 19));
                IRmscaloffset_nIMinB_temp = (byte)((IRmscaloffset_nIMinB_temp <= 128) ? IRmscaloffset_nIMinB_temp : IRmscaloffset_nIMinB_temp - 256);
                IRmscal_IMinB_temp = DL645ReadReg(0x2B);
                IRmscal_IMinB_temp &= 0xFF00;
                IRmscal_IMinB_temp = (ushort)((IRmscal_IMinB_temp) + (IRmscaloffset_nIMinB_temp));
            }

            DL645WriteReg(0x2B, IRmscal_IMinB_temp);

            //-------------------Phase C---------------------
            double IRmscal_I0_C_num = 0;
            double GIC_nIMinC_num = 0;
            double EI0_C_num = 0;
            double EI1_C_num = 0;
            double IRmscal_IMaxC_num = 0;
            double IRmscal_IMinC_num = 0;

            ushort IRmscal_IMaxC_temp = 0;
            ushort IRmscal_IMinC_temp = 0;
            byte IRmscaloffset_I0_C_temp = 0;
            byte IRmscaloffset_nImaxC_temp = 0;
            byte IRmscaloffset_nIMinC_temp = 0;

            prevLen = richTextBoxStatus.Text.Length;
            str = "---------------------Phase C----------------------\r\n";
            richTextBoxStatus.AppendText(str);
            richTextBoxStatus.Select(prevLen, str.Length);
            richTextBoxStatus.SelectionColor = Color.Green;
            richTextBoxStatus.SelectionLength = 0;
            richTextBoxStatus.Focus();

            // Phase C inputs are parsed only after phases A and B have been written.
            try
            {
                IRmscal_I0_C_num = Convert.ToDouble(textBoxGIC_IMaxC.Text);
                GIC_nIMinC_num = Convert.ToDouble(textBoxGIC_IMinC.Text);
            }
            catch
            {
                MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (textBoxGIC_EI0C.Text.StartsWith("-"))
            {
                try
                {
                    EI0_C_num = Convert.ToDouble(textBoxGIC_EI0C.Text.Substring(1, textBoxGIC_EI0C.Text.Length - 1));
                    EI0_C_num *= (-1);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                try
                {
                    EI0_C_num = Convert.ToDouble(textBoxGIC_EI0C.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            if (textBoxGIC_EI1C.Text.StartsWith("-"))
            {
                try
                {
                    EI1_C_num = Convert.ToDouble(textBoxGIC_EI1C.Text.Substring(1, textBoxGIC_EI1C.Text.Length - 1));
                    EI1_C_num *= (-1);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                try
                {
                    EI1_C_num = Convert.ToDouble(textBoxGIC_EI1C.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            if (textBoxGIC_EIMaxC.Text.StartsWith("-"))
            {
                try
                {
                    IRmscal_IMaxC_num = Convert.ToDouble(textBoxGIC_EIMaxC.Text.Substring(1, textBoxGIC_EIMaxC.Text.Length - 1));
                    IRmscal_IMaxC_num *= (-1);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                try
                {
                    IRmscal_IMaxC_num = Convert.ToDouble(textBoxGIC_EIMaxC.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            if (textBoxGIC_EIMinC.Text.StartsWith("-"))
            {
                try
                {
                    IRmscal_IMinC_num = Convert.ToDouble(textBoxGIC_EIMinC.Text.Substring(1, textBoxGIC_EIMinC.Text.Length - 1));
                    IRmscal_IMinC_num *= (-1);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                try
                {
                    IRmscal_IMinC_num = Convert.ToDouble(textBoxGIC_EIMinC.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // Register 0x2E uses the same layout as 0x26 and 0x2A. Despite the variable names, the
            // max-to-I1 value goes to the low byte here and the I1-to-I0 value goes to the high
            // byte below.
            if (PPGA_I1_num == 0)
            {
                IRmscal_IMaxC_temp = DL645ReadReg(0x2E);
                IRmscal_IMaxC_temp &= 0xFF00;
            }
            else
            {
                IRmscaloffset_nImaxC_temp = (byte)(int)Math.Round((-1) * (IRmscal_IMaxC_num - EI1_C_num) / 100 / (Math.Log((IRmscal_I0_C_num / PPGA_I1_num), 2) * 16) * Math.Pow(2, 19));
                IRmscaloffset_nImaxC_temp = (byte)((IRmscaloffset_nImaxC_temp <= 128) ? IRmscaloffset_nImaxC_temp : IRmscaloffset_nImaxC_temp - 256);
                IRmscal_IMaxC_temp = DL645ReadReg(0x2E);
                IRmscal_IMaxC_temp &= 0xFF00;
                IRmscal_IMaxC_temp = (ushort)((IRmscal_IMaxC_temp) + (IRmscaloffset_nImaxC_temp));
            }

            if (PPGA_I0_num == 0)
            {
                IRmscal_IMaxC_temp &= 0x00FF;
            }
            else
            {
                // This value is computed from the I1 and I0 errors and shifted into the high byte,
                // matching the other phases.
                IRmscaloffset_I0_C_temp = (byte)(int)Math.Round((-1) * (EI1_C_num - EI0_C_num) / 100 / (Math.Log((PPGA_I1_num / PPGA_I0_num), 2) * 16) * Math.Pow(2, 19));
                IRmscaloffset_I0_C_temp = (byte)((IRmscaloffset_I0_C_temp <= 128) ? IRmscaloffset_I0_C_temp : IRmscaloffset_I0_C_temp - 256);
                IRmscal_IMaxC_temp &= 0x00FF;
                IRmscal_IMaxC_temp = (ushort)((IRmscal_IMaxC_temp) + (IRmscaloffset_I0_C_temp << 8));
            }

            // Both phase C segment offsets are stored in one write.
            DL645WriteReg(0x2E, IRmscal_IMaxC_temp);

            // Register 0x2F takes the I0-to-min offset in its low byte, and its high byte is kept
            // from the value read off the meter.
            if (GIC_nIMinC_num == 0)
            {
                IRmscal_IMinC_temp = DL645ReadReg(0x2F);
                IRmscal_IMinC_temp &= 0xFF00;
            }
            else
            {
                IRmscaloffset_nIMinC_temp = (byte)(int)Math.Round((-1) * (EI0_C_num - IRmscal_IMinC_num) / 100 / (Math.Log((PPGA_I0_num / GIC_nIMinC_num), 2) * 16) * Math.Pow(2, 19));
                IRmscaloffset_nIMinC_temp = (byte)((IRmscaloffset_nIMinC_temp <= 128) ? IRmscaloffset_nIMinC_temp : IRmscaloffset_nIMinC_temp - 256);
                IRmscal_IMinC_temp = DL645ReadReg(0x2F);
                IRmscal_IMinC_temp &= 0xFF00;
                IRmscal_IMinC_temp = (ushort)((IRmscal_IMinC_temp) + (IRmscaloffset_nIMinC_temp));
            }

            DL645WriteReg(0x2F, IRmscal_IMinC_temp);
        }
    }
}
