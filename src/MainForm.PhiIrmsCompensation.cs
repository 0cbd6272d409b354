using System;
using System.Drawing;
using System.Windows.Forms;

namespace ATM90EXXGUI
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region Phase Irms Compensation
        /// <summary>
        /// Reads the shared I0 and I1 plus each phase's currents and errors, then programs the
        /// LOGIrms registers and each phase's offset registers. Bytes a phase does not compute are
        /// read back from the device and kept. Any parse failure shows the error box and returns at
        /// once.
        /// </summary>
        private void buttonPIC_Set_Click(object sender, EventArgs e)
        {
            // n is taken before appending, so the selection covers only the new title. The
            // selection is then collapsed so the colored text is not left selected.
            int n = richTextBoxStatus.Text.Length;
            string strTitle = "\r\n===============PhiIrms Compensation!===============\r\n";
            richTextBoxStatus.AppendText(strTitle);
            richTextBoxStatus.Select(n, strTitle.Length);
            richTextBoxStatus.SelectionColor = Color.Green;
            richTextBoxStatus.SelectionLength = 0;
            richTextBoxStatus.Focus();

            double I0 = 0.0;
            double I1 = 0.0;
            double IMaxA = 0.0;
            double IMinA = 0.0;
            double EI0A = 0.0;
            double EI1A = 0.0;
            double EIMaxA = 0.0;
            double EIMinA = 0.0;
            ushort LOGIrms0 = 0x0000;
            ushort LOGIrms1 = 0x0000;
            ushort PhiAIrms01 = 0x0000;
            ushort PhiAIrms2 = 0x0000;
            // Each offset is a single register byte. The (byte)(int) casts keep only the low 8
            // bits, so a result of -60 is stored as 0xC4.
            byte OffsetMaxI1A = 0x00;
            byte OffsetI1I0A = 0x00;
            byte OffsetI0MinA = 0x00;
            try
            {
                I0 = Convert.ToDouble(textBoxI0.Text);
                I1 = Convert.ToDouble(textBoxI1.Text);
            }
            catch
            {
                MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Phase A parsing starts only after I0 and I1 are valid numbers.
            n = richTextBoxStatus.Text.Length;
            strTitle = "---------------------Phase A----------------------\r\n";
            richTextBoxStatus.AppendText(strTitle);
            richTextBoxStatus.Select(n, strTitle.Length);
            richTextBoxStatus.SelectionColor = Color.Green;
            richTextBoxStatus.SelectionLength = 0;
            richTextBoxStatus.Focus();

            try
            {
                IMaxA = Convert.ToDouble(textBoxPIC_IMaxA.Text);
                IMinA = Convert.ToDouble(textBoxPIC_IMinA.Text);
            }
            catch
            {
                MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A leading minus is removed, and the rest is parsed and negated. A lone "-" leaves an
            // empty string, which fails to parse and shows the same error.
            if (textBoxPIC_EI0A.Text.StartsWith("-"))
            {
                try
                {
                    EI0A = Convert.ToDouble(textBoxPIC_EI0A.Text.Substring(1, textBoxPIC_EI0A.Text.Length - 1));
                    EI0A *= -1;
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
                    EI0A = Convert.ToDouble(textBoxPIC_EI0A.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (textBoxPIC_EI1A.Text.StartsWith("-"))
            {
                try
                {
                    EI1A = Convert.ToDouble(textBoxPIC_EI1A.Text.Substring(1, textBoxPIC_EI1A.Text.Length - 1));
                    EI1A *= -1;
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
                    EI1A = Convert.ToDouble(textBoxPIC_EI1A.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (textBoxPIC_EIMaxA.Text.StartsWith("-"))
            {
                try
                {
                    EIMaxA = Convert.ToDouble(textBoxPIC_EIMaxA.Text.Substring(1, textBoxPIC_EIMaxA.Text.Length - 1));
                    EIMaxA *= -1;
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
                    EIMaxA = Convert.ToDouble(textBoxPIC_EIMaxA.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (textBoxPIC_EIMinA.Text.StartsWith("-"))
            {
                try
                {
                    EIMinA = Convert.ToDouble(textBoxPIC_EIMinA.Text.Substring(1, textBoxPIC_EIMinA.Text.Length - 1));
                    EIMinA *= -1;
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
                    EIMinA = Convert.ToDouble(textBoxPIC_EIMinA.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // LOGIrms is 16 times log2 of the current in thousandths, rounded. Example: I0 = 1.0
            // gives log2(1000) * 16 = 159.45, written as 159. Zero is written directly as 0 rather
            // than taking the log of 0.
            LOGIrms0 = (ushort)(I0 == 0 ? 0 : Math.Round(Math.Log(I0 * 1000.0, 2) * 16));
            // Registers 0x20 and 0x21 serve all three phases and are written only here. They are
            // written only after every phase A input has parsed.
            DL645WriteReg(0x20, LOGIrms0);

            LOGIrms1 = (ushort)(I1 == 0 ? 0 : Math.Round(Math.Log(I1 * 1000.0, 2) * 16));
            DL645WriteReg(0x21, LOGIrms1);

            // A zero I1 skips the offset computation and leaves the low byte at 0.
            if (I1 == 0)
            {
                PhiAIrms01 = DL645ReadReg(0x24);
                PhiAIrms01 &= 0xFF00;
            }
            else
            {
                // Offset for the segment between I1 and IMaxA. The error difference is divided by
                // 100, then by the log distance log2(IMaxA/I1)*16, which uses the same 1/16 log2
                // steps as LOGIrms. It is then scaled by 256 and 3764. Example: EIMaxA - EI1A =
                // 0.2 and IMaxA/I1 = 4 give 0.002 / 32 * 256 * 3764 = 60.2, stored as 60 (0x3C).
                OffsetMaxI1A = (byte)(int)Math.Round((EIMaxA - EI1A) / 100.0 / (Math.Log(IMaxA / I1, 2) * 16) * Math.Pow(2, 8) * 3764);
                PhiAIrms01 = DL645ReadReg(0x24);
                PhiAIrms01 &= 0xFF00;
                // The low byte was cleared just above, so adding the offset cannot carry into the
                // high byte.
                PhiAIrms01 += OffsetMaxI1A;
            }

            // Register 0x24 packs two offsets: the low byte is the I1-to-IMax segment and the high
            // byte is the I0-to-I1 segment. Both branches clear the high byte, so with I0 == 0 it
            // is written as 0.
            if (I0 == 0)
            {
                PhiAIrms01 &= 0x00FF;
            }
            else
            {
                OffsetI1I0A = (byte)(int)Math.Round((EI1A - EI0A) / 100.0 / (Math.Log(I1 / I0, 2) * 16) * Math.Pow(2, 8) * 3764);
                PhiAIrms01 &= 0x00FF;
                PhiAIrms01 += (ushort)(OffsetI1I0A << 8);
            }
            // Single write after both bytes are settled, so the register gets one combined value.
            DL645WriteReg(0x24, PhiAIrms01);

            // 0x25 keeps its high byte from the device. Only the low byte, the IMin-to-I0 segment
            // offset, is replaced, and it is 0 when IMinA is 0.
            if (IMinA == 0)
            {
                PhiAIrms2 = DL645ReadReg(0x25);
                PhiAIrms2 &= 0xFF00;
            }
            else
            {
                // Same scaling as above over log2(I0/IMinA)*16. The error difference is taken as
                // EI0A - EIMinA, so the higher current comes first as in the other segments.
                OffsetI0MinA = (byte)(int)Math.Round((EI0A - EIMinA) / 100.0 / (Math.Log(I0 / IMinA, 2) * 16) * Math.Pow(2, 8) * 3764);
                PhiAIrms2 = DL645ReadReg(0x25);
                PhiAIrms2 &= 0xFF00;
                PhiAIrms2 += OffsetI0MinA;
            }
            DL645WriteReg(0x25, PhiAIrms2);

            //Phase B
            double IMaxB = 0.0;
            double IMinB = 0.0;
            double EI0B = 0.0;
            double EI1B = 0.0;
            double EIMaxB = 0.0;
            double EIMinB = 0.0;
            ushort PhiBIrms01 = 0x0000;
            ushort PhiBIrms2 = 0x0000;
            byte OffsetMaxI1B = 0x00;
            byte OffsetI1I0B = 0x00;
            byte OffsetI0MinB = 0x00;

            // Phase A's registers are already written at this point. An invalid phase B or C entry
            // returns with phase A programmed and the later phases unchanged.
            n = richTextBoxStatus.Text.Length;
            strTitle = "---------------------Phase B----------------------\r\n";
            richTextBoxStatus.AppendText(strTitle);
            richTextBoxStatus.Select(n, strTitle.Length);
            richTextBoxStatus.SelectionColor = Color.Green;
            richTextBoxStatus.SelectionLength = 0;
            richTextBoxStatus.Focus();

            try
            {
                IMaxB = Convert.ToDouble(textBoxPIC_IMaxB.Text);
                IMinB = Convert.ToDouble(textBoxPIC_IMinB.Text);
            }
            catch
            {
                MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (textBoxPIC_EI0B.Text.StartsWith("-"))
            {
                try
                {
                    EI0B = Convert.ToDouble(textBoxPIC_EI0B.Text.Substring(1, textBoxPIC_EI0B.Text.Length - 1));
                    EI0B *= -1;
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
                    EI0B = Convert.ToDouble(textBoxPIC_EI0B.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (textBoxPIC_EI1B.Text.StartsWith("-"))
            {
                try
                {
                    EI1B = Convert.ToDouble(textBoxPIC_EI1B.Text.Substring(1, textBoxPIC_EI1B.Text.Length - 1));
                    EI1B *= -1;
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
                    EI1B = Convert.ToDouble(textBoxPIC_EI1B.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (textBoxPIC_EIMaxB.Text.StartsWith("-"))
            {
                try
                {
                    EIMaxB = Convert.ToDouble(textBoxPIC_EIMaxB.Text.Substring(1, textBoxPIC_EIMaxB.Text.Length - 1));
                    EIMaxB *= -1;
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
                    EIMaxB = Convert.ToDouble(textBoxPIC_EIMaxB.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (textBoxPIC_EIMinB.Text.StartsWith("-"))
            {
                try
                {
                    EIMinB = Convert.ToDouble(textBoxPIC_EIMinB.Text.Substring(1, textBoxPIC_EIMinB.Text.Length - 1));
                    EIMinB *= -1;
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
                    EIMinB = Convert.ToDouble(textBoxPIC_EIMinB.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            
            // Phase B reuses the shared I0 and I1 with the same byte layout. 0x28 holds I0-I1 in
            // the high byte and I1-IMax in the low byte, and 0x29 holds IMin-I0 in its low byte.
            if (I1 == 0)
            {
                PhiBIrms01 = DL645ReadReg(0x28);
                PhiBIrms01 &= 0xFF00;
            }
            else
            {
                OffsetMaxI1B = (byte)(int)Math.Round((EIMaxB - EI1B) / 100.0 / (Math.Log(IMaxB / I1, 2) * 16) * Math.Pow(2, 8) * 3764);
                PhiBIrms01 = DL645ReadReg(0x28);
                PhiBIrms01 &= 0xFF00;
                PhiBIrms01 += OffsetMaxI1B;
            }

            if (I0 == 0)
            {
                PhiBIrms01 &= 0x00FF;
            }
            else
            {
                // Same I1/I0 log distance as phase A, but with this phase's errors.
                OffsetI1I0B = (byte)(int)Math.Round((EI1B - EI0B) / 100.0 / (Math.Log(I1 / I0, 2) * 16) * Math.Pow(2, 8) * 3764);
                PhiBIrms01 &= 0x00FF;
                PhiBIrms01 += (ushort)(OffsetI1I0B << 8);
            }
            DL645WriteReg(0x28, PhiBIrms01);

            if (IMinB == 0)
            {
                PhiBIrms2 = DL645ReadReg(0x29);
                PhiBIrms2 &= 0xFF00;
            }
            else
            {
                OffsetI0MinB = (byte)(int)Math.Round((EI0B - EIMinB) / 100.0 / (Math.Log(I0 / IMinB, 2) * 16) * Math.Pow(2, 8) * 3764);
                PhiBIrms2 = DL645ReadReg(0x29);
                PhiBIrms2 &= 0xFF00;
                PhiBIrms2 += OffsetI0MinB;
            }
            DL645WriteReg(0x29, PhiBIrms2);

            //Phase C
            double IMaxC = 0.0;
            double IMinC = 0.0;
            double EI0C = 0.0;
            double EI1C = 0.0;
            double EIMaxC = 0.0;
            double EIMinC = 0.0;
            ushort PhiCIrms01 = 0x0000;
            ushort PhiCIrms2 = 0x0000;
            byte OffsetMaxI1C = 0x00;
            byte OffsetI1I0C = 0x00;
            byte OffsetI0MinC = 0x00;

            // Phases A and B are written by now, so a bad phase C entry leaves them programmed.
            n = richTextBoxStatus.Text.Length;
            strTitle = "---------------------Phase C----------------------\r\n";
            richTextBoxStatus.AppendText(strTitle);
            richTextBoxStatus.Select(n, strTitle.Length);
            richTextBoxStatus.SelectionColor = Color.Green;
            richTextBoxStatus.SelectionLength = 0;
            richTextBoxStatus.Focus();

            try
            {
                IMaxC = Convert.ToDouble(textBoxPIC_IMaxC.Text);
                IMinC = Convert.ToDouble(textBoxPIC_IMinC.Text);
            }
            catch
            {
                MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (textBoxPIC_EI0C.Text.StartsWith("-"))
            {
                try
                {
                    EI0C = Convert.ToDouble(textBoxPIC_EI0C.Text.Substring(1, textBoxPIC_EI0C.Text.Length - 1));
                    EI0C *= -1;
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
                    EI0C = Convert.ToDouble(textBoxPIC_EI0C.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (textBoxPIC_EI1C.Text.StartsWith("-"))
            {
                try
                {
                    EI1C = Convert.ToDouble(textBoxPIC_EI1C.Text.Substring(1, textBoxPIC_EI1C.Text.Length - 1));
                    EI1C *= -1;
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
                    EI1C = Convert.ToDouble(textBoxPIC_EI1C.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (textBoxPIC_EIMaxC.Text.StartsWith("-"))
            {
                try
                {
                    EIMaxC = Convert.ToDouble(textBoxPIC_EIMaxC.Text.Substring(1, textBoxPIC_EIMaxC.Text.Length - 1));
                    EIMaxC *= -1;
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
                    EIMaxC = Convert.ToDouble(textBoxPIC_EIMaxC.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (textBoxPIC_EIMinC.Text.StartsWith("-"))
            {
                try
                {
                    EIMinC = Convert.ToDouble(textBoxPIC_EIMinC.Text.Substring(1, textBoxPIC_EIMinC.Text.Length - 1));
                    EIMinC *= -1;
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
                    EIMinC = Convert.ToDouble(textBoxPIC_EIMinC.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // Phase C uses 0x2C and 0x2D with the same layout as phases A and B.
            if (I1 == 0)
            {
                PhiCIrms01 = DL645ReadReg(0x2C);
                PhiCIrms01 &= 0xFF00;
            }
            else
            {
                OffsetMaxI1C = (byte)(int)Math.Round((EIMaxC - EI1C) / 100.0 / (Math.Log(IMaxC / I1, 2) * 16) * Math.Pow(2, 8) * 3764);
                PhiCIrms01 = DL645ReadReg(0x2C);
                PhiCIrms01 &= 0xFF00;
                PhiCIrms01 += OffsetMaxI1C;
            }

            if (I0 == 0)
            {
                PhiCIrms01 &= 0x00FF;
            }
            else
            {
                OffsetI1I0C = (byte)(int)Math.Round((EI1C - EI0C) / 100.0 / (Math.Log(I1 / I0, 2) * 16) * Math.Pow(2, 8) * 3764);
                PhiCIrms01 &= 0x00FF;
                PhiCIrms01 += (ushort)(OffsetI1I0C << 8);
            }
            DL645WriteReg(0x2C, PhiCIrms01);

            if (IMinC == 0)
            {
                PhiCIrms2 = DL645ReadReg(0x2D);
                PhiCIrms2 &= 0xFF00;
            }
            else
            {
                OffsetI0MinC = (byte)(int)Math.Round((EI0C - EIMinC) / 100.0 / (Math.Log(I0 / IMinC, 2) * 16) * Math.Pow(2, 8) * 3764);
                PhiCIrms2 = DL645ReadReg(0x2D);
                PhiCIrms2 &= 0xFF00;
                PhiCIrms2 += OffsetI0MinC;
            }
            DL645WriteReg(0x2D, PhiCIrms2);

        }
        #endregion

        #region GIC Gain Compensation
        /// <summary>
        /// Also clears textBoxI0 and textBoxI1, which the phase compensation Set handler reads.
        /// Resetting this tab therefore resets those currents for the other tab too.
        /// </summary>
        private void buttonGIC_Default_Click(object sender, EventArgs e)
        {
            textBoxI0.Text = "0.0";
            textBoxI1.Text = "0.0";

            textBoxGIC_EI0A.Text = "0.0";
            textBoxGIC_EI1A.Text = "0.0";
            textBoxGIC_IMaxA.Text = "0.0";
            textBoxGIC_EIMaxA.Text = "0.0";
            textBoxGIC_IMinA.Text = "0.0";
            textBoxGIC_EIMinA.Text = "0.0";

            textBoxGIC_EI0B.Text = "0.0";
            textBoxGIC_EI1B.Text = "0.0";
            textBoxGIC_IMaxB.Text = "0.0";
            textBoxGIC_EIMaxB.Text = "0.0";
            textBoxGIC_IMinB.Text = "0.0";
            textBoxGIC_EIMinB.Text = "0.0";

            textBoxGIC_EI0C.Text = "0.0";
            textBoxGIC_EI1C.Text = "0.0";
            textBoxGIC_IMaxC.Text = "0.0";
            textBoxGIC_EIMaxC.Text = "0.0";
            textBoxGIC_IMinC.Text = "0.0";
            textBoxGIC_EIMinC.Text = "0.0";
        }
        #endregion
       
        #region PIC Gain Compensation
        /// <summary>
        /// Resets every phase compensation input to 0.0. With I0, I1 and the IMin values all zero,
        /// a following Set writes 0 to both LOGIrms registers and to every computed offset byte.
        /// The high bytes of 0x25, 0x29 and 0x2D are kept from the device.
        /// </summary>
        private void buttonPIC_Default_Click(object sender, EventArgs e)
        {
            textBoxI0.Text = "0.0";
            textBoxI1.Text = "0.0";

            textBoxPIC_EI0A.Text = "0.0";
            textBoxPIC_EI1A.Text = "0.0";
            textBoxPIC_IMaxA.Text = "0.0";
            textBoxPIC_EIMaxA.Text = "0.0";
            textBoxPIC_IMinA.Text = "0.0";
            textBoxPIC_EIMinA.Text = "0.0";

            textBoxPIC_EI0B.Text = "0.0";
            textBoxPIC_EI1B.Text = "0.0";
            textBoxPIC_IMaxB.Text = "0.0";
            textBoxPIC_EIMaxB.Text = "0.0";
            textBoxPIC_IMinB.Text = "0.0";
            textBoxPIC_EIMinB.Text = "0.0";

            textBoxPIC_EI0C.Text = "0.0";
            textBoxPIC_EI1C.Text = "0.0";
            textBoxPIC_IMaxC.Text = "0.0";
            textBoxPIC_EIMaxC.Text = "0.0";
            textBoxPIC_IMinC.Text = "0.0";
            textBoxPIC_EIMinC.Text = "0.0";
        }
        #endregion

        #region Phi Freq Temperature Compensation
        /// <summary>
        /// Both frequency points default to 50 with zero error.
        /// </summary>
        private void buttonPhiFreqCompensation_Default_Click(object sender, EventArgs e)
        {
                textBoxF0.Text = "50";
                textBoxError_F0.Text = "0.0";
                textBoxF1.Text = "50";
                textBoxError_F1.Text = "0.0";
        }
        #endregion

        #region Fourier Analysis Module
        private void SetFourierAnalysisTabDefault()
        {
            textBoxOrder.Text = "2";
            textBoxTHDNUA.Text = "0.00";
            textBoxTHDNUB.Text = "0.00";
            textBoxTHDNUC.Text = "0.00";
            textBoxTHDNIA.Text = "0.00";
            textBoxTHDNIB.Text = "0.00";
            textBoxTHDNIC.Text = "0.00";
        }
        /// <summary>
        /// Defaults are set first, then visibility follows Chip_PN. 90E26 and 90E32AS hide both
        /// groups and show the label. 90E36 and 90E36A show both groups, and any other part shows
        /// only the THDN group. Matching is exact and case-sensitive.
        /// </summary>
        private void InitialFourierAnalysisTabComponents()
        {
            SetFourierAnalysisTabDefault();
            if (Chip_PN == "90E26" || Chip_PN == "90E32AS")
            {
                groupBoxTHD_Test.Visible = false;
                groupBoxTHDN.Visible = false;
                labelNotAvailable_FA.Visible = true;
                // The label names the part from Chip_PN, so it matches whichever of the two
                // hidden-feature parts is selected.
                labelNotAvailable_FA.Text = "Not Available for ATM" + Chip_PN;
            }
            else
            {
                labelNotAvailable_FA.Visible = false;
                if (Chip_PN == "90E36" || Chip_PN == "90E36A")
                {
                    groupBoxTHD_Test.Visible = true;
                    groupBoxTHDN.Visible = true;
                }
                else
                {
                    groupBoxTHD_Test.Visible = false;
                    groupBoxTHDN.Visible = true;
                }
            }
        }
        #endregion
    }
}
