// 90E26 measurement calibration step: gain = old gain x reference / measured. The L line sets
// Ugain 0x31 (Urms 0x49) and IgainL 0x32 (Irms 0x48); the N line only IgainN 0x33 (IrmsN 0x68).
using System.Windows.Forms;

namespace ATM90EXXGUI
{
    public class VoltageCurrentRMSCalibrationLN : CalibrationLN
    {
        /// <summary>
        /// lineN hides the voltage row, so an N line dialog asks only for the reference current;
        /// the L line shows both rows.
        /// </summary>
        protected VoltageCurrentRMSCalibrationLN(bool lineN) : base(lineN)
        {
            InitializeComponent();
            labelValue1.Visible = !lineN;
            textBoxValue1.Visible = !lineN;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // labelTip
            // 
            this.labelTip.Text = "Apply the reference voltage Un and current Ib, then enter the reference values.";
            // 
            // labelValue1
            // 
            this.labelValue1.Text = "Voltage Un (V):";
            // 
            // labelValue2
            // 
            this.labelValue2.Text = "Current Ib (A):";
            this.labelValue2.Visible = true;
            // 
            // textBoxValue2
            // 
            this.textBoxValue2.Visible = true;
            // 
            // VoltageCurrentRMSCalibrationLN
            // 
            this.Name = "VoltageCurrentRMSCalibrationLN";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Reads the typed references, takes the measured RMS through Measured, then scales each
        /// gain register by reference / measured. It returns false without writing anything when an
        /// entry does not parse or a measurement is 0.
        /// </summary>
        protected override bool Calibrate()
        {
            // un and u start at 0 so they are assigned on the N line, where both are skipped.
            double un = 0, ib, u = 0, i;
            if (!lineN && !ReadInput(textBoxValue1, "Reference Voltage", out un))
                return false;
            if (!ReadInput(textBoxValue2, "Reference Current", out ib))
                return false;
            if (!lineN)
                u = Measured(0x49, false, true);
            // buttonPM_Refresh_Click reads IrmsN without the low word
            i = lineN ? Measured(0x68, true, false) : Measured(0x48, true, true);
            // This guards the divisions below against a zero divisor.
            if ((!lineN && u == 0) || i == 0)
            {
                MessageBox.Show("The measured value is 0!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (!lineN)
                Write(0x31, (ushort)(Meter.DL645ReadReg(0x31) * un / u));
            ushort igain = (ushort)(lineN ? 0x33 : 0x32);
            // The cast truncates. For example, an old gain of 30000 with a reference of 5 A and a
            // measurement of 5.2 A gives 30000 x 5 / 5.2 = 28846.15, which is written as 28846.
            Write(igain, (ushort)(Meter.DL645ReadReg(igain) * ib / i));
            return true;
        }
    }

    public class VoltageCurrentRMSCalibrationL : VoltageCurrentRMSCalibrationLN
    {
        public VoltageCurrentRMSCalibrationL() : base(false) { Text = "L Line Measurement Calibration"; }
    }

    public class VoltageCurrentRMSCalibrationN : VoltageCurrentRMSCalibrationLN
    {
        public VoltageCurrentRMSCalibrationN() : base(true) { Text = "N Line Measurement Calibration"; }
    }
}
