using System;
using System.Drawing;
using System.Windows.Forms;

namespace ATM90EXXGUI
{
    public partial class MainForm : Form
    {
        private void buttonTHD_Test_Click(object sender, EventArgs e)
        {
            // Both buttons stay disabled for the whole run, because the DoEvents calls below let
            // queued clicks be handled while this method is still active.
            this.buttonTHDNRead.Enabled = false;
            this.buttonTHD_Test.Enabled = false;
            ushort harmonic_h = 0;
            int harmonic_l = 0;
            try
            {
                // Convert.ToUInt16 rejects text that is empty, non-numeric, negative or above
                // 65535. The catch re-enables both buttons before returning.
                harmonic_h = Convert.ToUInt16(this.textBoxOrder.Text);
                harmonic_l = harmonic_h + 30;
            }
            catch
            {
                MessageBox.Show("Please correctly input the Start Harmonic Order!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.buttonTHDNRead.Enabled = true;
                this.buttonTHD_Test.Enabled = true;
                return;
            }

            //starting THD measurement
            string strStatus = "";
            int iStrLen = 0;

            // iStrLen must be taken before AppendText so that Select covers exactly the newly
            // appended line when it is coloured.
            iStrLen = this.richTextBoxStatus.Text.Length;
            strStatus = "\r\n===============Start THD measurement!===============\r\n";
            this.richTextBoxStatus.AppendText(strStatus);
            this.richTextBoxStatus.Select(iStrLen, strStatus.Length);
            this.richTextBoxStatus.SelectionColor = Color.Green;
            this.richTextBoxStatus.SelectionLength = 0;//this statement is necessary        
            // The range printed here uses the order as typed. The lower bound of 2 is applied only
            // afterwards.
            strStatus = "      THD measure harmonic from " + this.textBoxOrder.Text + "rd to " + harmonic_l.ToString() + "rd\r\n";
            this.richTextBoxStatus.AppendText(strStatus);
            this.richTextBoxStatus.Focus();
            System.Windows.Forms.Application.DoEvents();

            if (harmonic_h < 2)
            {
                // Orders below 2 are raised to 2, so ang below never uses a negative multiplier.
                harmonic_h = 2;				//THD only measure harmonic from 2nd order
            }
            double ang_rad = 26214.4;
            // Worked example: order 3 gives 26214.4 × 1, which the cast truncates to 26214. Order
            // 2 gives 0. Even order 65535 stays below 2^32, so the result fits in a uint.
            uint ang = (uint)(ang_rad * (harmonic_h - 2));
            // The parameter registers are written before 0x1D1. The value 1 written to 0x1D1 at
            // the end is what the polling loop below then treats as busy.
            DL645WriteReg(0x1D0, 0x2A49);
            DL645WriteReg(0x1D2, (ushort)((ang >> 16) & 0xFFFF));
            DL645WriteReg(0x1D3, (ushort)(ang & 0xFFFF));
            DL645WriteReg(0x1D1, 1);
            int intTemp = 0;
            // This loop exits only when bit 0 of 0x1D1 reads back as 0. There is no retry limit.
            // The UI thread sleeps 200 ms per pass, so the form stays unresponsive until the chip
            // clears the bit.
            do
            {
                intTemp = DL645ReadReg(0x1D1);
                System.Threading.Thread.Sleep(200);
            } while ((intTemp & 0x01) == 0x01);

            iStrLen = this.richTextBoxStatus.Text.Length;
            strStatus = "---------------THD analysis done, dumping datas!----------------\r\n";
            this.richTextBoxStatus.AppendText(strStatus);
            this.richTextBoxStatus.Select(iStrLen, strStatus.Length);
            this.richTextBoxStatus.SelectionColor = Color.Green;
            this.richTextBoxStatus.SelectionLength = 0;//this statement is necessary
            this.richTextBoxStatus.Focus();
            System.Windows.Forms.Application.DoEvents();

            //dump
            ushort[] dump = new ushort[198];
            int intIndex = 0;
            for (; intIndex < 198; intIndex++)
                dump[intIndex] = 0;
            ushort i = 0;
            // Reads 198 consecutive registers, 0x100 to 0x1C5, into dump. The formatting below
            // depends on this layout. Indexes 0..95 hold the first set (labelled I). Indexes
            // 96..191 hold the matching second set (labelled V) at i + 96. Indexes 192..197 (0xC0
            // to 0xC5) hold the fundamentals in the order AI, AV, BI, BV, CI, CV.
            for (; i < 198; i++)
            {
                dump[i] = DL645ReadReg((ushort)(0x100 + i));
            }

            iStrLen = this.richTextBoxStatus.Text.Length;
            strStatus = "---------------Formating datas!---------------\r\n";
            this.richTextBoxStatus.AppendText(strStatus);
            this.richTextBoxStatus.Select(iStrLen, strStatus.Length);
            this.richTextBoxStatus.SelectionColor = Color.Green;
            this.richTextBoxStatus.SelectionLength = 0;//this statement is necessary
            this.richTextBoxStatus.Focus();
            System.Windows.Forms.Application.DoEvents();

            ushort current_harmonic = harmonic_h;
            double v_rms = 0.0;
            double i_rms = 0.0;
            double temp_value_ratio = 0.0;
            double temp_value = 0.0;
            double temp_s = 0.0;
            double temp_v = 0.0;

            i = 0;
            // Each phase owns 32 entries: 31 harmonic values followed by its THD at index 31, 63
            // or 95. The harmonic labels therefore run from harmonic_h to harmonic_h + 30, which
            // matches harmonic_l.
            for (; i < 96; i++)
            {
                temp_value = dump[i];
                // A raw value of 16384 shows as 100%. For example, 1638 shows as about 9.997%.
                temp_s = (double)temp_value / 163.84;
                temp_value_ratio = dump[i + 96];
                temp_v = (double)temp_value_ratio / 163.84;
                if (i < 32)
                {
                    if (i == 31)
                    {
                        // current_harmonic is reset here so the next phase's labels start again at
                        // harmonic_h.
                        current_harmonic = harmonic_h;
                        double thd_value = (double)dump[i] / 163.84;
                        double thd_value_ratio = (double)dump[i + 96] / 163.84;
                        strStatus = "\r\nAI_THD = " + thd_value.ToString("f6") +
                            "%      AV_THD = " + thd_value_ratio.ToString("f6") + "%\r\n";
                        this.richTextBoxStatus.AppendText(strStatus);
                        System.Windows.Forms.Application.DoEvents();
                        // dump[] * 209 is evaluated in int; 65535 × 209 still fits. 8388608 is
                        // 2^23. Example: raw 10000 gives 10000 × 209 × 65.535 / 8388608 × 2 ≈
                        // 32.66 A.
                        i_rms = dump[0xC0] * 209 * 65.535 / 8388608 * 2;
                        // Same scaling as the current but with 655.35 and no factor of 2. Example:
                        // raw 10000 gives about 163.28 V.
                        v_rms = dump[0xC1] * 209 * 655.35 / 8388608;
                        strStatus = "AI Fundamental = " + i_rms.ToString("f6") + "A      AV Fundamental = " + v_rms.ToString("f6") + "V\r\n";
                        this.richTextBoxStatus.AppendText(strStatus);
                        System.Windows.Forms.Application.DoEvents();
                        strStatus = "-------------------------------------------------------------------------\r\n";
                        this.richTextBoxStatus.AppendText(strStatus);
                        System.Windows.Forms.Application.DoEvents();
                    }
                    else
                    {
                        strStatus = "AI_" + current_harmonic.ToString() + "th_harmonic = " + temp_s.ToString("f6") +
                            "%      AV_" + current_harmonic.ToString() + "th_harmonic = " + temp_v.ToString("f6") + "%\r\n";
                        this.richTextBoxStatus.AppendText(strStatus);
                        System.Windows.Forms.Application.DoEvents();
                        current_harmonic++;
                    }
                }
                else if (i < 64)
                {
                    if (i == 63)
                    {
                        current_harmonic = harmonic_h;
                        double thd_value = (double)dump[i] / 163.84;
                        double thd_value_ratio = (double)dump[i + 96] / 163.84;
                        strStatus = "\r\nBI_THD = " + thd_value.ToString("f6") +
                            "%      BV_THD = " + thd_value_ratio.ToString("f6") + "%\r\n";
                        this.richTextBoxStatus.AppendText(strStatus);
                        System.Windows.Forms.Application.DoEvents();
                        i_rms = dump[0xC2] * 209 * 65.535 / 8388608 * 2;
                        v_rms = dump[0xC3] * 209 * 655.35 / 8388608;
                        strStatus = "BI Fundamental = " + i_rms.ToString("f6") + "A      BV Fundamental = " + v_rms.ToString("f6") + "V\r\n";
                        this.richTextBoxStatus.AppendText(strStatus);
                        System.Windows.Forms.Application.DoEvents();
                        strStatus = "-------------------------------------------------------------------------\r\n";
                        this.richTextBoxStatus.AppendText(strStatus);
                        System.Windows.Forms.Application.DoEvents();
                    }
                    else
                    {
                        strStatus = "BI_" + current_harmonic.ToString() + "th_harmonic = " + temp_s.ToString("f6") +
                            "%      BV_" + current_harmonic.ToString() + "th_harmonic = " + temp_v.ToString("f6") + "%\r\n";
                        this.richTextBoxStatus.AppendText(strStatus);
                        System.Windows.Forms.Application.DoEvents();
                        current_harmonic++;
                    }
                }
                else
                {
                    if (i == 95)
                    {
                        current_harmonic = harmonic_h;
                        double thd_value = (double)dump[i] / 163.84;
                        double thd_value_ratio = (double)dump[i + 96] / 163.84;
                        strStatus = "\r\nCI_THD = " + thd_value.ToString("f6") +
                            "%      CV_THD = " + thd_value_ratio.ToString("f6") + "%\r\n";
                        this.richTextBoxStatus.AppendText(strStatus);
                        System.Windows.Forms.Application.DoEvents();
                        i_rms = dump[0xC4] * 209 * 65.535 / 8388608 * 2;
                        v_rms = dump[0xC5] * 209 * 655.35 / 8388608;
                        strStatus = "CI Fundamental = " + i_rms.ToString("f6") + "A      CV Fundamental = " + v_rms.ToString("f6") + "V\r\n";
                        this.richTextBoxStatus.AppendText(strStatus);
                        System.Windows.Forms.Application.DoEvents();
                        strStatus = "-------------------------------------------------------------------------\r\n";
                        this.richTextBoxStatus.AppendText(strStatus);
                        System.Windows.Forms.Application.DoEvents();
                    }
                    else
                    {
                        strStatus = "CI_" + current_harmonic.ToString() + "th_harmonic = " + temp_s.ToString("f6") +
                            "%      CV_" + current_harmonic.ToString() + "th_harmonic = " + temp_v.ToString("f6") + "%\r\n";
                        this.richTextBoxStatus.AppendText(strStatus);
                        System.Windows.Forms.Application.DoEvents();
                        current_harmonic++;
                    }
                }
            }

            iStrLen = this.richTextBoxStatus.Text.Length;
            strStatus = "\r\n===============Finish THD measurement!===============\r\n";
            this.richTextBoxStatus.AppendText(strStatus);
            this.richTextBoxStatus.Select(iStrLen, strStatus.Length);
            this.richTextBoxStatus.SelectionColor = Color.Green;
            this.richTextBoxStatus.SelectionLength = 0;//this statement is necessary
            this.richTextBoxStatus.Focus();
            System.Windows.Forms.Application.DoEvents();

            this.buttonTHDNRead.Enabled = true;
            this.buttonTHD_Test.Enabled = true;
            return;
        }

        private void buttonTHDNRead_Click(object sender, EventArgs e)
        {
            this.buttonTHDNRead.Enabled = false;
            this.buttonTHD_Test.Enabled = false;
            string strStatus = "";
            int iStrLen = 0;
            iStrLen = this.richTextBoxStatus.Text.Length;
            strStatus = "\r\n===============Start reading THD+N!===============\r\n";
            this.richTextBoxStatus.AppendText(strStatus);
            this.richTextBoxStatus.Select(iStrLen, strStatus.Length);
            this.richTextBoxStatus.SelectionColor = Color.Green;
            this.richTextBoxStatus.SelectionLength = 0;//this statement is necessary
            this.richTextBoxStatus.Focus();

            // Registers 0xF1 to 0xF3 fill the voltage boxes and 0xF5 to 0xF7 fill the current
            // boxes. 0xF4 is not read.
            ushort uA_THDN = DL645ReadReg(0xF1);
            // The register holds hundredths of a percent. Example: raw 1234 shows as 12.34.
            double uA_THDN_D = uA_THDN / 100.0;
            this.textBoxTHDNUA.Text = uA_THDN_D.ToString("f2");
            System.Windows.Forms.Application.DoEvents();
            ushort uB_THDN = DL645ReadReg(0xF2);
            double uB_THDN_D = uB_THDN / 100.0;
            this.textBoxTHDNUB.Text = uB_THDN_D.ToString("f2");
            System.Windows.Forms.Application.DoEvents();
            ushort uC_THDN = DL645ReadReg(0xF3);
            double uC_THDN_D = uC_THDN / 100.0;
            this.textBoxTHDNUC.Text = uC_THDN_D.ToString("f2");
            System.Windows.Forms.Application.DoEvents();
            ushort iA_THDN = DL645ReadReg(0xF5);
            double iA_THDN_D = iA_THDN / 100.0;
            this.textBoxTHDNIA.Text = iA_THDN_D.ToString("f2");
            System.Windows.Forms.Application.DoEvents();
            ushort iB_THDN = DL645ReadReg(0xF6);
            double iB_THDN_D = iB_THDN / 100.0;
            this.textBoxTHDNIB.Text = iB_THDN_D.ToString("f2");
            System.Windows.Forms.Application.DoEvents();
            ushort iC_THDN = DL645ReadReg(0xF7);
            double iC_THDN_D = iC_THDN / 100.0;
            this.textBoxTHDNIC.Text = iC_THDN_D.ToString("f2");
            System.Windows.Forms.Application.DoEvents();

            iStrLen = this.richTextBoxStatus.Text.Length;
            strStatus = "===============Finish reading THD+N!===============\r\n";
            this.richTextBoxStatus.AppendText(strStatus);
            this.richTextBoxStatus.Select(iStrLen, strStatus.Length);
            this.richTextBoxStatus.SelectionColor = Color.Green;
            this.richTextBoxStatus.SelectionLength = 0;//this statement is necessary
            this.richTextBoxStatus.Focus();

            this.buttonTHDNRead.Enabled = true;
            this.buttonTHD_Test.Enabled = true;
            return;
        }

        /// <summary>
        /// Loads the defaults for every control on the tab, including ones the chip check later
        /// hides. Hidden fields still hold these values.
        /// </summary>
        private void SetFunctionConfigurationTabDefault()
        {
            this.textBoxSP_Un.Text = "220.00";
            this.textBoxSPFAPS_Active.Text = "0.020";
            this.textBoxSPFAPS_Reactive.Text = "0.020";
            this.textBoxSPFAPS_Apparent.Text = "0.020";
            this.textBoxSPFPP_Active.Text = "0.002";
            this.textBoxSPFPP_Reactive.Text = "0.002";
            this.textBoxSPFPP_Apparent.Text = "0.002";
            this.textBoxVSPL_Detecting.Text = "63";
            this.textBoxVSPL_Voltage.Text = "171.60";
            this.textBoxVSPL_Phase.Text = "42.90";
            this.textBoxVCP_Detecting.Text = "20";
            this.textBoxOVOC_Voltage.Text = "347.60";
            this.textBoxOVOC_Current.Text = "34.760";
            this.textBoxFM_Low.Text = "49";
            this.textBoxFM_High.Text = "51";
            this.comboBoxZC_Source0.SelectedIndex = 0;
            this.comboBoxZC_Source1.SelectedIndex = 0;
            this.comboBoxZC_Source2.SelectedIndex = 0;
            this.comboBoxZC_Polarity0.SelectedIndex = 0;
            this.comboBoxZC_Polarity1.SelectedIndex = 0;
            this.comboBoxZC_Polarity2.SelectedIndex = 0;
            this.textBoxNCD_Calculated.Text = "65.535";
            this.textBoxNCD_Sampled.Text = "65.535";
            this.textBoxUnE25.Text = "220.00";
            this.textBoxASPE25.Text = "0.020";
            this.textBoxRSPE25.Text = "0.020";
            this.textBoxANLPE25.Text = "0.000";
            this.textBoxRNLPE25.Text = "0.000";
            this.textBoxSTS_ThresholdE25.Text = "78";
            this.comboBoxFC_CurrentSamplingType.SelectedIndex = 0;
            // PGA index 5 together with the shunt panel matches what the sampling-type handler
            // sets for index 0. Keep the two in step.
            this.comboBoxFC_CurrentPGAGain.SelectedIndex = 5;
            this.panelFC_Shunt.Enabled = true;
            this.panelFC_CT.Enabled = false;
            this.textBoxFC_VD.Text = "840";
            this.textBoxFC_Shunt.Text = "150";
            this.textBoxFC_TC1.Text = "1000";
            this.textBoxFC_Rl.Text = "4.8";
        }

        /// <summary>
        /// Defaults are loaded first. Then 90E26 gets only the E25 groups, while every other chip
        /// gets the general groups, trimmed further by part number.
        /// </summary>
        private void InitialFunctionConfigurationTabComponents()
        {
            SetFunctionConfigurationTabDefault();
            if (this.Chip_PN == "90E26")
            {
                this.groupBoxStartupPower.Visible = false;
                this.groupBoxVoltageSagPhaseLoss.Visible = false;
                this.groupBoxVoltageCurrentPeak.Visible = false;
                this.groupBoxZeroCrossing.Visible = false;
                this.groupBoxNeutralCurrentDetection.Visible = false;
                this.groupBoxOverVoltageOverCurrent.Visible = false;
                this.groupBoxFrequencyMonitoring.Visible = false;
                this.groupBoxFC_Configuration.Visible = true;
                this.groupBoxStartupPowerE25.Visible = true;
                this.groupBoxSTSE25.Visible = true;
            }
            else
            {
                this.groupBoxFC_Configuration.Visible = false;
                this.groupBoxStartupPowerE25.Visible = false;
                this.groupBoxSTSE25.Visible = false;
                this.groupBoxStartupPower.Visible = true;
                this.groupBoxVoltageSagPhaseLoss.Visible = true;
                this.groupBoxVoltageCurrentPeak.Visible = true;
                this.groupBoxZeroCrossing.Visible = true;
                this.groupBoxNeutralCurrentDetection.Visible = true;
                this.groupBoxOverVoltageOverCurrent.Visible = true;
                this.groupBoxFrequencyMonitoring.Visible = true;
                // Only 90E32AS shows the detecting window, the peak group, the
                // over-voltage/over-current group and frequency monitoring. This overrides the
                // true values set just above.
                if (this.Chip_PN == "90E32AS")
                {
                    this.labelDetectingWindowLength.Visible = true;
                    this.textBoxVSPL_Detecting.Visible = true;
                    this.labelms.Visible = true;
                    this.groupBoxVoltageCurrentPeak.Visible = true;
                    this.groupBoxOverVoltageOverCurrent.Visible = true;
                    this.groupBoxFrequencyMonitoring.Visible = true;
                }
                else
                {
                    this.labelDetectingWindowLength.Visible = false;
                    this.textBoxVSPL_Detecting.Visible = false;
                    this.labelms.Visible = false;
                    this.groupBoxVoltageCurrentPeak.Visible = false;
                    this.groupBoxOverVoltageOverCurrent.Visible = false;
                    this.groupBoxFrequencyMonitoring.Visible = false;
                }
                // The sampled N-line field is shown only for 90E36 and 90E36A, matching the chip
                // check in buttonNCD_Set_Click.
                if (this.Chip_PN == "90E36" || this.Chip_PN == "90E36A")
                {
                    this.labelSampledNLine.Visible = true;
                    this.textBoxNCD_Sampled.Visible = true;
                    this.labelNA.Visible = true;
                }
                else
                {
                    this.labelSampledNLine.Visible = false;
                    this.textBoxNCD_Sampled.Visible = false;
                    this.labelNA.Visible = false;
                }
            }
        }

        private void comboBoxFC_CurrentSamplingType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is shunt sampling with PGA index 5. Any other index is CT sampling with PGA
            // index 0. The enabled panel decides which current-scaling formula the E25 handlers
            // use.
            if (this.comboBoxFC_CurrentSamplingType.SelectedIndex == 0)
            {
                this.panelFC_Shunt.Enabled = true;
                this.panelFC_CT.Enabled = false;
                this.comboBoxFC_CurrentPGAGain.SelectedIndex = 5;
            }
            else
            {
                this.panelFC_Shunt.Enabled = false;
                this.panelFC_CT.Enabled = true;
                this.comboBoxFC_CurrentPGAGain.SelectedIndex = 0;
            }
        }

