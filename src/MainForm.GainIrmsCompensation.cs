/*
 * Computes current RMS gain compensation values for three phases from currents and error readings
 * typed into the form, and writes them to device registers through DL645ReadReg and DL645WriteReg.
 * Two shared currents, I0 and I1, are parsed once. Each phase then parses its own max and min
 * currents and four error values. I0 and I1 become log values written to 0x20 and 0x21. Each phase
 * packs three one-byte offsets into two registers: 0x26/0x27 for A, 0x2A/0x2B for B and 0x2E/0x2F
 * for C. Parsing and writing alternate phase by phase, and green section headers are appended to
 * richTextBoxStatus as each stage starts.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace ATM90EXXGUI
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Click handler that does the whole compensation in one pass. Every parse failure shows
        /// the same error box and returns at once. Registers written before that point keep their
        /// new values, because nothing is undone.
        /// </summary>
        private void buttonGIC_Set_Click(object sender, EventArgs e)
        {
            // The length is taken before appending so that Select spans only the new header.
            // Setting SelectionLength to 0 afterwards collapses the selection, so the text is not
            // left highlighted.
            int prevLen = richTextBoxStatus.Text.Length;
            string str = "\r\n===============GainIrms Compensation!===============\r\n";
            richTextBoxStatus.AppendText(str);
            richTextBoxStatus.Select(prevLen, str.Length);
            richTextBoxStatus.SelectionColor = Color.Green;
            richTextBoxStatus.SelectionLength = 0;
            richTextBoxStatus.Focus();

            // I0 and I1 are shared by all three phases. They set the log registers 0x20 and 0x21
            // once and are the reference currents in every phase's offset formulas.
            double I0 = 0;
            double I1 = 0;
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

            //-------------------Phase A---------------------
            double IMaxA = 0;
            // Per-phase inputs. In the formulas below, each E value is paired with the current of
            // the same suffix, and the difference between two E values is divided by 100.
            double IMinA = 0;
            double EI0A = 0;
            double EI1A = 0;
            double EIMaxA = 0;
            double EIMinA = 0;

            // LOGIrms0 and LOGIrms1 are computed only in this phase; phases B and C do not write
            // 0x20 or 0x21 again.
            ushort LOGIrms0 = 0;							
            ushort LOGIrms1 = 0;
            // GainAIrms01 packs two offsets, max-to-I1 in the low byte and I1-to-I0 in the high
            // byte. GainAIrms2 holds the I0-to-min offset in its low byte and keeps the device's
            // high byte.
            ushort GainAIrms01 = 0;
            ushort GainAIrms2 = 0;
            byte OffsetMaxI1A = 0;
            byte OffsetI1I0A = 0;
            byte OffsetI0MinA = 0;

            prevLen = richTextBoxStatus.Text.Length;
            str = "---------------------Phase A----------------------\r\n";
            richTextBoxStatus.AppendText(str);
            richTextBoxStatus.Select(prevLen, str.Length);
            richTextBoxStatus.SelectionColor = Color.Green;
            richTextBoxStatus.SelectionLength = 0;
            richTextBoxStatus.Focus();

            try
            {
                IMaxA = Convert.ToDouble(textBoxGIC_IMaxA.Text);
                IMinA = Convert.ToDouble(textBoxGIC_IMinA.Text);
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
                    EI0A = Convert.ToDouble(textBoxGIC_EI0A.Text.Substring(1, textBoxGIC_EI0A.Text.Length - 1));
                    EI0A *= (-1);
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
                    EI0A = Convert.ToDouble(textBoxGIC_EI0A.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // The same sign handling repeats for EI1A, EIMaxA and EIMinA, and for each error field
            // in phases B and C.
            if (textBoxGIC_EI1A.Text.StartsWith("-"))
            {
                try
                {
                    EI1A = Convert.ToDouble(textBoxGIC_EI1A.Text.Substring(1, textBoxGIC_EI1A.Text.Length - 1));
                    EI1A *= (-1);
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
                    EI1A = Convert.ToDouble(textBoxGIC_EI1A.Text);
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
                    EIMaxA = Convert.ToDouble(textBoxGIC_EIMaxA.Text.Substring(1, textBoxGIC_EIMaxA.Text.Length - 1));
                    EIMaxA *= (-1);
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
                    EIMaxA = Convert.ToDouble(textBoxGIC_EIMaxA.Text);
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
                    EIMinA = Convert.ToDouble(textBoxGIC_EIMinA.Text.Substring(1, textBoxGIC_EIMinA.Text.Length - 1));
                    EIMinA *= (-1);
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
                    EIMinA = Convert.ToDouble(textBoxGIC_EIMinA.Text);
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
            LOGIrms0 = (ushort)(I0 == 0 ? 0 : Math.Round((Math.Log((I0 * 1000), 2) * 16)));
            DL645WriteReg(0x20, LOGIrms0);

            // Same encoding as register 0x20: for I1 = 2, 2000 has a log2 of 10.966, times 16 is
            // 175.45, so 175 is written to 0x21. Math.Round sends exact halves to the even
            // integer.
            LOGIrms1 = (ushort)(I1 == 0 ? 0 : Math.Round(((Math.Log((I1 * 1000), 2) * 16))));
            DL645WriteReg(0x21, LOGIrms1);

            // The max-to-I1 offset divides by log2(IMaxA / I1), so I1 = 0 skips it and leaves the
            // low byte 0. Otherwise, with EIMaxA = 0.2, EI1A = 0.1, IMaxA = 8 and I1 = 2: -(0.1) /
            // 100 = -0.001, log2(4) * 16 = 32, and -0.001 / 32 * 2^19 = -16.384, which rounds to
            // -16.
            if (I1 == 0)
            {
                GainAIrms01 = DL645ReadReg(0x26);
                GainAIrms01 &= 0xFF00;
            }
            else
            {
                // The (byte) cast keeps the low 8 bits of the int in C#'s default unchecked
                // context, so -16 is stored as 0xF0 (240).
                OffsetMaxI1A = (byte)(int)Math.Round((-1) * (EIMaxA - EI1A) / 100 / (Math.Log((IMaxA / I1), 2) * 16) * Math.Pow(2, 19));
                // The low byte of the read value is cleared before the offset is added. Because
                // the offset is at most 255, the addition cannot carry into the high byte.
                GainAIrms01 = DL645ReadReg(0x26);
                GainAIrms01 &= 0xFF00;
                GainAIrms01 = (ushort)((GainAIrms01) + (OffsetMaxI1A));
            }

            // When I0 is 0, the high byte is cleared instead of computed. The low byte set just
            // above is kept. This block depends on GainAIrms01 having been filled by the
            // 0x26 branch above, so the two blocks must stay in this order.
            if (I0 == 0)
            {
                GainAIrms01 &= 0x00FF;
            }
            else
            {
                // The I1-to-I0 offset uses the same formula on the lower pair. EI1A = 0.1, EI0A =
                // 0.3, I1 = 2 and I0 = 0.5 give 0.2 / 100 / 32 * 2^19 = 32.768, which rounds to
                // 33.
                OffsetI1I0A = (byte)(int)Math.Round((-1) * (EI1A - EI0A) / 100 / (Math.Log((I1 / I0), 2) * 16) * Math.Pow(2, 19));
                GainAIrms01 &= 0x00FF;
                // The byte is promoted to int before the shift, so 33 << 8 is 0x2100. Added to the
                // low byte from above, the sum stays within 16 bits.
                GainAIrms01 = (ushort)((GainAIrms01) + (OffsetI1I0A << 8));
            }

            // 0x26 is written once, after both of its bytes have been set.
            DL645WriteReg(0x26, GainAIrms01);

            // Register 0x27 is read-modify-write. Its high byte is kept from the device and only
            // the low byte changes: it becomes 0 when IMinA is 0, or otherwise the I0-to-min
            // offset.
            if (IMinA == 0)
            {
                GainAIrms2 = DL645ReadReg(0x27);
                GainAIrms2 &= 0xFF00;
            }
            else
            {
                // Here the ratio is I0 / IMinA. For I0 = 0.5, IMinA = 0.125, EI0A = 0.3 and EIMinA
                // = 0.5, log2(4) * 16 = 32, and the result is again 32.768, rounded to 33.
                OffsetI0MinA = (byte)(int)Math.Round((-1) * (EI0A - EIMinA) / 100 / (Math.Log((I0 / IMinA), 2) * 16) * Math.Pow(2, 19));
                GainAIrms2 = DL645ReadReg(0x27);
                GainAIrms2 &= 0xFF00;
                GainAIrms2 = (ushort)((GainAIrms2) + (OffsetI0MinA));
            }

            DL645WriteReg(0x27, GainAIrms2);

            //-------------------Phase B---------------------
            double IMaxB = 0;
            double IMinB = 0;
            double EI0B = 0;
            double EI1B = 0;
            double EIMaxB = 0;
            double EIMinB = 0;

            // Phase B reuses I0 and I1 from above with its own range and error inputs. It declares
            // no log variables because 0x20 and 0x21 are not written again.
            ushort GainBIrms01 = 0;
            ushort GainBIrms2 = 0;
            byte OffsetMaxI1B = 0;
            byte OffsetI1I0B = 0;
            byte OffsetI0MinB = 0;

            prevLen = richTextBoxStatus.Text.Length;
            str = "---------------------Phase B----------------------\r\n";
            richTextBoxStatus.AppendText(str);
            richTextBoxStatus.Select(prevLen, str.Length);
            richTextBoxStatus.SelectionColor = Color.Green;
            richTextBoxStatus.SelectionLength = 0;
            richTextBoxStatus.Focus();

            // Phase A's registers are already written by now, so a bad phase B entry returns with
            // phase A applied and phase B unchanged.
            try
            {
                IMaxB = Convert.ToDouble(textBoxGIC_IMaxB.Text);
                IMinB = Convert.ToDouble(textBoxGIC_IMinB.Text);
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
                    EI0B = Convert.ToDouble(textBoxGIC_EI0B.Text.Substring(1, textBoxGIC_EI0B.Text.Length - 1));
                    EI0B *= (-1);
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
                    EI0B = Convert.ToDouble(textBoxGIC_EI0B.Text);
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
                    EI1B = Convert.ToDouble(textBoxGIC_EI1B.Text.Substring(1, textBoxGIC_EI1B.Text.Length - 1));
                    EI1B *= (-1);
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
                    EI1B = Convert.ToDouble(textBoxGIC_EI1B.Text);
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
                    EIMaxB = Convert.ToDouble(textBoxGIC_EIMaxB.Text.Substring(1, textBoxGIC_EIMaxB.Text.Length - 1));
                    EIMaxB *= (-1);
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
                    EIMaxB = Convert.ToDouble(textBoxGIC_EIMaxB.Text);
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
                    EIMinB = Convert.ToDouble(textBoxGIC_EIMinB.Text.Substring(1, textBoxGIC_EIMinB.Text.Length - 1));
                    EIMinB *= (-1);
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
                    EIMinB = Convert.ToDouble(textBoxGIC_EIMinB.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // Same packing as phase A, into register 0x2A: the max-to-I1 offset goes in the low
            // byte and the I1-to-I0 offset in the high byte.
            if (I1 == 0)
            {
                GainBIrms01 = DL645ReadReg(0x2A);
                GainBIrms01 &= 0xFF00;
            }
            else
            {
                OffsetMaxI1B = (byte)(int)Math.Round((-1) * (EIMaxB - EI1B) / 100 / (Math.Log((IMaxB / I1), 2) * 16) * Math.Pow(2, 19));
                GainBIrms01 = DL645ReadReg(0x2A);
                GainBIrms01 &= 0xFF00;
                GainBIrms01 = (ushort)((GainBIrms01) + (OffsetMaxI1B));
            }

            // This block relies on GainBIrms01 having been read from 0x2A just above.
            if (I0 == 0)
            {
                GainBIrms01 &= 0x00FF;
            }
            else
            {
                OffsetI1I0B = (byte)(int)Math.Round((-1) * (EI1B - EI0B) / 100 / (Math.Log((I1 / I0), 2) * 16) * Math.Pow(2, 19));
                GainBIrms01 &= 0x00FF;
                GainBIrms01 = (ushort)((GainBIrms01) + (OffsetI1I0B << 8));
            }

            DL645WriteReg(0x2A, GainBIrms01);

            // 0x2B mirrors 0x27: its high byte is kept from the device, and its low byte is
            // replaced by the I0-to-min offset, or cleared when IMinB is 0.
            if (IMinB == 0)
            {
                GainBIrms2 = DL645ReadReg(0x2B);
                GainBIrms2 &= 0xFF00;
            }
            else
            {
                OffsetI0MinB = (byte)(int)Math.Round((-1) * (EI0B - EIMinB) / 100 / (Math.Log((I0 / IMinB), 2) * 16) * Math.Pow(2, 19));
                GainBIrms2 = DL645ReadReg(0x2B);
                GainBIrms2 &= 0xFF00;
                GainBIrms2 = (ushort)((GainBIrms2) + (OffsetI0MinB));
            }

            DL645WriteReg(0x2B, GainBIrms2);

            //-------------------Phase C---------------------
            double IMaxC = 0;
            double IMinC = 0;
            double EI0C = 0;
            double EI1C = 0;
            double EIMaxC = 0;
            double EIMinC = 0;

            // Phase C follows the same steps as phase B, with registers 0x2E and 0x2F.
            ushort GainCIrms01 = 0;
            ushort GainCIrms2 = 0;
            byte OffsetI1I0C = 0;
            byte OffsetMaxI1C = 0;
            byte OffsetI0MinC = 0;

            prevLen = richTextBoxStatus.Text.Length;
            str = "---------------------Phase C----------------------\r\n";
            richTextBoxStatus.AppendText(str);
            richTextBoxStatus.Select(prevLen, str.Length);
            richTextBoxStatus.SelectionColor = Color.Green;
            richTextBoxStatus.SelectionLength = 0;
            richTextBoxStatus.Focus();

            // As in phase B, a parse failure here returns with phases A and B already written.
            try
            {
                IMaxC = Convert.ToDouble(textBoxGIC_IMaxC.Text);
                IMinC = Convert.ToDouble(textBoxGIC_IMinC.Text);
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
                    EI0C = Convert.ToDouble(textBoxGIC_EI0C.Text.Substring(1, textBoxGIC_EI0C.Text.Length - 1));
                    EI0C *= (-1);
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
                    EI0C = Convert.ToDouble(textBoxGIC_EI0C.Text);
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
                    EI1C = Convert.ToDouble(textBoxGIC_EI1C.Text.Substring(1, textBoxGIC_EI1C.Text.Length - 1));
                    EI1C *= (-1);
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
                    EI1C = Convert.ToDouble(textBoxGIC_EI1C.Text);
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
                    EIMaxC = Convert.ToDouble(textBoxGIC_EIMaxC.Text.Substring(1, textBoxGIC_EIMaxC.Text.Length - 1));
                    EIMaxC *= (-1);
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
                    EIMaxC = Convert.ToDouble(textBoxGIC_EIMaxC.Text);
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
                    EIMinC = Convert.ToDouble(textBoxGIC_EIMinC.Text.Substring(1, textBoxGIC_EIMinC.Text.Length - 1));
                    EIMinC *= (-1);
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
                    EIMinC = Convert.ToDouble(textBoxGIC_EIMinC.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // Register 0x2E uses the same layout as 0x26 and 0x2A. The max-to-I1 value goes to the
            // low byte here and the I1-to-I0 value goes to the high byte below.
            if (I1 == 0)
            {
                GainCIrms01 = DL645ReadReg(0x2E);
                GainCIrms01 &= 0xFF00;
            }
            else
            {
                OffsetMaxI1C = (byte)(int)Math.Round((-1) * (EIMaxC - EI1C) / 100 / (Math.Log((IMaxC / I1), 2) * 16) * Math.Pow(2, 19));
                GainCIrms01 = DL645ReadReg(0x2E);
                GainCIrms01 &= 0xFF00;
                GainCIrms01 = (ushort)((GainCIrms01) + (OffsetMaxI1C));
            }

            // The high byte of 0x2E becomes the I1-to-I0 offset for phase C, or 0 when I0 is 0.
            if (I0 == 0)
            {
                GainCIrms01 &= 0x00FF;
            }
            else
            {
                // As in every offset here, Math.Round sends exact halves to the even integer, so
                // -16.5 gives -16, not -17.
                OffsetI1I0C = (byte)(int)Math.Round((-1) * (EI1C - EI0C) / 100 / (Math.Log((I1 / I0), 2) * 16) * Math.Pow(2, 19));
                GainCIrms01 &= 0x00FF;
                GainCIrms01 = (ushort)((GainCIrms01) + (OffsetI1I0C << 8));
            }

            DL645WriteReg(0x2E, GainCIrms01);

            // 0x2F keeps its device high byte. Its low byte is phase C's I0-to-min offset, or 0
            // when IMinC is 0.
            if (IMinC == 0)
            {
                GainCIrms2 = DL645ReadReg(0x2F);
                GainCIrms2 &= 0xFF00;
            }
            else
            {
                OffsetI0MinC = (byte)(int)Math.Round((-1) * (EI0C - EIMinC) / 100 / (Math.Log((I0 / IMinC), 2) * 16) * Math.Pow(2, 19));
                GainCIrms2 = DL645ReadReg(0x2F);
                GainCIrms2 &= 0xFF00;
                GainCIrms2 = (ushort)((GainCIrms2) + (OffsetI0MinC));
            }

            // When the handler reaches this write, all eight registers have been set: 0x20, 0x21
            // and two per phase.
            DL645WriteReg(0x2F, GainCIrms2);
        }
    }
}
