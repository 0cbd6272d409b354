// 90E26 power offset calibration step (current circuit open): OK runs MainForm.PQmean, which
// averages Pmean/Qmean and writes the L or N line's power offsets.
namespace ATM90EXXGUI
{
    public class PowerOffsetCalibrationLN : CalibrationLN
    {
        protected PowerOffsetCalibrationLN(bool lineN) : base(lineN)
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // labelTip
            // 
            this.labelTip.Text = "Apply the reference voltage Un with the current circuit open, then click OK to measure the power offsets.";
            // 
            // labelValue1
            // 
            this.labelValue1.Visible = false;
            // 
            // textBoxValue1
            // 
            this.textBoxValue1.Visible = false;
            // 
            // PowerOffsetCalibrationLN
            // 
            this.Name = "PowerOffsetCalibrationLN";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override bool Calibrate()
        {
            Meter.PQmean();
            if (lineN)
            {
                // PoffsetN 0x39 and QoffsetN 0x3A
                Meter.AutoCS(0x39);
                Meter.AutoCS(0x3A);
            }
            return true;
        }
    }

    public class PowerOffsetCalibrationL : PowerOffsetCalibrationLN
    {
        public PowerOffsetCalibrationL() : base(false) { Text = "L Line Power Offset Calibration"; }
    }

    public class PowerOffsetCalibrationN : PowerOffsetCalibrationLN
    {
        public PowerOffsetCalibrationN() : base(true) { Text = "N Line Power Offset Calibration"; }
    }
}
