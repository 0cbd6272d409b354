// 90E26 measurement calibration step: gain = old gain x reference / measured. The L line sets
// Ugain 0x31 (Urms 0x49) and IgainL 0x32 (Irms 0x48); the N line only IgainN 0x33 (IrmsN 0x68).
using System.Windows.Forms;

namespace ATM90EXXGUI
{
    public class VoltageCurrentRMSCalibrationLN : CalibrationLN
    {
        private System.Windows.Forms.Label labelVoltage;
        private System.Windows.Forms.TextBox textBoxVoltage;

        protected VoltageCurrentRMSCalibrationLN(bool lineN) : base(lineN)
        {
            InitializeComponent();
            labelVoltage.Visible = !lineN;
            textBoxVoltage.Visible = !lineN;
        }

        private void InitializeComponent()
        {
            this.labelVoltage = new System.Windows.Forms.Label();
            this.textBoxVoltage = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labelTips
            // 
            this.labelTips.Text = "Apply the reference voltage Un and current Ib, then enter them.";
            // 
            // labelValue
            // 
            this.labelValue.Location = new System.Drawing.Point(12, 97);
            this.labelValue.Text = "Reference current Ib (A)";
            // 
            // textBoxValue
            // 
            this.textBoxValue.Location = new System.Drawing.Point(200, 94);
            // 
            // labelVoltage
            // 
            this.labelVoltage.AutoSize = true;
            this.labelVoltage.Location = new System.Drawing.Point(12, 67);
            this.labelVoltage.Name = "labelVoltage";
            this.labelVoltage.Size = new System.Drawing.Size(0, 12);
            this.labelVoltage.TabIndex = 1;
            this.labelVoltage.Text = "Reference voltage Un (V)";
            // 
            // textBoxVoltage
            // 
            this.textBoxVoltage.Location = new System.Drawing.Point(200, 64);
            this.textBoxVoltage.Name = "textBoxVoltage";
            this.textBoxVoltage.Size = new System.Drawing.Size(148, 21);
            this.textBoxVoltage.TabIndex = 1;
            // 
            // VoltageCurrentRMSCalibrationLN
            // 
            this.ClientSize = new System.Drawing.Size(360, 180);
            this.Controls.Add(this.textBoxVoltage);
            this.Controls.Add(this.labelVoltage);
            this.Name = "VoltageCurrentRMSCalibrationLN";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override bool Calibrate()
        {
            double un = 0, ib, u = 0, i;
            if (!lineN && !Input(textBoxVoltage, "Reference Voltage", out un))
                return false;
            if (!Input(textBoxValue, "Reference Current", out ib))
                return false;
            if (!lineN)
                u = Measured(0x49, false, true);
            // buttonPM_Refresh_Click reads IrmsN without the low word
            i = lineN ? Measured(0x68, true, false) : Measured(0x48, true, true);
            if ((!lineN && u == 0) || i == 0)
            {
                MessageBox.Show("The measured value is 0!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (!lineN)
                Write(0x31, (ushort)(Main.DL645ReadReg(0x31) * un / u));
            ushort igain = (ushort)(lineN ? 0x33 : 0x32);
            Write(igain, (ushort)(Main.DL645ReadReg(igain) * ib / i));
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
