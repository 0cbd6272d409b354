using System;
using System.Drawing;
using System.Windows.Forms;

namespace ATM90EXXGUI
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region Phase Irms Compensation
        private void buttonPIC_Set_Click(object sender, EventArgs e)
        {
            int n = richTextBoxStatus.Text.Length;
            string strTitle = "\r\n===============PhiIrms Compensation!===============\r\n";
            richTextBoxStatus.AppendText(strTitle);
            richTextBoxStatus.Select(n, strTitle.Length);
            richTextBoxStatus.SelectionColor = Color.Green;
            richTextBoxStatus.SelectionLength = 0;
            richTextBoxStatus.Focus();

            double I0 = 0.0;
            double I1 = 0.0;
            double d1_I = 0.0;
            double d2_I = 0.0;
            double d1_E = 0.0;
            double d2_E = 0.0;
            double d3_E = 0.0;
            double d4_E = 0.0;
            ushort u_PGAGain = 0x0000;
            ushort u_PGAGainOption = 0x0000;
            ushort u_CT_PGACompOption = 0x0000;
            ushort u_CT_PGACompRMS = 0x0000;
            byte u_PGA_Comp = 0x00;
            byte u_CT_PGA_Comp = 0x00;
            byte u_CT_PGARMS_Comp = 0x00;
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

            n = richTextBoxStatus.Text.Length;
            strTitle = "---------------------Phase A----------------------\r\n";
            richTextBoxStatus.AppendText(strTitle);
            richTextBoxStatus.Select(n, strTitle.Length);
            richTextBoxStatus.SelectionColor = Color.Green;
            richTextBoxStatus.SelectionLength = 0;
            richTextBoxStatus.Focus();

            try
            {
                d1_I = Convert.ToDouble(textBoxPIC_IMaxA.Text);
                d2_I = Convert.ToDouble(textBoxPIC_IMinA.Text);
            }
            catch
            {
                MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (textBoxPIC_EI0A.Text.StartsWith("-"))
            {
                try
                {
                    d1_E = Convert.ToDouble(textBoxPIC_EI0A.Text.Substring(1, textBoxPIC_EI0A.Text.Length - 1));
                    d1_E *= -1;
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
                    d1_E = Convert.ToDouble(textBoxPIC_EI0A.Text);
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
                    d2_E = Convert.ToDouble(textBoxPIC_EI1A.Text.Substring(1, textBoxPIC_EI1A.Text.Length - 1));
                    d2_E *= -1;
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
                    d2_E = Convert.ToDouble(textBoxPIC_EI1A.Text);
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
                    d3_E = Convert.ToDouble(textBoxPIC_EIMaxA.Text.Substring(1, textBoxPIC_EIMaxA.Text.Length - 1));
                    d3_E *= -1;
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
                    d3_E = Convert.ToDouble(textBoxPIC_EIMaxA.Text);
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
                    d4_E = Convert.ToDouble(textBoxPIC_EIMinA.Text.Substring(1, textBoxPIC_EIMinA.Text.Length - 1));
                    d4_E *= -1;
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
                    d4_E = Convert.ToDouble(textBoxPIC_EIMinA.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            u_PGAGain = (ushort)(I0 == 0 ? 0 : Math.Round(Math.Log(I0 * 1000.0, 2) * 16));
            DL645WriteReg(0x20, u_PGAGain);

            u_PGAGainOption = (ushort)(I1 == 0 ? 0 : Math.Round(Math.Log(I1 * 1000.0, 2) * 16));
            DL645WriteReg(0x21, u_PGAGainOption);

            if (I1 == 0)
            {
                u_CT_PGACompOption = DL645ReadReg(0x24);
                u_CT_PGACompOption &= 0xFF00;
            }
            else
            {
                u_PGA_Comp = (byte)(int)Math.Round((d3_E - d2_E) / 100.0 / (Math.Log(d1_I / I1, 2) * 16) * Math.Pow(2, 8) * 3764);
                u_PGA_Comp = (byte)(u_PGA_Comp <= 128 ? u_PGA_Comp : u_PGA_Comp - 256);
                u_CT_PGACompOption = DL645ReadReg(0x24);
                u_CT_PGACompOption &= 0xFF00;
                u_CT_PGACompOption += u_PGA_Comp;
            }

            if (I0 == 0)
            {
                u_CT_PGACompOption &= 0x00FF;
            }
            else
            {
                u_CT_PGA_Comp = (byte)(int)Math.Round((d2_E - d1_E) / 100.0 / (Math.Log(I1 / I0, 2) * 16) * Math.Pow(2, 8) * 3764);
                u_CT_PGA_Comp = (byte)(u_CT_PGA_Comp <= 128 ? u_CT_PGA_Comp : u_CT_PGA_Comp - 256);
                u_CT_PGACompOption &= 0x00FF;
                u_CT_PGACompOption += (ushort)(u_CT_PGA_Comp << 8);
            }
            DL645WriteReg(0x24, u_CT_PGACompOption);

            if (d2_I == 0)
            {
                u_CT_PGACompRMS = DL645ReadReg(0x25);
                u_CT_PGACompRMS &= 0xFF00;
            }
            else
            {
                u_CT_PGARMS_Comp = (byte)(int)Math.Round((d1_E - d4_E) / 100.0 / (Math.Log(I0 / d2_I, 2) * 16) * Math.Pow(2, 8) * 3764);
                u_CT_PGARMS_Comp = (byte)(u_CT_PGARMS_Comp <= 128 ? u_CT_PGARMS_Comp : u_CT_PGARMS_Comp - 256);
                u_CT_PGACompRMS = DL645ReadReg(0x25);
                u_CT_PGACompRMS &= 0xFF00;
                u_CT_PGACompRMS += u_CT_PGARMS_Comp;
            }
            DL645WriteReg(0x25, u_CT_PGACompRMS);

            //Phase B
            double d1_I1 = 0.0;
            double d2_I1 = 0.0;
            double d1_E1 = 0.0;
            double d2_E1 = 0.0;
            double d3_E1 = 0.0;
            double d4_E1 = 0.0;
            ushort u_CT_PGACompOption1 = 0x0000;
            ushort u_CT_PGACompRMS1 = 0x0000;
            byte u_PGA_Comp1 = 0x00;
            byte u_CT_PGA_Comp1 = 0x00;
            byte u_CT_PGARMS_Comp1 = 0x00;

            n = richTextBoxStatus.Text.Length;
            strTitle = "---------------------Phase B----------------------\r\n";
            richTextBoxStatus.AppendText(strTitle);
            richTextBoxStatus.Select(n, strTitle.Length);
            richTextBoxStatus.SelectionColor = Color.Green;
            richTextBoxStatus.SelectionLength = 0;
            richTextBoxStatus.Focus();

            try
            {
                d1_I1 = Convert.ToDouble(textBoxPIC_IMaxB.Text);
                d2_I1 = Convert.ToDouble(textBoxPIC_IMinB.Text);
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
                    d1_E1 = Convert.ToDouble(textBoxPIC_EI0B.Text.Substring(1, textBoxPIC_EI0B.Text.Length - 1));
                    d1_E1 *= -1;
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
                    d1_E1 = Convert.ToDouble(textBoxPIC_EI0B.Text);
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
                    d2_E1 = Convert.ToDouble(textBoxPIC_EI1B.Text.Substring(1, textBoxPIC_EI1B.Text.Length - 1));
                    d2_E1 *= -1;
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
                    d2_E1 = Convert.ToDouble(textBoxPIC_EI1B.Text);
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
                    d3_E1 = Convert.ToDouble(textBoxPIC_EIMaxB.Text.Substring(1, textBoxPIC_EIMaxB.Text.Length - 1));
                    d3_E1 *= -1;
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
                    d3_E1 = Convert.ToDouble(textBoxPIC_EIMaxB.Text);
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
                    d4_E1 = Convert.ToDouble(textBoxPIC_EIMinB.Text.Substring(1, textBoxPIC_EIMinB.Text.Length - 1));
                    d4_E1 *= -1;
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
                    d4_E1 = Convert.ToDouble(textBoxPIC_EIMinB.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            
            if (I1 == 0)
            {
                u_CT_PGACompOption1 = DL645ReadReg(0x28);
                u_CT_PGACompOption1 &= 0xFF00;
            }
            else
            {
                u_PGA_Comp1 = (byte)(int)Math.Round((d3_E1 - d2_E1) / 100.0 / (Math.Log(d1_I1 / I1, 2) * 16) * Math.Pow(2, 8) * 3764);
                u_PGA_Comp1 = (byte)(u_PGA_Comp1 <= 128 ? u_PGA_Comp1 : u_PGA_Comp1 - 256);
                u_CT_PGACompOption1 = DL645ReadReg(0x28);
                u_CT_PGACompOption1 &= 0xFF00;
                u_CT_PGACompOption1 += u_PGA_Comp1;
            }

            if (I0 == 0)
            {
                u_CT_PGACompOption1 &= 0x00FF;
            }
            else
            {
                u_CT_PGA_Comp1 = (byte)(int)Math.Round((d2_E1 - d1_E1) / 100.0 / (Math.Log(I1 / I0, 2) * 16) * Math.Pow(2, 8) * 3764);
                u_CT_PGA_Comp1 = (byte)(u_CT_PGA_Comp1 <= 128 ? u_CT_PGA_Comp1 : u_CT_PGA_Comp1 - 256);
                u_CT_PGACompOption1 &= 0x00FF;
                u_CT_PGACompOption1 += (ushort)(u_CT_PGA_Comp1 << 8);
            }
            DL645WriteReg(0x28, u_CT_PGACompOption1);

            if (d2_I1 == 0)
            {
                u_CT_PGACompRMS1 = DL645ReadReg(0x29);
                u_CT_PGACompRMS1 &= 0xFF00;
            }
            else
            {
                u_CT_PGARMS_Comp1 = (byte)(int)Math.Round((d1_E1 - d4_E1) / 100.0 / (Math.Log(I0 / d2_I1, 2) * 16) * Math.Pow(2, 8) * 3764);
                u_CT_PGARMS_Comp1 = (byte)(u_CT_PGARMS_Comp1 <= 128 ? u_CT_PGARMS_Comp1 : u_CT_PGARMS_Comp1 - 256);
                u_CT_PGACompRMS1 = DL645ReadReg(0x29);
                u_CT_PGACompRMS1 &= 0xFF00;
                u_CT_PGACompRMS1 += u_CT_PGARMS_Comp1;
            }
            DL645WriteReg(0x29, u_CT_PGACompRMS1);

            //Phase C
            double d1_I2 = 0.0;
            double d2_I2 = 0.0;
            double d1_E2 = 0.0;
            double d2_E2 = 0.0;
            double d3_E2 = 0.0;
            double d4_E2 = 0.0;
            ushort u_CT_PGACompOption2 = 0x0000;
            ushort u_CT_PGACompRMS2 = 0x0000;
            byte u_PGA_Comp2 = 0x00;
            byte u_CT_PGA_Comp2 = 0x00;
            byte u_CT_PGARMS_Comp2 = 0x00;

            n = richTextBoxStatus.Text.Length;
            strTitle = "---------------------Phase C----------------------\r\n";
            richTextBoxStatus.AppendText(strTitle);
            richTextBoxStatus.Select(n, strTitle.Length);
            richTextBoxStatus.SelectionColor = Color.Green;
            richTextBoxStatus.SelectionLength = 0;
            richTextBoxStatus.Focus();

            try
            {
                d1_I2 = Convert.ToDouble(textBoxPIC_IMaxC.Text);
                d2_I2 = Convert.ToDouble(textBoxPIC_IMinC.Text);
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
                    d1_E2 = Convert.ToDouble(textBoxPIC_EI0C.Text.Substring(1, textBoxPIC_EI0C.Text.Length - 1));
                    d1_E2 *= -1;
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
                    d1_E2 = Convert.ToDouble(textBoxPIC_EI0C.Text);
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
                    d2_E2 = Convert.ToDouble(textBoxPIC_EI1C.Text.Substring(1, textBoxPIC_EI1C.Text.Length - 1));
                    d2_E2 *= -1;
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
                    d2_E2 = Convert.ToDouble(textBoxPIC_EI1C.Text);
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
                    d3_E2 = Convert.ToDouble(textBoxPIC_EIMaxC.Text.Substring(1, textBoxPIC_EIMaxC.Text.Length - 1));
                    d3_E2 *= -1;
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
                    d3_E2 = Convert.ToDouble(textBoxPIC_EIMaxC.Text);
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
                    d4_E2 = Convert.ToDouble(textBoxPIC_EIMinC.Text.Substring(1, textBoxPIC_EIMinC.Text.Length - 1));
                    d4_E2 *= -1;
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
                    d4_E2 = Convert.ToDouble(textBoxPIC_EIMinC.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            if (I1 == 0)
            {
                u_CT_PGACompOption2 = DL645ReadReg(0x2C);
                u_CT_PGACompOption2 &= 0xFF00;
            }
            else
            {
                u_PGA_Comp2 = (byte)(int)Math.Round((d3_E2 - d2_E2) / 100.0 / (Math.Log(d1_I2 / I1, 2) * 16) * Math.Pow(2, 8) * 3764);
                u_PGA_Comp2 = (byte)(u_PGA_Comp2 <= 128 ? u_PGA_Comp2 : u_PGA_Comp2 - 256);
                u_CT_PGACompOption2 = DL645ReadReg(0x2C);
                u_CT_PGACompOption2 &= 0xFF00;
                u_CT_PGACompOption2 += u_PGA_Comp2;
            }

            if (I0 == 0)
            {
                u_CT_PGACompOption2 &= 0x00FF;
            }
            else
            {
                u_CT_PGA_Comp2 = (byte)(int)Math.Round((d2_E2 - d1_E2) / 100.0 / (Math.Log(I1 / I0, 2) * 16) * Math.Pow(2, 8) * 3764);
                u_CT_PGA_Comp2 = (byte)(u_CT_PGA_Comp2 <= 128 ? u_CT_PGA_Comp2 : u_CT_PGA_Comp2 - 256);
                u_CT_PGACompOption2 &= 0x00FF;
                u_CT_PGACompOption2 += (ushort)(u_CT_PGA_Comp2 << 8);
            }
            DL645WriteReg(0x2C, u_CT_PGACompOption2);

            if (d2_I2 == 0)
            {
                u_CT_PGACompRMS2 = DL645ReadReg(0x2D);
                u_CT_PGACompRMS2 &= 0xFF00;
            }
            else
            {
                u_CT_PGARMS_Comp2 = (byte)(int)Math.Round((d1_E2 - d4_E2) / 100.0 / (Math.Log(I0 / d2_I2, 2) * 16) * Math.Pow(2, 8) * 3764);
                u_CT_PGARMS_Comp2 = (byte)(u_CT_PGARMS_Comp2 <= 128 ? u_CT_PGARMS_Comp2 : u_CT_PGARMS_Comp2 - 256);
                u_CT_PGACompRMS2 = DL645ReadReg(0x2D);
                u_CT_PGACompRMS2 &= 0xFF00;
                u_CT_PGACompRMS2 += u_CT_PGARMS_Comp2;
            }
            DL645WriteReg(0x2D, u_CT_PGACompRMS2);

        }
        #endregion

        #region GIC Gain Compensation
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
        private void InitialFourierAnalysisTabComponents()
        {
            SetFourierAnalysisTabDefault();
            if (Chip_PN == "90E26" || Chip_PN == "90E32AS")
            {
                groupBoxTHD_Test.Visible = false;
                groupBoxTHDN.Visible = false;
                labelNotAvailable_FA.Visible = true;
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
