// 90E26 phase angle calibration step (Un, Ib, PF 0.5 inductive, 50 Hz): the energy error e in %
// gives Lphi 0x24 (Nphi 0x26) = e x 3763.74, sign in bit 15 and magnitude in bits 9:0.
using System;

namespace ATM90EXXGUI
{
    public class PhaseCalibrationLN : CalibrationLN
    {
        protected PhaseCalibrationLN(bool lineN) : base(lineN)
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // labelTip
            // 
            this.labelTip.Text = "Apply the reference voltage Un and current Ib at PF 0.5 inductive (50 Hz), then enter the energy error.";
            // 
            // labelValue1
            // 
            this.labelValue1.Text = "Energy error (%)";
            // 
            // PhaseCalibrationLN
            // 
            this.Name = "PhaseCalibrationLN";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override bool Calibrate()
        {
            // e = 0.95 % gives 0x0024
            return WriteFromError(0x24, 0x26, e =>
            {
                int phi = (int)Math.Round(e * 3763.74);
                return (phi < 0 ? 0x8000 : 0) | (Math.Abs(phi) & 0x3FF);
            });
        }
    }

    public class PhaseCalibrationL : PhaseCalibrationLN
    {
        public PhaseCalibrationL() : base(false) { Text = "L Line Phase Angle Calibration"; }
    }

    public class PhaseCalibrationN : PhaseCalibrationLN
    {
        public PhaseCalibrationN() : base(true) { Text = "N Line Phase Angle Calibration"; }
    }
}
