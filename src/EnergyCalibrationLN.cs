// 90E26 energy gain calibration step (Un, Ib, PF 1.0): the energy error e in % gives Lgain 0x23
// (Ngain 0x25) = two's complement form of -e/(1+e) x 2^15.
namespace ATM90EXXGUI
{
    public class EnergyCalibrationLN : CalibrationLN
    {
        protected EnergyCalibrationLN(bool lineN) : base(lineN)
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // labelTip
            // 
            this.labelTip.Text = "Apply the reference voltage Un and current Ib at PF 1.0, then enter the energy error.";
            // 
            // labelValue1
            // 
            this.labelValue1.Text = "Energy error (%)";
            // 
            // EnergyCalibrationLN
            // 
            this.Name = "EnergyCalibrationLN";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override bool Calibrate()
        {
            // e = -13.78 % gives 0x1475
            return WriteFromError(0x23, 0x25, e =>
            {
                double r = -e / (1 + e);
                return (int)(r >= 0 ? r * 32768 : 65536 + r * 32768);
            });
        }
    }

    public class EnergyCalibrationL : EnergyCalibrationLN
    {
        public EnergyCalibrationL() : base(false) { Text = "L Line Energy Gain Calibration"; }
    }

    public class EnergyCalibrationN : EnergyCalibrationLN
    {
        public EnergyCalibrationN() : base(true) { Text = "N Line Energy Gain Calibration"; }
    }
}