        private void buttonSPFAPS_Set_Click(object sender, EventArgs e)
        {
            buttonSPFAPS_Set.Enabled = false;
            string strStatus = "";
            int iStrLen = 0;
            ushort uiTemp_Active = 0;
            ushort uiTemp_Reactive = 0;
            ushort uiTemp_Apparent = 0;
            double dUn = 0;
            double dActive = 0;
            double dReactive = 0;
            double dApparent = 0;
            try
            {
                dUn = Convert.ToDouble(this.textBoxSP_Un.Text);
                dActive = Convert.ToDouble(this.textBoxSPFAPS_Active.Text);
                dReactive = Convert.ToDouble(this.textBoxSPFAPS_Reactive.Text);
                dApparent = Convert.ToDouble(this.textBoxSPFAPS_Apparent.Text);
            }
            catch
            {
                MessageBox.Show("Please correctly input the parameters!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                buttonSPFAPS_Set.Enabled = true;
                return;
            }
            ushort dScale = ReadUIScale();
            // ReadUIScale packs the voltage scale in the low byte and the current scale in the
            // high byte.
            ushort dUscale = (ushort)(dScale & 0xFF);
            ushort dIscale = (ushort)(dScale >> 8);
            // dIscale - 4 is computed as int, so a scale below 4 gives a fractional factor.
            // Example: scale 4 gives 1, scale 6 gives 4, scale 3 gives 0.5.
            double dIscale_fact = Math.Pow(2, dIscale - 4);
            double dUscale_fact = Math.Pow(2, dUscale - 4);
            // Example with both factors 1: 220 × 0.020 / 0.00032 = 13750.
            uiTemp_Active = (ushort)Math.Round(dUn * dActive / dUscale_fact / dIscale_fact / 0.00032, 0);
            uiTemp_Reactive = (ushort)Math.Round(dUn * dReactive / dUscale_fact / dIscale_fact / 0.00032, 0);
            uiTemp_Apparent = (ushort)Math.Round(dUn * dApparent / dUscale_fact / dIscale_fact / 0.00032, 0);
            // For 90E32AS the register writes are bracketed by writes of 0x55AA and then 0x0000 to
            // 0x7F. Any write added for that chip has to stay between the two. Other chips instead
            // get AutoCS called with each address right after it is written.
            if (this.Chip_PN == "90E32AS")
                DL645WriteReg(0x7F, 0x55AA);
            DL645WriteReg(0x35, uiTemp_Active);
            if (this.Chip_PN != "90E32AS")
                AutoCS(0x35);
            DL645WriteReg(0x36, uiTemp_Reactive);
            if (this.Chip_PN != "90E32AS")
                AutoCS(0x36);
            DL645WriteReg(0x37, uiTemp_Apparent);
            if (this.Chip_PN != "90E32AS")
                AutoCS(0x37);
            if (this.Chip_PN == "90E32AS")
                DL645WriteReg(0x7F, 0x0000);
            iStrLen = this.richTextBoxStatus.Text.Length;
            strStatus = "Set startup power for all-phase sum successful!\r\n";
            this.richTextBoxStatus.AppendText(strStatus);
            this.richTextBoxStatus.Select(iStrLen, strStatus.Length);
            this.richTextBoxStatus.SelectionColor = Color.Green;
            this.richTextBoxStatus.SelectionLength = 0;//this statement is necessary
            this.richTextBoxStatus.Focus();
            buttonSPFAPS_Set.Enabled = true;
            return;
        }

        private void buttonSPFPP_Set_Click(object sender, EventArgs e)
        {
            buttonSPFPP_Set.Enabled = false;
            string strStatus = "";
            int iStrLen = 0;
            ushort uiTemp_Active = 0;
            ushort uiTemp_Reactive = 0;
            ushort uiTemp_Apparent = 0;
            double dUn = 0;
            double dActive = 0;
            double dReactive = 0;
            double dApparent = 0;
            try
            {
                dUn = Convert.ToDouble(this.textBoxSP_Un.Text);
                dActive = Convert.ToDouble(this.textBoxSPFPP_Active.Text);
                dReactive = Convert.ToDouble(this.textBoxSPFPP_Reactive.Text);
                dApparent = Convert.ToDouble(this.textBoxSPFPP_Apparent.Text);
            }
            catch
            {
                MessageBox.Show("Please correctly input the parameters!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                buttonSPFPP_Set.Enabled = true;
                return;
            }
            ushort dScale = ReadUIScale();
            ushort dUscale = (ushort)(dScale & 0xFF);
            ushort dIscale = (ushort)(dScale >> 8);
            double dIscale_fact = Math.Pow(2, dIscale - 4);
            double dUscale_fact = Math.Pow(2, dUscale - 4);
            // Same conversion as the all-phase handler, using the same nominal voltage field, but
            // targeting registers 0x38 to 0x3A.
            uiTemp_Active = (ushort)Math.Round(dUn * dActive / dUscale_fact / dIscale_fact / 0.00032, 0);
            uiTemp_Reactive = (ushort)Math.Round(dUn * dReactive / dUscale_fact / dIscale_fact / 0.00032, 0);
            uiTemp_Apparent = (ushort)Math.Round(dUn * dApparent / dUscale_fact / dIscale_fact / 0.00032, 0);
            if (this.Chip_PN == "90E32AS")
                DL645WriteReg(0x7F, 0x55AA);
            DL645WriteReg(0x38, uiTemp_Active);
            if (this.Chip_PN != "90E32AS")
                AutoCS(0x38);
            DL645WriteReg(0x39, uiTemp_Reactive);
            if (this.Chip_PN != "90E32AS")
                AutoCS(0x39);
            DL645WriteReg(0x3A, uiTemp_Apparent);
            if (this.Chip_PN != "90E32AS")
                AutoCS(0x3A);
            if (this.Chip_PN == "90E32AS")
                DL645WriteReg(0x7F, 0x0000);
            iStrLen = this.richTextBoxStatus.Text.Length;
            strStatus = "Set startup power for phase participating successful!\r\n";
            this.richTextBoxStatus.AppendText(strStatus);
            this.richTextBoxStatus.Select(iStrLen, strStatus.Length);
            this.richTextBoxStatus.SelectionColor = Color.Green;
            this.richTextBoxStatus.SelectionLength = 0;//this statement is necessary
            this.richTextBoxStatus.Focus();
            buttonSPFPP_Set.Enabled = true;
            return;
        }

        private void buttonSPAPSE25_Set_Click(object sender, EventArgs e)
        {
            buttonSPAPSE25_Set.Enabled = false;
            string strStatus = "";
            int iStrLen = 0;
            ushort uiTemp_Active = 0;
            ushort uiTemp_Reactive = 0;
            double dUn = 0;
            double dActive = 0;
            double dReactive = 0;
            try
            {
                dUn = Convert.ToDouble(this.textBoxUnE25.Text);
                dActive = Convert.ToDouble(this.textBoxASPE25.Text);
                dReactive = Convert.ToDouble(this.textBoxRSPE25.Text);
            }
            catch
            {
                MessageBox.Show("Please correctly input the parameters!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                buttonSPAPSE25_Set.Enabled = true;
                return;
            }
            // The gain is the selected combo item's text parsed as an integer. This is outside the
            // try blocks.
            int dPGA_Gain = Convert.ToInt32(this.comboBoxFC_CurrentPGAGain.Text);
            double dCurrent_Scaling = 0;
            double dVDN = 0;
            // Which formula is used depends only on which panel is enabled.
            // comboBoxFC_CurrentSamplingType_SelectedIndexChanged enables exactly one of them. If
            // both were enabled, the CT value would overwrite the shunt value.
            if (this.panelFC_Shunt.Enabled == true)
            {
                double dShunt = 0;
                try
                {
                    dShunt = Convert.ToDouble(this.textBoxFC_Shunt.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the data(Shunt Resistor)!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    buttonSPAPSE25_Set.Enabled = true;
                    return;
                }
                dCurrent_Scaling = dShunt;                                  //Shunt resistance
            }
            if (this.panelFC_CT.Enabled == true)
            {
                double dCTCR_Temp = 0;
                double dBurden_Temp = 0;
                try
                {
                    dCTCR_Temp = Convert.ToDouble(this.textBoxFC_TC1.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the data(CT Current Ratio)!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    buttonSPAPSE25_Set.Enabled = true;
                    return;
                }
                try
                {
                    dBurden_Temp = Convert.ToDouble(this.textBoxFC_Rl.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the data(CT Load Resister)!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    buttonSPAPSE25_Set.Enabled = true;
                    return;
                }
                // Example with the defaults: 4.8 × 1000000 / 1000 = 4800.
                dCurrent_Scaling = (dBurden_Temp * 1000000) / dCTCR_Temp;   //CT unit Ohm.
            }
            double dVD = 0;
            try
            {
                dVD = Convert.ToDouble(this.textBoxFC_VD.Text);
            }
            catch
            {
                MessageBox.Show("Please correctly input the data(Voltage Divider Network)!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                buttonSPAPSE25_Set.Enabled = true;
                return;
            }
            dVDN = 1 / dVD;
            // Example with gain 1, shunt 150, divider 840, Un 220 and threshold 0.020: 93.2067556
            // × 150 / 840 × 220 × 0.020 ≈ 73.
            uiTemp_Active = (ushort)Math.Round(93.2067556 * dPGA_Gain * dCurrent_Scaling * dVDN * dUn * dActive, 0);
            uiTemp_Reactive = (ushort)Math.Round(93.2067556 * dPGA_Gain * dCurrent_Scaling * dVDN * dUn * dReactive, 0);
            DL645WriteReg(0x27, uiTemp_Active);
            DL645WriteReg(0x29, uiTemp_Reactive);
            // AutoCS is called once, after both 0x27 and 0x29 have been written.
            AutoCS(0x29);
            iStrLen = this.richTextBoxStatus.Text.Length;
            strStatus = "Set Startup power successful!\r\n";
            this.richTextBoxStatus.AppendText(strStatus);
            this.richTextBoxStatus.Select(iStrLen, strStatus.Length);
            this.richTextBoxStatus.SelectionColor = Color.Green;
            this.richTextBoxStatus.SelectionLength = 0;//this statement is necessary
            this.richTextBoxStatus.Focus();
            buttonSPAPSE25_Set.Enabled = true;
            return;
        }

        private void buttonNLPE25_Set_Click(object sender, EventArgs e)
        {
            buttonNLPE25_Set.Enabled = false;
            string strStatus = "";
            int iStrLen = 0;
            ushort uiTemp_Active = 0;
            ushort uiTemp_Reactive = 0;
            double dUn = 0;
            double dActive = 0;
            double dReactive = 0;
            try
            {
                dUn = Convert.ToDouble(this.textBoxUnE25.Text);
                dActive = Convert.ToDouble(this.textBoxANLPE25.Text);
                dReactive = Convert.ToDouble(this.textBoxRNLPE25.Text);
            }
            catch
            {
                MessageBox.Show("Please correctly input the parameters!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                buttonNLPE25_Set.Enabled = true;
                return;
            }
            int dPGA_Gain = Convert.ToInt32(this.comboBoxFC_CurrentPGAGain.Text);
            double dCurrent_Scaling = 0;
            double dVDN = 0;
            if (this.panelFC_Shunt.Enabled == true)
            {
                double dShunt = 0;
                try
                {
                    dShunt = Convert.ToDouble(this.textBoxFC_Shunt.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the data(Shunt Resistor)!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    buttonNLPE25_Set.Enabled = true;
                    return;
                }
                dCurrent_Scaling = dShunt;                                  //Shunt resistance                                                 
            }
            if (this.panelFC_CT.Enabled == true)
            {
                double dCTCR_Temp = 0;
                double dBurden_Temp = 0;
                try
                {
                    dCTCR_Temp = Convert.ToDouble(this.textBoxFC_TC1.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the data(CT Current Ratio)!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    buttonNLPE25_Set.Enabled = true;
                    return;
                }
                try
                {
                    dBurden_Temp = Convert.ToDouble(this.textBoxFC_Rl.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the data(CT Load Resister)!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    buttonNLPE25_Set.Enabled = true;
                    return;
                }
                dCurrent_Scaling = (dBurden_Temp * 1000000) / dCTCR_Temp;   //CT unit Ohm.
            }
            double dVD = 0;
            try
            {
                dVD = Convert.ToDouble(this.textBoxFC_VD.Text);
            }
            catch
            {
                MessageBox.Show("Please correctly input the data(Voltage Divider Network)!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                buttonNLPE25_Set.Enabled = true;
                return;
            }
            dVDN = 1 / dVD;
            // Same conversion as the startup power handler; only the thresholds and the target
            // registers differ.
            uiTemp_Active = (ushort)Math.Round(93.2067556 * dPGA_Gain * dCurrent_Scaling * dVDN * dUn * dActive, 0);
            uiTemp_Reactive = (ushort)Math.Round(93.2067556 * dPGA_Gain * dCurrent_Scaling * dVDN * dUn * dReactive, 0);
            DL645WriteReg(0x28, uiTemp_Active);
            DL645WriteReg(0x2A, uiTemp_Reactive);
            // AutoCS is called once, after both 0x28 and 0x2A have been written.
            AutoCS(0x2A);
            iStrLen = this.richTextBoxStatus.Text.Length;
            strStatus = "Set No-load power successful!\r\n";
            this.richTextBoxStatus.AppendText(strStatus);
            this.richTextBoxStatus.Select(iStrLen, strStatus.Length);
            this.richTextBoxStatus.SelectionColor = Color.Green;
            this.richTextBoxStatus.SelectionLength = 0;//this statement is necessary
            this.richTextBoxStatus.Focus();
            buttonNLPE25_Set.Enabled = true;
            return;
        }

        private void buttonVSPL_Set_Click(object sender, EventArgs e)
        {
            buttonVSPL_Set.Enabled = false;
            ushort uiTemp_LT_Time_WIN = 0;
            double dTemp_LT_V = 0;
            double dTemp_LT_P = 0;
            ushort uiTemp_LT_V = 0;
            ushort uiTemp_LT_P = 0;

            //get parameters
            if (this.Chip_PN == "90E32AS")
            {
                try
                {
                    uiTemp_LT_Time_WIN = Convert.ToByte(this.textBoxVSPL_Detecting.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the parameters!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    buttonVSPL_Set.Enabled = true;
                    return;
                }
            }
            try
            {
                dTemp_LT_V = Convert.ToDouble(this.textBoxVSPL_Voltage.Text);
                dTemp_LT_P = Convert.ToDouble(this.textBoxVSPL_Phase.Text);
            }
            catch
            {
                MessageBox.Show("Please correctly input the parameters!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                buttonVSPL_Set.Enabled = true;
                return;
            }
            ushort dScale = ReadUIScale();
            ushort dUscale = (ushort)(dScale & 0xFF);
            double dUscale_fact = Math.Pow(2, dUscale - 4);

            //calculate register value
            if (this.Chip_PN == "90E32AS")
            {
                uiTemp_LT_P = DL645ReadReg(0x05);
                // Register 0x05 is shared. This window goes in the low byte, and the peak detector
                // window set by buttonVCP_Set_Click goes in the high byte. Each handler must
                // preserve the other byte.
                uiTemp_LT_P = (ushort)((uiTemp_LT_P & 0xFF00) + uiTemp_LT_Time_WIN);
                DL645WriteReg(0x7F, 0x55AA);
                DL645WriteReg(0x05, uiTemp_LT_P);
                DL645WriteReg(0x7F, 0x0000);
            }
            ushort ugain_value = DL645ReadReg(0x61);
            // Converts volts to the register value using the voltage gain read from 0x61 and the
            // scale factor. Example with gain 32768 and factor 1: 171.60 × 100 × 65536 / √2 /
            // 32768 ≈ 24268.
            uiTemp_LT_V = (ushort)Math.Round(dTemp_LT_V * 100.0 * 65536.0 / Math.Sqrt(2.0) / ugain_value / dUscale_fact, 0);
            if (this.Chip_PN == "90E32AS")
                DL645WriteReg(0x7F, 0x55AA);
            DL645WriteReg(0x08, uiTemp_LT_V);
            if (this.Chip_PN == "90E32AS")
                DL645WriteReg(0x7F, 0x0000);
            uiTemp_LT_P = (ushort)Math.Round(dTemp_LT_P * 100.0 * 65536.0 / Math.Sqrt(2.0) / ugain_value / dUscale_fact, 0);
            if (this.Chip_PN == "90E32AS")
                DL645WriteReg(0x7F, 0x55AA);
            DL645WriteReg(0x09, uiTemp_LT_P);
            if (this.Chip_PN == "90E32AS")
                DL645WriteReg(0x7F, 0x0000);
            buttonVSPL_Set.Enabled = true;
            return;
        }

        private void buttonZC_Set_Click(object sender, EventArgs e)
        {
            buttonZC_Set.Enabled = false;
            // Maps combo index to field code. The order of the combo items must match this table.
            // "None" is the seventh item but encodes as 3.
            ushort[] uiSource = { 0, 1, 2, 4, 5, 6, 3 };      //UA, UB, UC, IA, IB, IC, None(fixed low)
            // Packs the 16-bit value: source2 in bits 13-15, source1 in bits 10-12, source0 in
            // bits 7-9, polarity2 in bits 5-6, polarity1 in bits 3-4, polarity0 in bits 1-2. Bit 0
            // is always 0, so this write clears the bit that the disable-all button sets. Example:
            // every index 0 gives 0x0000. Source0 set to UB alone gives 0x0080.
            ushort uiTemp_ZX = (ushort)((uiSource[this.comboBoxZC_Source2.SelectedIndex] << 13) + (uiSource[this.comboBoxZC_Source1.SelectedIndex] << 10)
                + (uiSource[this.comboBoxZC_Source0.SelectedIndex] << 7) + (this.comboBoxZC_Polarity2.SelectedIndex << 5)
                + (this.comboBoxZC_Polarity1.SelectedIndex << 3) + (this.comboBoxZC_Polarity0.SelectedIndex << 1));
            if (this.Chip_PN == "90E32AS")
                DL645WriteReg(0x7F, 0x55AA);
            DL645WriteReg(0x07, uiTemp_ZX);
            if (this.Chip_PN == "90E32AS")
                DL645WriteReg(0x7F, 0x0000);
            AppendStatusResult("Set zero crossing", true);
            buttonZC_Set.Enabled = true;
            return;
        }

        private void buttonZC_DisableAll_Click(object sender, EventArgs e)
        {
            buttonZC_DisableAll.Enabled = false;
            // Read-modify-write: keeps the configured sources and polarities and only sets bit 0.
            ushort uiTemp_ZX = (ushort)(DL645ReadReg(0x07) | 0x0001);     //ZXdis
            if (this.Chip_PN == "90E32AS")
                DL645WriteReg(0x7F, 0x55AA);
            DL645WriteReg(0x07, uiTemp_ZX);
            if (this.Chip_PN == "90E32AS")
                DL645WriteReg(0x7F, 0x0000);
            AppendStatusResult("Disable all zero crossing", true);
            buttonZC_DisableAll.Enabled = true;
            return;
        }

        private void buttonVCP_Set_Click(object sender, EventArgs e)
        {
            buttonVCP_Set.Enabled = false;
            byte uiTemp_Peak_Time_WIN = 0;
            try
            {
                uiTemp_Peak_Time_WIN = Convert.ToByte(this.textBoxVCP_Detecting.Text);
            }
            catch
            {
                MessageBox.Show("Please correctly input the parameters!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                buttonVCP_Set.Enabled = true;
                return;
            }
            ushort uiTemp_Peak = DL645ReadReg(0x05);
            // Keeps the low byte, which holds the sag/phase-loss window, and puts the peak window
            // in the high byte. Convert.ToByte above limits the input to 0..255 so it fits the
            // byte.
            uiTemp_Peak = (ushort)((uiTemp_Peak & 0x00FF) + (uiTemp_Peak_Time_WIN << 8));
            // The 0x7F pair is written without a chip check because this group is made visible
            // only for 90E32AS.
            DL645WriteReg(0x7F, 0x55AA);
            DL645WriteReg(0x05, uiTemp_Peak);
            DL645WriteReg(0x7F, 0x0000);
            AppendStatusResult("Set peak detector window", true);
            buttonVCP_Set.Enabled = true;
            return;
        }

        private void buttonNCD_Set_Click(object sender, EventArgs e)
        {
            buttonNCD_Set.Enabled = false;
            double dCalculated = 0;
            double dSampled = 0;
            try
            {
                dCalculated = Convert.ToDouble(this.textBoxNCD_Calculated.Text);
                dSampled = Convert.ToDouble(this.textBoxNCD_Sampled.Text);
            }
            catch
            {
                MessageBox.Show("Please correctly input the parameters!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                buttonNCD_Set.Enabled = true;
                return;
            }
            if (this.Chip_PN == "90E32AS")
                DL645WriteReg(0x7F, 0x55AA);
            // ×1000 maps the default 65.535 to 65535, the largest value a ushort holds.
            DL645WriteReg(0x0A, (ushort)Math.Round(dCalculated * 1000.0, 0));
            // Only 90E36 and 90E36A take the sampled N-line threshold. On 90E32AS, register 0x0B
            // is written instead by the over-current handler.
            if (this.Chip_PN == "90E36" || this.Chip_PN == "90E36A")
                DL645WriteReg(0x0B, (ushort)Math.Round(dSampled * 1000.0, 0));
            if (this.Chip_PN == "90E32AS")
                DL645WriteReg(0x7F, 0x0000);
            AppendStatusResult("Set N line current threshold", true);
            buttonNCD_Set.Enabled = true;
            return;
        }

        private void buttonOVOC_Set_Click(object sender, EventArgs e)
        {
            buttonOVOC_Set.Enabled = false;
            double dTemp_OV = 0;
            double dTemp_OC = 0;
            try
            {
                dTemp_OV = Convert.ToDouble(this.textBoxOVOC_Voltage.Text);
                dTemp_OC = Convert.ToDouble(this.textBoxOVOC_Current.Text);
            }
            catch
            {
                MessageBox.Show("Please correctly input the parameters!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                buttonOVOC_Set.Enabled = true;
                return;
            }
            ushort dScale = ReadUIScale();
            ushort dUscale = (ushort)(dScale & 0xFF);
            ushort dIscale = (ushort)(dScale >> 8);
            double dUscale_fact = Math.Pow(2, dUscale - 4);
            double dIscale_fact = Math.Pow(2, dIscale - 4);
            ushort ugain_value = DL645ReadReg(0x61);
            ushort igain_value = DL645ReadReg(0x62);
            ushort uiTemp_OV = (ushort)Math.Round(dTemp_OV * 100.0 * 65536.0 / Math.Sqrt(2.0) / ugain_value / dUscale_fact, 0);
            // Current uses ×1000 and the current gain from 0x62, where voltage uses ×100 and 0x61.
            ushort uiTemp_OC = (ushort)Math.Round(dTemp_OC * 1000.0 * 65536.0 / Math.Sqrt(2.0) / igain_value / dIscale_fact, 0);
            // The over-voltage/over-current group is visible only for 90E32AS, so the 0x7F pair is
            // written unconditionally.
            DL645WriteReg(0x7F, 0x55AA);
            DL645WriteReg(0x06, uiTemp_OV);
            DL645WriteReg(0x0B, uiTemp_OC);
            DL645WriteReg(0x7F, 0x0000);
            AppendStatusResult("Set over voltage and over current threshold", true);
            buttonOVOC_Set.Enabled = true;
            return;
        }

        private void buttonFM_Set_Click(object sender, EventArgs e)
        {
            buttonFM_Set.Enabled = false;
            double dLow = 0;
            double dHigh = 0;
            try
            {
                dLow = Convert.ToDouble(this.textBoxFM_Low.Text);
                dHigh = Convert.ToDouble(this.textBoxFM_High.Text);
                // An equal or inverted range is routed to the same input error message as a parse
                // failure.
                if (dLow >= dHigh)
                    throw new FormatException();
            }
            catch
            {
                MessageBox.Show("Please correctly input the parameters!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                buttonFM_Set.Enabled = true;
                return;
            }
            DL645WriteReg(0x7F, 0x55AA);
            // ×100 stores the frequency in hundredths. Example: 49 becomes 4900 and 51 becomes
            // 5100.
            DL645WriteReg(0x0C, (ushort)Math.Round(dLow * 100.0, 0));
            DL645WriteReg(0x0D, (ushort)Math.Round(dHigh * 100.0, 0));
            DL645WriteReg(0x7F, 0x0000);
            AppendStatusResult("Set frequency threshold", true);
            buttonFM_Set.Enabled = true;
            return;
        }

        private void buttonSTSE25_Set_Click(object sender, EventArgs e)
        {
            buttonSTSE25_Set.Enabled = false;
            double dUn = 0;
            double dThreshold = 0;
            try
            {
                dUn = Convert.ToDouble(this.textBoxUnE25.Text);
                dThreshold = Convert.ToDouble(this.textBoxSTS_ThresholdE25.Text);
            }
            catch
            {
                MessageBox.Show("Please correctly input the parameters!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                buttonSTSE25_Set.Enabled = true;
                return;
            }
            // On this chip family the voltage gain is read from 0x31, not 0x61.
            ushort ugain_value = DL645ReadReg(0x31);
            // This reduces to Un × √2 × threshold × 8192 / gain. Example with gain 32768: 220 ×
            // 1.41421 × 78 / 4 ≈ 6067.
            ushort uiTemp_SagTh = (ushort)Math.Round(100.0 * dUn * Math.Sqrt(2.0) * dThreshold / 100.0 / (4.0 * ugain_value / 32768.0), 0);
            DL645WriteReg(0x03, uiTemp_SagTh);
            AppendStatusResult("Set sag threshold", true);
            buttonSTSE25_Set.Enabled = true;
            return;
        }
    }
}
