/*
 * Reads meter registers over DL645ReadReg, scales the raw words into numbers and writes them into
 * the measurement text boxes; it also sets up the meter configuration tab's controls for the chip
 * in use. The two refresh handlers follow the same order: disable their button, log a green start
 * line, derive the voltage and current factors from ReadUIScale, read and show each value with
 * Application.DoEvents between values, log a green end line, and re-enable the button. Chip_PN is
 * shared state that picks the register layout, the scaling constants and which controls are
 * visible. InitialMeterConfigurationTabComponents resets the display checkboxes through
 * SetParametersSettingDefault before relabeling them, and the Default button reuses that reset.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.IO.Ports;


namespace ATM90EXXGUI
{
	public partial class MainForm : Form
	{
        /// <summary>
        /// Runs every read on the UI thread in one pass. The exact string "90E26" takes a path that
        /// averages four samples of 16-bit registers. Any other Chip_PN, null included, takes the
        /// path that joins high and low register pairs into 32-bit values. Within that path,
        /// "90E32AS" picks its own power scaling and unsigned angles.
        /// </summary>
        private void buttonPM_Refresh_Click(object sender, EventArgs e)
        {
            // Each value is followed by Application.DoEvents, which runs pending window messages,
            // clicks included. While the button is disabled, a second click cannot start a nested
            // refresh in the middle of this one.
            buttonPM_Refresh.Enabled = false;

            int i;
            // The start offset is taken before the append, so Select covers exactly the new line
            // and only that line turns green; earlier log text keeps its colour.
            i = richTextBoxStatus.Text.Length;
            string logline = "Measurement Start!\r\n";
            richTextBoxStatus.AppendText(logline);
            richTextBoxStatus.Select(i, logline.Length);
            richTextBoxStatus.SelectionColor = Color.Green;
            // A zero-length selection leaves no log text highlighted. Focus then moves the caret
            // into the log box.
            richTextBoxStatus.SelectionLength = 0;
            richTextBoxStatus.Focus();

            ushort UIscale;
            // The scale word is read once, so the two factors derived from it apply to every value
            // shown in this run.
            UIscale = ReadUIScale();
            ushort UCL, IL;
            // The low byte is the voltage exponent and the high byte the current exponent.
            // Example: UIscale 0x0604 gives UCL 4 and IL 6.
            UCL = (ushort)(UIscale & 0xff);
            IL = (ushort)((UIscale >> 8) & 0xff);
            double uKx, uKIx;
            // UCL - 4 is worked out as int after promotion, so a byte below 4 gives a negative
            // exponent rather than a wrapped ushort. Example: UCL 4 gives uKx = 1, IL 6 gives uKIx
            // = 4 and UCL 2 gives uKx = 0.25.
            uKx = Math.Pow(2, UCL - 4);
            uKIx = Math.Pow(2, IL - 4);

            // Every box this branch writes is also written on the 90E26 path only in part, so a
            // chip change leaves older text in the boxes that path skips.
            if (Chip_PN != "90E26")
            {
                ushort UrmsA_H, UrmsA_L;
                double UrmsA;
                // The named register holds the whole counts and its _L partner a 1/65536 fraction
                // of one whole count; both are fetched with separate reads.
                UrmsA_H = DL645ReadReg((ushort)ATM_REG.UrmsA);
                UrmsA_L = DL645ReadReg((ushort)ATM_REG.UrmsA_L);
                // Example: H = 22000, L = 32768 and uKx = 1 give 220.00 + 0.005 = 220.005, shown
                // as "220.005". With UCL 5, uKx is 2 and the same words give 440.01.
                UrmsA = (double)UrmsA_H * uKx * 0.01 + (double)UrmsA_L * uKx * 0.01 / 65536.0;
                textBoxPM_UrmsA.Text = UrmsA.ToString("f3");
                // Repainting here makes each box show its value as soon as it is read, instead of
                // all of them changing at the end of the run.
                Application.DoEvents();

                ushort UrmsB_H, UrmsB_L;
                double UrmsB;
                UrmsB_H = DL645ReadReg((ushort)ATM_REG.UrmsB);
                UrmsB_L = DL645ReadReg((ushort)ATM_REG.UrmsB_L);
                UrmsB = (double)UrmsB_H * uKx * 0.01 + (double)UrmsB_L * uKx * 0.01 / 65536.0;
                textBoxPM_UrmsB.Text = UrmsB.ToString("f3");
                Application.DoEvents();

                ushort UrmsC_H, UrmsC_L;
                double UrmsC;
                UrmsC_H = DL645ReadReg((ushort)ATM_REG.UrmsC);
                UrmsC_L = DL645ReadReg((ushort)ATM_REG.UrmsC_L);
                UrmsC = (double)UrmsC_H * uKx * 0.01 + (double)UrmsC_L * uKx * 0.01 / 65536.0;
                textBoxPM_UrmsC.Text = UrmsC.ToString("f3");
                Application.DoEvents();

                ushort IrmsA_H, IrmsA_L;
                double IrmsA;
                IrmsA_H = DL645ReadReg((ushort)ATM_REG.IrmsA);
                IrmsA_L = DL645ReadReg((ushort)ATM_REG.IrmsA_L);
                // Currents use 0.001 per whole count and the current factor. Example: H = 5000, L
                // = 0 and uKIx = 4 give 20, shown as "20.0000".
                IrmsA = (double)IrmsA_H * uKIx * 0.001 + (double)IrmsA_L * uKIx * 0.001 / 65536.0;
                textBoxPM_IrmsA.Text = IrmsA.ToString("f4");
                Application.DoEvents();

                ushort IrmsB_H, IrmsB_L;
                double IrmsB;
                IrmsB_H = DL645ReadReg((ushort)ATM_REG.IrmsB);
                IrmsB_L = DL645ReadReg((ushort)ATM_REG.IrmsB_L);
                IrmsB = (double)IrmsB_H * uKIx * 0.001 + (double)IrmsB_L * uKIx * 0.001 / 65536.0;
                textBoxPM_IrmsB.Text = IrmsB.ToString("f4");
                Application.DoEvents();

                ushort IrmsC_H, IrmsC_L;
                double IrmsC;
                IrmsC_H = DL645ReadReg((ushort)ATM_REG.IrmsC);
                IrmsC_L = DL645ReadReg((ushort)ATM_REG.IrmsC_L);
                IrmsC = (double)IrmsC_H * uKIx * 0.001 + (double)IrmsC_L * uKIx * 0.001 / 65536.0;
                textBoxPM_IrmsC.Text = IrmsC.ToString("f4");
                Application.DoEvents();

                ushort PmeanT_H, PmeanT_L;
                uint PmeanT_int;
                int PmeanT;
                double PmeanSum;
                PmeanT_H = DL645ReadReg((ushort)ATM_REG.PmeanT);
                PmeanT_L = DL645ReadReg((ushort)ATM_REG.PmeanT_L);

                // H * 65536.0 is at most 65535 * 65536 = 4294901760, which fits a uint, and adding
                // L (at most 65535) reaches at most 4294967295, so the combined word cannot
                // overflow.
                PmeanT_int = (UInt32)(PmeanT_H * 65536.0) + PmeanT_L;
                // Reads the 32 bits as two's complement: anything above int.MaxValue has 2^32
                // taken off. Example: 0xFFFF:0xFFFF becomes 4294967295 and then -1, and
                // 0x8000:0x0000 becomes -2147483648.
                PmeanT = (PmeanT_int <= 2147483647) ? (int)PmeanT_int : (int)((long)PmeanT_int - 4294967296);
                PmeanSum = 0;

                // Only the exact string "90E32AS" takes the fixed-step scale; every other chip on
                // this path uses the 65536-based scale.
                if (Chip_PN == "90E32AS")
                {
                    // Example: raw 1,000,000 with both factors 1 gives 1,000,000 * 0.00032 / 1000
                    // = 0.32, shown as "0.3200". Both factors multiply in because power scales
                    // with voltage and current alike.
                    PmeanSum = (double)PmeanT * uKx * uKIx * 0.00032 / 1000;
                }
                else
                {
                    // The total rows on this branch use 4/65536 per count, while the per-phase
                    // rows use 1/65536. Example: raw 1,000,000 gives about 0.061035 here
                    // ("0.0610"), but about 0.015259 ("0.0153") in a phase box.
                    PmeanSum = (double)PmeanT * uKx * uKIx * 4 / 65536.0 / 1000;
                }
                textBoxPM_PmeanT.Text = PmeanSum.ToString("f4");
                Application.DoEvents();

                ushort PmeanTA_H, PmeanTA_L;
                PmeanTA_H = DL645ReadReg((ushort)ATM_REG.PmeanA);
                PmeanTA_L = DL645ReadReg((ushort)ATM_REG.PmeanA_L);

                uint PmeanTA_int;
                int PmeanA_Val;
                PmeanTA_int = (UInt32)(PmeanTA_H * 65536.0) + PmeanTA_L;
                // Same 32-bit two's complement reading as the total; a negative phase power shows
                // with a minus sign.
                PmeanA_Val = (PmeanTA_int <= 2147483647) ? (int)PmeanTA_int : (int)((long)PmeanTA_int - 4294967296);

                double PmeanTA_Val;
                if (Chip_PN == "90E32AS")
                {
                    PmeanTA_Val = (double)PmeanA_Val * uKx * uKIx * 0.00032 / 1000;
                }
                else
                {
                    // The per-phase scale has no factor 4. Example: raw 0xFFFF:0xFC18 is -1000,
                    // giving about -0.0000153 and the text "-0.0000".
                    PmeanTA_Val = (double)PmeanA_Val * uKx * uKIx / 65536.0 / 1000;
                }
                textBoxPM_PmeanA.Text = PmeanTA_Val.ToString("f4");
                Application.DoEvents();

                ushort PmeanTB_H, PmeanTB_L;
                // Phase B repeats phase A's combination, sign handling and per-phase scale with
                // the PmeanB register pair.
                PmeanTB_H = DL645ReadReg((ushort)ATM_REG.PmeanB);
                PmeanTB_L = DL645ReadReg((ushort)ATM_REG.PmeanB_L);

                uint PmeanTB_int;
                int PmeanTB_Val;
                PmeanTB_int = (UInt32)(PmeanTB_H * 65536.0) + PmeanTB_L;
                PmeanTB_Val = (PmeanTB_int <= 2147483647) ? (int)PmeanTB_int : (int)((long)PmeanTB_int - 4294967296);

                double PmeanTB_Val2;
                if (Chip_PN == "90E32AS")
                {
                    PmeanTB_Val2 = (double)PmeanTB_Val * uKx * uKIx * 0.00032 / 1000;
                }
                else
                {
                    PmeanTB_Val2 = (double)PmeanTB_Val * uKx * uKIx / 65536.0 / 1000;
                }
                textBoxPM_PmeanB.Text = PmeanTB_Val2.ToString("f4");
                Application.DoEvents();

                ushort PmeanTC_H, PmeanTC_L;
                // Phase C repeats the same steps with the PmeanC register pair.
                PmeanTC_H = DL645ReadReg((ushort)ATM_REG.PmeanC);
                PmeanTC_L = DL645ReadReg((ushort)ATM_REG.PmeanC_L);


                uint PmeanTC_int;
                int PmeanTC_Val;
                PmeanTC_int = (UInt32)(PmeanTC_H * 65536.0) + PmeanTC_L;
                PmeanTC_Val = (PmeanTC_int <= 2147483647) ? (int)PmeanTC_int : (int)((long)PmeanTC_int - 4294967296);

                double PmeanTC_Val2;
                if (Chip_PN == "90E32AS")
                {
                    PmeanTC_Val2 = (double)PmeanTC_Val * uKx * uKIx * 0.00032 / 1000;
                }
                else
                {
                    PmeanTC_Val2 = (double)PmeanTC_Val * uKx * uKIx / 65536.0 / 1000;
                }
                textBoxPM_PmeanC.Text = PmeanTC_Val2.ToString("f4");
                Application.DoEvents();

                ushort QmeanT_H, QmeanT_L;
                uint QmeanT_int;
                int QmeanT;
                double QmeanSum;
                QmeanT_H = DL645ReadReg((ushort)ATM_REG.QmeanT);
                QmeanT_L = DL645ReadReg((ushort)ATM_REG.QmeanT_L);
                QmeanT_int = (UInt32)(QmeanT_H * 65536.0) + QmeanT_L;
                // Reactive totals are signed like active ones. Example: 0xFFFF:0xFC18 gives -1000,
                // which is -0.00032 ("-0.0003") on 90E32AS and about -0.000061 ("-0.0001") on
                // other chips.
                QmeanT = (QmeanT_int <= 2147483647) ? (int)QmeanT_int : (int)((long)QmeanT_int - 4294967296);
                if (Chip_PN == "90E32AS")
                {
                    QmeanSum = (double)QmeanT * uKx * uKIx * 0.00032 / 1000;
                }
                else
                {
                    // Like the active total, the reactive total takes the factor 4 that the
                    // QmeanA, QmeanB and QmeanC rows leave out.
                    QmeanSum = (double)QmeanT * uKx * uKIx * 4 / 65536.0 / 1000;
                }
                textBoxPM_QmeanT.Text = QmeanSum.ToString("f4");
                Application.DoEvents();

                ushort QmeanTA_H, QmeanTA_L;
                // The three phase rows for reactive power follow the same signed steps and
                // per-phase scale as the active phase rows.
                QmeanTA_H = DL645ReadReg((ushort)ATM_REG.QmeanA);
                QmeanTA_L = DL645ReadReg((ushort)ATM_REG.QmeanA_L);

                uint QmeanTA_int;
                int QmeanTA_Val;
                QmeanTA_int = (UInt32)(QmeanTA_H * 65536.0) + QmeanTA_L;
                QmeanTA_Val = (QmeanTA_int <= 2147483647) ? (int)QmeanTA_int : (int)((long)QmeanTA_int - 4294967296);

                double QmeanTA_Val2;
                if (Chip_PN == "90E32AS")
                {
                    QmeanTA_Val2 = (double)QmeanTA_Val * uKx * uKIx * 0.00032 / 1000;
                }
                else
                {
                    QmeanTA_Val2 = (double)QmeanTA_Val * uKx * uKIx / 65536.0 / 1000;
                }
                textBoxPM_QmeanA.Text = QmeanTA_Val2.ToString("f4");
                Application.DoEvents();

                ushort QmeanTB_H, QmeanTB_L;
                QmeanTB_H = DL645ReadReg((ushort)ATM_REG.QmeanB);
                QmeanTB_L = DL645ReadReg((ushort)ATM_REG.QmeanB_L);

                uint QmeanTB_int;
                int QmeanTB_Val;
                QmeanTB_int = (UInt32)(QmeanTB_H * 65536.0) + QmeanTB_L;
                QmeanTB_Val = (QmeanTB_int <= 2147483647) ? (int)QmeanTB_int : (int)((long)QmeanTB_int - 4294967296);

                double QmeanTB_Val2;
                if (Chip_PN == "90E32AS")
                {
                    QmeanTB_Val2 = (double)QmeanTB_Val * uKx * uKIx * 0.00032 / 1000;
                }
                else
                {
                    QmeanTB_Val2 = (double)QmeanTB_Val * uKx * uKIx / 65536.0 / 1000;
                }
                textBoxPM_QmeanB.Text = QmeanTB_Val2.ToString("f4");
                Application.DoEvents();


                ushort QmeanTC_H, QmeanTC_L;
                QmeanTC_H = DL645ReadReg((ushort)ATM_REG.QmeanC);
                QmeanTC_L = DL645ReadReg((ushort)ATM_REG.QmeanC_L);

                uint QmeanTC_int;
                int QmeanTC_Val;
                QmeanTC_int = (UInt32)(QmeanTC_H * 65536.0) + QmeanTC_L;
                QmeanTC_Val = (QmeanTC_int <= 2147483647) ? (int)QmeanTC_int : (int)((long)QmeanTC_int - 4294967296);

                double QmeanTC_Val2;
                if (Chip_PN == "90E32AS")
                {
                    QmeanTC_Val2 = (double)QmeanTC_Val * uKx * uKIx * 0.00032 / 1000;
                }
                else
                {
                    QmeanTC_Val2 = (double)QmeanTC_Val * uKx * uKIx / 65536.0 / 1000;
                }
                textBoxPM_QmeanC.Text = QmeanTC_Val2.ToString("f4");
                Application.DoEvents();

                ushort SmeanT_H, SmeanT_L;
                double SmeanSum;
                SmeanT_H = DL645ReadReg((ushort)ATM_REG.SmeanT);
                SmeanT_L = DL645ReadReg((ushort)ATM_REG.SmeanT_L);
                uint SmeanT;
                // Apparent power is kept unsigned, with no two's complement step, so a set top bit
                // reads as a large positive number. Example: 0x8000:0x0000 gives 2147483648, which
                // shows as "131.0720" on non-90E32AS chips.
                SmeanT = (UInt32)(SmeanT_H * 65536.0) + SmeanT_L;
                if (Chip_PN == "90E32AS")
                {
                    SmeanSum = (double)SmeanT * uKx * uKIx * 0.00032 / 1000;
                }
                else
                {
                    SmeanSum = (double)SmeanT * uKx * uKIx * 4 / 65536.0 / 1000;
                }
                textBoxPM_SmeanT.Text = SmeanSum.ToString("f4");
                Application.DoEvents();

                ushort SmeanTA_H, SmeanTA_L;
                SmeanTA_H = DL645ReadReg((ushort)ATM_REG.SmeanA);
                SmeanTA_L = DL645ReadReg((ushort)ATM_REG.SmeanA_L);

                uint SmeanTA;
                // The phase rows for apparent power are unsigned too, and they use the per-phase
                // scale without the factor 4.
                SmeanTA = (UInt32)(SmeanTA_H * 65536.0) + SmeanTA_L;
                double SmeanTAVal;
                if (Chip_PN == "90E32AS")
                {
                    SmeanTAVal = (double)SmeanTA * uKx * uKIx * 0.00032 / 1000;
                }
                else
                {
                    SmeanTAVal = (double)SmeanTA * uKx * uKIx / 65536.0 / 1000;
                }
                textBoxPM_SmeanA.Text = SmeanTAVal.ToString("f4");

                Application.DoEvents();

                ushort SmeanTB_H, SmeanTB_L;
                SmeanTB_H = DL645ReadReg((ushort)ATM_REG.SmeanB);
                SmeanTB_L = DL645ReadReg((ushort)ATM_REG.SmeanB_L);
                uint SmeanTB;
                SmeanTB = (UInt32)(SmeanTB_H * 65536.0) + SmeanTB_L;
                double SmeanTBVal;
                if (Chip_PN == "90E32AS")
                {
                    SmeanTBVal = (double)SmeanTB * uKx * uKIx * 0.00032 / 1000;
                }
                else
                {
                    SmeanTBVal = (double)SmeanTB * uKx * uKIx / 65536.0 / 1000;
                }
                textBoxPM_SmeanB.Text = SmeanTBVal.ToString("f4");

                Application.DoEvents();

                ushort SmeanTC_H, SmeanTC_L;
                SmeanTC_H = DL645ReadReg((ushort)ATM_REG.SmeanC);
                SmeanTC_L = DL645ReadReg((ushort)ATM_REG.SmeanC_L);

                uint SmeanTC;
                SmeanTC = (UInt32)(SmeanTC_H * 65536.0) + SmeanTC_L;
                double SmeanTCVal;
                if (Chip_PN == "90E32AS")
                {
                    SmeanTCVal = (double)SmeanTC * uKx * uKIx * 0.00032 / 1000;
                }
                else
                {
                    SmeanTCVal = (double)SmeanTC * uKx * uKIx / 65536.0 / 1000;
                }
                textBoxPM_SmeanC.Text = SmeanTCVal.ToString("f4");

                Application.DoEvents();


                ushort PFT;
                int PFT_i;
                double PF_T;
                PFT = DL645ReadReg((ushort)ATM_REG.PFT);
                // The power factor is a 16-bit two's complement word in thousandths, with no scale
                // factor. Example: 0xFC18 (64536) becomes -1000 and shows "-1.000", while 0x01F4
                // shows "0.500".
                PFT_i = (PFT <= 32767) ? PFT : PFT - 65536;
                PF_T = (double)PFT_i / 1000.0;
                textBoxPM_PFT.Text = PF_T.ToString("f3");
                Application.DoEvents();

                ushort PFTA;
                int PFTA_i;
                double PF_TA;
                // The phase rows read their own PF registers with the same signed thousandths
                // rule.
                PFTA = DL645ReadReg((ushort)ATM_REG.PFA);
                PFTA_i = (PFTA <= 32767) ? PFTA : PFTA - 65536;
                PF_TA = (double)PFTA_i / 1000.0;
                textBoxPM_PFA.Text = PF_TA.ToString("f3");
                Application.DoEvents();

                ushort PFTB;
                int PFTB_i;
                double PF_TB;
                PFTB = DL645ReadReg((ushort)ATM_REG.PFB);
                PFTB_i = (PFTB <= 32767) ? PFTB : PFTB - 65536;
                PF_TB = (double)PFTB_i / 1000.0;
                textBoxPM_PFB.Text = PF_TB.ToString("f3");
                Application.DoEvents();

                ushort PFTC;
                int PFTC_i;
                double PF_TC;
                PFTC = DL645ReadReg((ushort)ATM_REG.PFC);
                PFTC_i = (PFTC <= 32767) ? PFTC : PFTC - 65536;
                PF_TC = (double)PFTC_i / 1000.0;
                textBoxPM_PFC.Text = PF_TC.ToString("f3");
                Application.DoEvents();

                ushort PmeanFT_H, PmeanFT_L;
                uint PmeanFT_int;
                int PmeanFT;
                double PmeanFTSum;
                PmeanFT_H = DL645ReadReg((ushort)ATM_REG.PmeanFT);
                PmeanFT_L = DL645ReadReg((ushort)ATM_REG.PmeanFT_L);

                PmeanFT_int = (UInt32)(PmeanFT_H * 65536.0) + PmeanFT_L;
                // Same signed 32-bit join as the other power rows.
                PmeanFT = (PmeanFT_int <= 2147483647) ? (int)PmeanFT_int : (int)((long)PmeanFT_int - 4294967296);

                if (Chip_PN == "90E32AS")
                {
                    // As for the total power above, 0.00032 W per LSB, divided by 1000 for kW. The
                    // same holds for the other PmeanF and PmeanH rows on this branch.
                    PmeanFTSum = (double)PmeanFT * uKx * uKIx * 0.00032 / 1000;
                }
                else
                {
                    // PmeanFT is a total row, so it takes the factor 4 on chips other than
                    // 90E32AS.
                    PmeanFTSum = (double)PmeanFT * uKx * uKIx * 4 / 65536.0 / 1000;
                }
                textBoxPM_PmeanFT.Text = PmeanFTSum.ToString("f4");
                Application.DoEvents();

                ushort PmeanFTA_H, PmeanFTA_L;
                uint PmeanFTA_int;
                int PmeanFTA;
                double PmeanFTASum;
                PmeanFTA_H = DL645ReadReg((ushort)ATM_REG.PmeanFA);
                PmeanFTA_L = DL645ReadReg((ushort)ATM_REG.PmeanFA_L);
                PmeanFTA_int = (UInt32)(PmeanFTA_H * 65536.0) + PmeanFTA_L;
                PmeanFTA = (PmeanFTA_int <= 2147483647) ? (int)PmeanFTA_int : (int)((long)PmeanFTA_int - 4294967296);
                if (Chip_PN == "90E32AS")
                {
                    PmeanFTASum = (double)PmeanFTA * uKx * uKIx * 0.00032 / 1000;
                }
                else
                {
                    // The PmeanFA, PmeanFB and PmeanFC rows use the per-phase scale without the
                    // factor 4.
                    PmeanFTASum = (double)PmeanFTA * uKx * uKIx / 65536.0 / 1000;
                }
                textBoxPM_PmeanFA.Text = PmeanFTASum.ToString("f4");
                Application.DoEvents();

                ushort PmeanFTB_H, PmeanFTB_L;
                uint PmeanFTB_int;
                int PmeanFTB;
                double PmeanFTBSum;
                PmeanFTB_H = DL645ReadReg((ushort)ATM_REG.PmeanFB);
                PmeanFTB_L = DL645ReadReg((ushort)ATM_REG.PmeanFB_L);
                PmeanFTB_int = (UInt32)(PmeanFTB_H * 65536.0) + PmeanFTB_L;
                PmeanFTB = (PmeanFTB_int <= 2147483647) ? (int)PmeanFTB_int : (int)((long)PmeanFTB_int - 4294967296);
                if (Chip_PN == "90E32AS")
                {
                    PmeanFTBSum = (double)PmeanFTB * uKx * uKIx * 0.00032 / 1000;
                }
                else
                {
                    PmeanFTBSum = (double)PmeanFTB * uKx * uKIx / 65536.0 / 1000;
                }
                textBoxPM_PmeanFB.Text = PmeanFTBSum.ToString("f4");
                Application.DoEvents();

                ushort PmeanFTC_H, PmeanFTC_L;
                uint PmeanFTC_int;
                int PmeanFTC;
                double PmeanFTCSum;
                PmeanFTC_H = DL645ReadReg((ushort)ATM_REG.PmeanFC);
                PmeanFTC_L = DL645ReadReg((ushort)ATM_REG.PmeanFC_L);
                PmeanFTC_int = (UInt32)(PmeanFTC_H * 65536.0) + PmeanFTC_L;
                PmeanFTC = (PmeanFTC_int <= 2147483647) ? (int)PmeanFTC_int : (int)((long)PmeanFTC_int - 4294967296);
                if (Chip_PN == "90E32AS")
                {
                    PmeanFTCSum = (double)PmeanFTC * uKx * uKIx * 0.00032 / 1000;
                }
                else
                {
                    PmeanFTCSum = (double)PmeanFTC * uKx * uKIx / 65536.0 / 1000;
                }
                textBoxPM_PmeanFC.Text = PmeanFTCSum.ToString("f4");
                Application.DoEvents();

                ushort PmeanHT_H, PmeanHT_L;
                double PmeanHTSum;
                uint PmeanHT_int;
                int PmeanHT;
                PmeanHT_H = DL645ReadReg((ushort)ATM_REG.PmeanHT);
                PmeanHT_L = DL645ReadReg((ushort)ATM_REG.PmeanHT_L);
                PmeanHT_int = (UInt32)(PmeanHT_H * 65536.0) + PmeanHT_L;
                // PmeanHT follows the same signed join, and as a total row it takes the factor 4
                // on non-90E32AS chips.
                PmeanHT = (PmeanHT_int <= 2147483647) ? (int)PmeanHT_int : (int)((long)PmeanHT_int - 4294967296);
                if (Chip_PN == "90E32AS")
                {
                    PmeanHTSum = (double)PmeanHT * uKx * uKIx * 0.00032 / 1000;
                }
                else
                {
                    PmeanHTSum = (double)PmeanHT * uKx * uKIx * 4 / 65536.0 / 1000;
                }
                textBoxPM_PmeanHT.Text = PmeanHTSum.ToString("f4");
                Application.DoEvents();

                ushort PmeanHTA_H, PmeanHTA_L;
                uint PmeanHTA_int;
                int PmeanHTA;
                double PmeanHTASum;
                PmeanHTA_H = DL645ReadReg((ushort)ATM_REG.PmeanHA);
                PmeanHTA_L = DL645ReadReg((ushort)ATM_REG.PmeanHA_L);
                PmeanHTA_int = (UInt32)(PmeanHTA_H * 65536.0) + PmeanHTA_L;
                PmeanHTA = (PmeanHTA_int <= 2147483647) ? (int)PmeanHTA_int : (int)((long)PmeanHTA_int - 4294967296);
                if (Chip_PN == "90E32AS")
                {
                    PmeanHTASum = (double)PmeanHTA * uKx * uKIx * 0.00032 / 1000;
                }
                else
                {
                    // The PmeanHA, PmeanHB and PmeanHC rows use the per-phase scale.
                    PmeanHTASum = (double)PmeanHTA * uKx * uKIx / 65536.0 / 1000;
                }
                textBoxPM_PmeanHA.Text = PmeanHTASum.ToString("f4");
                Application.DoEvents();


                ushort PmeanHTB_H, PmeanHTB_L;
                uint PmeanHTB_int;
                int PmeanHTB;
                double PmeanHTBSum;
                PmeanHTB_H = DL645ReadReg((ushort)ATM_REG.PmeanHB);
                PmeanHTB_L = DL645ReadReg((ushort)ATM_REG.PmeanHB_L);
                PmeanHTB_int = (UInt32)(PmeanHTB_H * 65536.0) + PmeanHTB_L;
                PmeanHTB = (PmeanHTB_int <= 2147483647) ? (int)PmeanHTB_int : (int)((long)PmeanHTB_int - 4294967296);
                if (Chip_PN == "90E32AS")
                {
                    PmeanHTBSum = (double)PmeanHTB * uKx * uKIx * 0.00032 / 1000;
                }
                else
                {
                    PmeanHTBSum = (double)PmeanHTB * uKx * uKIx / 65536.0 / 1000;
                }
                textBoxPM_PmeanHB.Text = PmeanHTBSum.ToString("f4");
                Application.DoEvents();

                ushort PmeanHTC_H, PmeanHTC_L;
                uint PmeanHTC_int;
                int PmeanHTC;
                double PmeanHTCSum;
                PmeanHTC_H = DL645ReadReg((ushort)ATM_REG.PmeanHC);
                PmeanHTC_L = DL645ReadReg((ushort)ATM_REG.PmeanHC_L);
                PmeanHTC_int = (UInt32)(PmeanHTC_H * 65536.0) + PmeanHTC_L;
                PmeanHTC = (PmeanHTC_int <= 2147483647) ? (int)PmeanHTC_int : (int)((long)PmeanHTC_int - 4294967296);
                if (Chip_PN == "90E32AS")
                {
                    PmeanHTCSum = (double)PmeanHTC * uKx * uKIx * 0.00032 / 1000;
                }
                else
                {
                    PmeanHTCSum = (double)PmeanHTC * uKx * uKIx / 65536.0 / 1000;
                }
                textBoxPM_PmeanHC.Text = PmeanHTCSum.ToString("f4");
                Application.DoEvents();


                ushort AngleA;
                int AngleA_Int;
                double AngleAsum;
                // Angles are in tenths and are shown with two decimals.
                AngleA = DL645ReadReg((ushort)ATM_REG.AngleAUA);

                if (Chip_PN == "90E32AS")
                {
                    // On 90E32AS the word is unsigned. Example: 1800 gives 180.0, shown as
                    // "180.00", and any value lies between 0.0 and 6553.5.
                    AngleAsum = (double)AngleA / 10.0;
                }
                else
                {
                    // Other chips read the word as two's complement. Example: 0xFFF6 becomes -10,
                    // shown as "-1.00".
                    AngleA_Int = (AngleA <= 32767) ? AngleA : AngleA - 65536;
                    AngleAsum = AngleA_Int / 10.0;
                }

                textBoxPM_AngleA.Text = AngleAsum.ToString("f2");
                Application.DoEvents();

                ushort AngleB;
                int AngleB_Int;
                double AngleBsum;
                AngleB = DL645ReadReg((ushort)ATM_REG.AngleBUB);
                if (Chip_PN == "90E32AS")
                {
                    // Dividing by the double 10.0 already makes this floating-point division, so
                    // leaving out the cast used for A and C gives the same result.
                    AngleBsum = AngleB / 10.0;
                }
                else
                {
                    AngleB_Int = (AngleB <= 32767) ? AngleB : AngleB - 65536;
                    AngleBsum = AngleB_Int / 10.0;
                }
                textBoxPM_AngleB.Text = AngleBsum.ToString("f2");
                Application.DoEvents();

                ushort AngleC;
                int AngleC_Int;
                double AngleCsum;
                AngleC = DL645ReadReg((ushort)ATM_REG.AngleCUC);
                if (Chip_PN == "90E32AS")
                {
                    AngleCsum = (double)AngleC / 10.0;
                }
                else
                {
                    AngleC_Int = (AngleC <= 32767) ? AngleC : AngleC - 65536;
                    AngleCsum = (double)AngleC_Int / 10.0;
                }

                textBoxPM_AngleC.Text = AngleCsum.ToString("f2");
                Application.DoEvents();

                ushort FreqT;
                double FreqTsum;
                FreqT = DL645ReadReg((ushort)ATM_REG.Freq);
                // The frequency is an unsigned word in hundredths, with no scale factor. Example:
                // 5000 shows "50.00".
                FreqTsum = (double)FreqT * 0.01;
                textBoxPM_FreqT.Text = FreqTsum.ToString("f2");
                Application.DoEvents();
            }
            else
            {
                // This path writes only some boxes (UrmsA, IrmsA, IrmsB, the A and B power rows,
                // PFA, PFB, PmeanFA, PmeanFB and PmeanHA). Others, such as UrmsB, the totals and
                // the angles, keep their earlier text.
                uint Reg_Sum, LSB_Sum;
                double Value;
                Reg_Sum = 0;
                LSB_Sum = 0;

                ushort Reg_Data, LSB_Data;

                ushort Temp;
                // Each value is sampled four times. Every pass reads the value register and then
                // register 0x08, so each fraction sample is taken right after its value sample.
                for (Temp = 0; Temp < 4; Temp++)
                {
                    Reg_Data = DL645ReadReg(0x49);
                    // Four ushort samples add up to at most 4 * 65535 = 262140, so the uint sums
                    // cannot overflow.
                    Reg_Sum += Reg_Data;

                    LSB_Data = DL645ReadReg(0x08);
                    LSB_Sum += LSB_Data;
                }

                uint Reg_Avg, LSB_Avg;

                // Shifting right by 2 divides by 4 and rounds down. Example: 22000, 22001, 22001
                // and 22002 add to 88004, giving 22001; 1, 1, 1 and 2 add to 5, giving 1.
                Reg_Avg = Reg_Sum >> 2;
                LSB_Avg = LSB_Sum >> 2;

                // This is the voltage formula of the other path, applied to the averages. Example:
                // averages 22001 and 0 with uKx = 1 show "220.010".
                Value = (double)Reg_Avg * uKx * 0.01 + (double)LSB_Avg * uKx * 0.01 / 65536.0;
                textBoxPM_UrmsA.Text = Value.ToString("f3");
                Application.DoEvents();

                // Both sums must be reset before every loop, or the samples from the previous
                // quantity would carry into this average.
                Reg_Sum = 0;
                LSB_Sum = 0;
                for (Temp = 0; Temp < 4; Temp++)
                {
                    // Register 0x48 feeds the IrmsA box. Reg_Data + Reg_Sum adds the same way as
                    // += above.
                    Reg_Data = DL645ReadReg(0x48);
                    Reg_Sum = Reg_Data + Reg_Sum;
                    LSB_Data = DL645ReadReg(0x08);
                    LSB_Sum = LSB_Data + LSB_Sum;
                }

                Reg_Avg = Reg_Sum >> 2;
                LSB_Avg = LSB_Sum >> 2;

                // Example: averages 5000 and 32768 with uKIx = 1 give 5.0 + 0.0005, which is about
                // "5.0005".
                Value = (double)Reg_Avg * uKIx * 0.001 + (double)LSB_Avg * uKIx * 0.001 / 65536.0;
                textBoxPM_IrmsA.Text = Value.ToString("f4");
                Application.DoEvents();

                Reg_Sum = 0;
                LSB_Sum = 0;
                for (Temp = 0; Temp < 4; Temp++)
                {
                    // Register 0x68 feeds the IrmsB box, which this path relabels for the second
                    // current.
                    Reg_Data = DL645ReadReg(0x68);
                    Reg_Sum = Reg_Data + Reg_Sum;
                    LSB_Data = DL645ReadReg(0x08);
                    LSB_Sum = LSB_Data + LSB_Sum;
                }

                Reg_Avg = Reg_Sum >> 2;

                // This current has no 0x08 fraction term, unlike the other current above. The 0x08
                // register is still read in the loop, but its average is not used here.
                Value = (double)Reg_Avg * uKIx * 0.001;

                textBoxPM_IrmsB.Text = Value.ToString("f4");
                Application.DoEvents();

                Reg_Sum = 0;
                LSB_Sum = 0;
                for (Temp = 0; Temp < 4; Temp++)
                {
                    Reg_Data = DL645ReadReg(0x4A);
                    Reg_Sum = Reg_Data + Reg_Sum;
                    LSB_Data = DL645ReadReg(0x08);
                    LSB_Sum = LSB_Data + LSB_Sum;
                }

                // Register 0x4A feeds the PmeanA box.
                Reg_Avg = Reg_Sum >> 2;
                LSB_Avg = LSB_Sum >> 2;

                double Pm, Pmt;
                // The average of four ushorts is never above 65535, so this maps it onto a signed
                // 16-bit value; the conditional mixes uint and double, so Pm is a double. Example:
                // 65036 becomes -500.
                Pm = (Reg_Avg <= 32767) ? Reg_Avg : ((double)Reg_Avg - 65536);
                // The 0x08 fraction is added as a non-negative amount whatever the sign of Pm.
                // LSB_Avg 65535 adds just under 0.001 times uKx * uKIx, so it barely shows with
                // "f3". Example: Reg_Avg 2000, LSB_Avg 0 and both factors 1 show "2.000".
                Pmt = Pm * uKx * uKIx / 1000 + ((double)LSB_Avg * uKx * uKIx / 1000 / 65536.0);
                textBoxPM_PmeanA.Text = Pmt.ToString("f3");
                Application.DoEvents();

                Reg_Sum = 0;
                LSB_Sum = 0;
                for (Temp = 0; Temp < 4; Temp++)
                {
                    // Register 0x6A feeds the PmeanB box with the same signed average and
                    // fraction.
                    Reg_Data = DL645ReadReg(0x6A);
                    Reg_Sum = Reg_Data + Reg_Sum;
                    LSB_Data = DL645ReadReg(0x08);
                    LSB_Sum = LSB_Data + LSB_Sum;
                }

                Reg_Avg = Reg_Sum >> 2;
                LSB_Avg = LSB_Sum >> 2;

                Pm = (Reg_Avg <= 32767) ? Reg_Avg : ((double)Reg_Avg - 65536);
                Pmt = Pm * uKx * uKIx / 1000 + ((double)LSB_Avg * uKx * uKIx / 1000 / 65536.0);
                textBoxPM_PmeanB.Text = Pmt.ToString("f3");
                Application.DoEvents();

                Reg_Sum = 0;
                LSB_Sum = 0;
                for (Temp = 0; Temp < 4; Temp++)
                {
                    // Register 0x4B feeds the QmeanA box; reactive power uses the same signed
                    // formula as active power.
                    Reg_Data = DL645ReadReg(0x4B);
                    Reg_Sum = Reg_Data + Reg_Sum;
                    LSB_Data = DL645ReadReg(0x08);
                    LSB_Sum = LSB_Data + LSB_Sum;
                }

                Reg_Avg = Reg_Sum >> 2;
                LSB_Avg = LSB_Sum >> 2;

                double Qm, Qmt;
                Qm = (Reg_Avg <= 32767) ? Reg_Avg : ((double)Reg_Avg - 65536);
                Qmt = Qm * uKx * uKIx / 1000 + ((double)LSB_Avg * uKx * uKIx / 1000 / 65536.0);
                textBoxPM_QmeanA.Text = Qmt.ToString("f3");
                Application.DoEvents();

                Reg_Sum = 0;
                LSB_Sum = 0;
                for (Temp = 0; Temp < 4; Temp++)
                {
                    // Register 0x6B feeds the QmeanB box.
                    Reg_Data = DL645ReadReg(0x6B);
                    Reg_Sum = Reg_Data + Reg_Sum;
                    LSB_Data = DL645ReadReg(0x08);
                    LSB_Sum = LSB_Data + LSB_Sum;
                }

                Reg_Avg = Reg_Sum >> 2;
                LSB_Avg = LSB_Sum >> 2;

                Qm = (Reg_Avg <= 32767) ? Reg_Avg : ((double)Reg_Avg - 65536);
                Qmt = Qm * uKx * uKIx / 1000 + ((double)LSB_Avg * uKx * uKIx / 1000 / 65536.0);
                textBoxPM_QmeanB.Text = Qmt.ToString("f3");
                Application.DoEvents();

                Reg_Sum = 0;
                LSB_Sum = 0;
                for (Temp = 0; Temp < 4; Temp++)
                {
                    // Register 0x4F feeds the SmeanA box. Unlike the unsigned apparent power on
                    // the other path, this value goes through the signed 16-bit mapping.
                    Reg_Data = DL645ReadReg(0x4F);
                    Reg_Sum = Reg_Data + Reg_Sum;
                    LSB_Data = DL645ReadReg(0x08);
                    LSB_Sum = LSB_Data + LSB_Sum;
                }
                Reg_Avg = Reg_Sum >> 2;
                LSB_Avg = LSB_Sum >> 2;

                double Sm, Smt;
                Sm = (Reg_Avg <= 32767) ? Reg_Avg : ((double)Reg_Avg - 65536);
                Smt = Sm * uKx * uKIx / 1000 + ((double)LSB_Avg * uKx * uKIx / 1000 / 65536.0);
                textBoxPM_SmeanA.Text = Smt.ToString("f3");
                Application.DoEvents();

                Reg_Sum = 0;
                LSB_Sum = 0;
                for (Temp = 0; Temp < 4; Temp++)
                {
                    Reg_Data = DL645ReadReg(0x6F);
                    Reg_Sum = Reg_Data + Reg_Sum;
                    LSB_Data = DL645ReadReg(0x08);
                    LSB_Sum = LSB_Data + LSB_Sum;
                }
                Reg_Avg = Reg_Sum >> 2;
                // Register 0x6F feeds the SmeanB box. Only the whole-count average is used; the
                // 0x08 samples read in the loop are not used.
                Sm = (Reg_Avg <= 32767) ? Reg_Avg : ((double)Reg_Avg - 65536);
                Smt = Sm * uKx * uKIx / 1000;
                textBoxPM_SmeanB.Text = Smt.ToString("f3");
                Application.DoEvents();

                ushort PFmeanL;
                int PFmeanL_i;
                double PFmeanL_Val;
                PFmeanL = DL645ReadReg(0x4D);
                // The word is sign and magnitude: the top bit is the sign and the low 15 bits are
                // the size, so 32768 - raw equals -(raw - 32768). Example: 0x83E8 (33768) becomes
                // -1000, shown as "-1.000"; 0x03E8 shows "1.000"; 0x8000 shows "0.000".
                PFmeanL_i = (PFmeanL <= 32767) ? PFmeanL : 32768 - PFmeanL;
                PFmeanL_Val = (double)PFmeanL_i / 1000.0;
                // This path puts the register 0x4D result in the PFA box and the register 0x6D
                // result in the PFB box.
                textBoxPM_PFA.Text = PFmeanL_Val.ToString("f3");
                Application.DoEvents();

                ushort PFmeanN;
                int PFmeanN_i;
                double PFmeanN_Val;
                PFmeanN = DL645ReadReg(0x6D);
                PFmeanN_i = (PFmeanN <= 32767) ? PFmeanN : 32768 - PFmeanN;
                PFmeanN_Val = (double)PFmeanN_i / 1000.0;
                textBoxPM_PFB.Text = PFmeanN_Val.ToString("f3");
                Application.DoEvents();

                ushort AngleLn;
                int AngleLn_Int;
                double AngleLnsum;
                AngleLn = DL645ReadReg(0x4E);
                // The MSB is the sign and the lower 15 bits the size, as for the power factor
                // above. Example: 0x8064 gives -100, that is -10.0.
                AngleLn_Int = (AngleLn <= 32767) ? AngleLn : 32768 - AngleLn;
                // The angle in tenths is shown with one decimal in the PmeanFA box, unlike the two
                // decimals on the other path.
                AngleLnsum = (double)AngleLn_Int / 10.0;
                textBoxPM_PmeanFA.Text = AngleLnsum.ToString("f1");
                Application.DoEvents();

                ushort AngleN;
                int AngleN_Int;
                double AngleNsum;
                AngleN = DL645ReadReg(0x6E);
                // Register 0x6E goes through the same sign-and-magnitude decoding and is shown in
                // the PmeanFB box.
                AngleN_Int = (AngleN <= 32767) ? AngleN : 32768 - AngleN;
                AngleNsum = (double)AngleN_Int / 10.0;
                textBoxPM_PmeanFB.Text = AngleNsum.ToString("f1");
                Application.DoEvents();

                ushort FreqT;
                double FreqTsum;
                FreqT = DL645ReadReg(0x4C);
                // As on the other path, the unsigned word is in hundredths: 5000 becomes 50.00.
                FreqTsum = (double)FreqT * 0.01;
                // On 90E26, frequency is shown in the PmeanHA box, whose row
                // InitialMeasurementTabComponents relabels Freq(Hz).
                textBoxPM_PmeanHA.Text = FreqTsum.ToString("f2");
                Application.DoEvents();
            }

            // Both chip paths meet here, so the end line is logged and coloured the same way after
            // either path.
            i = richTextBoxStatus.Text.Length;
            logline = "Measuremnet finished!\r\n";
            richTextBoxStatus.AppendText(logline);
            richTextBoxStatus.Select(i, logline.Length);
            richTextBoxStatus.SelectionColor = Color.Green;
            richTextBoxStatus.SelectionLength = 0;
            richTextBoxStatus.Focus();

            // Re-enabled only after the last DoEvents, so clicks handled during the run reached a
            // disabled button.
            buttonPM_Refresh.Enabled = true;
        }

        /// <summary>
        /// Reads the voltage peaks 0xF1-0xF3 and the current peaks 0xF5-0xF7 and shows voltages
        /// scaled by uKx/100 and currents scaled by uKIx/1000.
        /// </summary>
        private void buttonVCPM_URefresh_Click(object sender, EventArgs e)
        {
            // Disabled for the same reason as the main refresh: the DoEvents calls below would
            // otherwise let a second click start a nested run.
            buttonVCPM_URefresh.Enabled = false;

            int i;
            i = richTextBoxStatus.Text.Length;
            string logline = "Measurement Start!\r\n";
            richTextBoxStatus.AppendText(logline);
            richTextBoxStatus.Select(i, logline.Length);
            richTextBoxStatus.SelectionColor = Color.Green;
            richTextBoxStatus.SelectionLength = 0;
            richTextBoxStatus.Focus();

            ushort UIscale;
            // The scale is read again for each refresh and split in the same way: the low byte is
            // the voltage exponent and the high byte the current exponent.
            UIscale = ReadUIScale();
            ushort UCL, IL;
            UCL = (ushort)(UIscale & 0xff);
            IL = (ushort)((UIscale >> 8) & 0xff);
            double uKx, uKIx;
            uKx = Math.Pow(2, UCL - 4);
            uKIx = Math.Pow(2, IL - 4);

            ushort UPeakA;
            double UPeakAv;
            UPeakA = DL645ReadReg(0xF1);
            // Each peak is a single unsigned word with no fraction register and no averaging.
            // Example: 31113 with uKx = 1 shows "311.13", and with UCL 5 it shows "622.26".
            UPeakAv = (double)UPeakA * uKx / 100;
            textBoxVCPM_UA.Text = UPeakAv.ToString("f2");
            Application.DoEvents();

            ushort UPeakB;
            double UPeakBv;
            UPeakB = DL645ReadReg(0xF2);
            UPeakBv = (double)UPeakB * uKx / 100;
            textBoxVCPM_UB.Text = UPeakBv.ToString("f2");
            Application.DoEvents();

            ushort UPeakC;
            double UPeakCv;
            UPeakC = DL645ReadReg(0xF3);
            UPeakCv = (double)UPeakC * uKx / 100;
            textBoxVCPM_UC.Text = UPeakCv.ToString("f2");
            Application.DoEvents();

            ushort IPeakA;
            double IPeakAv;
            IPeakA = DL645ReadReg(0xF5);
            // Example: 7071 with uKIx = 1 shows "7.071"; with IL 6 (uKIx = 4) it shows "28.284".
            IPeakAv = (double)IPeakA * uKIx / 1000;
            textBoxVCPM_IA.Text = IPeakAv.ToString("f3");
            Application.DoEvents();

            ushort IPeakB;
            double IPeakBv;
            IPeakB = DL645ReadReg(0xF6);
            IPeakBv = (double)IPeakB * uKIx / 1000;
            textBoxVCPM_IB.Text = IPeakBv.ToString("f3");
            Application.DoEvents();

            ushort IPeakC;
            double IPeakCv;
            IPeakC = DL645ReadReg(0xF7);
            IPeakCv = (double)IPeakC * uKIx / 1000;
            textBoxVCPM_IC.Text = IPeakCv.ToString("f3");
            Application.DoEvents();

            // The end line is coloured like the start line, so one run leaves a green pair in the
            // log.
            i = richTextBoxStatus.Text.Length;
            logline = "Measuremnet finished!\r\n";
            richTextBoxStatus.AppendText(logline);
            richTextBoxStatus.Select(i, logline.Length);
            richTextBoxStatus.SelectionColor = Color.Green;
            richTextBoxStatus.SelectionLength = 0;
            richTextBoxStatus.Focus();

            buttonVCPM_URefresh.Enabled = true;
        }

        /// <summary>
        /// Each index must exist in its combo box's item list, or setting SelectedIndex throws
        /// ArgumentOutOfRangeException. A change of index also raises SelectedIndexChanged, so any
        /// handlers on these boxes run during the reset.
        /// </summary>
        private void SetMeterConfigurationTabDefault()
        {
            comboBoxMeterConstant.SelectedIndex = 6;
            comboBoxPowerModeSwitch.SelectedIndex = 0;
            // The meter ID box gets prompt text, not an ID, so anything that reads it back gets
            // this text until the user replaces it.
            textBoxMeterID.Text = "6 Bytes of ID";
            comboBoxUScale.SelectedIndex = 4;
            comboBoxIScale.SelectedIndex = 4;
            comboBoxWT_WireType.SelectedIndex = 0;
        }

        /// <summary>
        /// The checkboxes are reset first, then the controls are set up in one of three ways:
        /// exactly "90E26", exactly "90E32AS", or any other value.
        /// </summary>
        private void InitialMeterConfigurationTabComponents()
        {
            SetParametersSettingDefault();
            if (Chip_PN == "90E26")
            {
                // The 90E26 setup swaps the power-mode and meter-constant groups for the
                // small-power-mode and wire-type groups, and hides the PDSA and PDST panels.
                groupBoxPowerMode.Visible = false;
                groupBoxMeterConstant.Visible = false;
                groupBoxSmallPowerMode.Visible = true;
                groupBoxWireType.Visible = true;
                panelPDSA.Visible = false;
                panelPDST.Visible = false;

                // The B and C rows are reused: the B voltage row becomes the single voltage and
                // the C voltage row becomes frequency (the leading spaces in "  Freq" are kept as
                // written). The other rows take L and N in place of B and C.
                labelUrmsB.Text = "Urms";
                labelUrmsC.Text = "  Freq";
                labelIrmsB.Text = "IrmsL";
                labelIrmsC.Text = "IrmsN";
                labelPmeanB.Text = "PmeanL";
                labelPmeanC.Text = "PmeanN";

                labelQmeanB.Text = "QmeanL";
                labelQmeanC.Text = "QmeanN";

                labelSmeanB.Text = "SmeanL";
                labelSmeanC.Text = "SmeanN";

                labelPFmeanB.Text = "PFmeanL";
                labelPFmeanC.Text = "PFmeanN";
            }
            else
            {
                // Every control the 90E26 setup changes is set back here, so switching from 90E26
                // to another chip undoes all of that setup.
                groupBoxSmallPowerMode.Visible = false;
                groupBoxWireType.Visible = false;
                groupBoxPowerMode.Visible = true;
                groupBoxMeterConstant.Visible = true;

                panelPDSA.Visible = true;
                panelPDST.Visible = true;

                labelUrmsB.Text = "UrmsB";
                labelUrmsC.Text = "UrmsC";
                labelIrmsB.Text = "IrmsB";
                labelIrmsC.Text = "IrmsC";
                labelPmeanB.Text = "PmeanB";
                labelPmeanC.Text = "PmeanC";

                labelQmeanB.Text = "QmeanB";
                labelQmeanC.Text = "QmeanC";

                labelSmeanB.Text = "SmeanB";
                labelSmeanC.Text = "SmeanC";

                labelPFmeanB.Text = "PFmeanB";
                labelPFmeanC.Text = "PFmeanC";
                // On 90E26 neither the SVmeanT controls nor the partial-measurement group is
                // changed, so they keep the visibility they had before.
                if (Chip_PN == "90E32AS")
                {
                    labelSVmeanT.Visible = false;
                    checkBoxSVmeanT.Visible = false;
                    groupBoxPM_PartialMeasurementModePowerControl.Visible = true;
                }
                else
                {
                    labelSVmeanT.Visible = true;
                    checkBoxSVmeanT.Visible = true;
                    groupBoxPM_PartialMeasurementModePowerControl.Visible = false;
                }

            }

        }

        private void buttonParametersSettingDefault_Click(object sender, EventArgs e)
        {
            // Uses the same reset that the tab setup runs, so the button and a chip change give
            // the same checkbox state.
            SetParametersSettingDefault();
        }

        private void buttonParametersSettingAllOn_Click(object sender, EventArgs e)
        {
            // All 24 boxes are checked, hidden ones too (SVmeanT on 90E32AS), so a hidden box
            // still ends up checked.
            checkBoxUrmsA.Checked = true;
            checkBoxIrmsA.Checked = true;
            checkBoxPmeanA.Checked = true;
            checkBoxQmeanA.Checked = true;
            checkBoxSmeanA.Checked = true;
            checkBoxPFmeanA.Checked = true;

            checkBoxUrmsB.Checked = true;
            checkBoxIrmsB.Checked = true;
            checkBoxPmeanB.Checked = true;
            checkBoxQmeanB.Checked = true;
            checkBoxSmeanB.Checked = true;
            checkBoxPFmeanB.Checked = true;

            checkBoxUrmsC.Checked = true;
            checkBoxIrmsC.Checked = true;
            checkBoxPmeanC.Checked = true;
            checkBoxQmeanC.Checked = true;
            checkBoxSmeanC.Checked = true;
            checkBoxPFmeanC.Checked = true;

            // The T row and the frequency box are part of the set, so all six of them are checked
            // along with the three phase rows.
            checkBoxPmeanT.Checked = true;
            checkBoxQmeanT.Checked = true;
            checkBoxSAmeanT.Checked = true;
            checkBoxSVmeanT.Checked = true;
            checkBoxPFmeanT.Checked = true;
            checkBoxFreq.Checked = true;
        }

        /// <summary>
        /// Puts the display checkboxes, hidden ones too, back to the designer's state: Urms and
        /// Irms of A, B and C on, the rest off.
        /// </summary>
        private void SetParametersSettingDefault()
        {
            // Each Checked assignment raises CheckedChanged only when the value actually changes,
            // so calling the reset twice raises no events the second time.
            checkBoxUrmsA.Checked = true;
            checkBoxIrmsA.Checked = true;
            checkBoxPmeanA.Checked = false;
            checkBoxQmeanA.Checked = false;
            checkBoxSmeanA.Checked = false;
            checkBoxPFmeanA.Checked = false;

            checkBoxUrmsB.Checked = true;
            checkBoxIrmsB.Checked = true;
            checkBoxPmeanB.Checked = false;
            checkBoxQmeanB.Checked = false;
            checkBoxSmeanB.Checked = false;
            checkBoxPFmeanB.Checked = false;

            checkBoxUrmsC.Checked = true;
            checkBoxIrmsC.Checked = true;
            checkBoxPmeanC.Checked = false;
            checkBoxQmeanC.Checked = false;
            checkBoxSmeanC.Checked = false;
            checkBoxPFmeanC.Checked = false;

            // All six T-row and frequency boxes are cleared, SVmeanT included even while it is
            // hidden.
            checkBoxPmeanT.Checked = false;
            checkBoxQmeanT.Checked = false;
            checkBoxSAmeanT.Checked = false;
            checkBoxSVmeanT.Checked = false;
            checkBoxPFmeanT.Checked = false;
            checkBoxFreq.Checked = false;
        }
    }
}
