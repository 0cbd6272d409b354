// Base of the 90E26 L and N line calibration dialogs that buttonNMC25_StartCalibration_Click
// shows one after another: on CalibrationStep's label (what the bench must apply), OK and Cancel it
// adds an input box, which a step may hide or pair with a second one. OK does the step's reads and
// writes through the Owner (the MainForm) and closes the dialog only when they are done; Cancel
// writes nothing.
using System;
using System.Windows.Forms;

namespace ATM90EXXGUI
{
    public abstract class CalibrationLN : CalibrationStep
    {
        protected System.Windows.Forms.Label labelValue1;
        protected System.Windows.Forms.TextBox textBoxValue1;
        protected System.Windows.Forms.Label labelValue2;
        protected System.Windows.Forms.TextBox textBoxValue2;

        // True for the N line, whose checksums are live during calibration.
        protected readonly bool lineN;

        protected CalibrationLN(bool lineN)
        {
            this.lineN = lineN;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelValue1 = new System.Windows.Forms.Label();
            this.textBoxValue1 = new System.Windows.Forms.TextBox();
            this.labelValue2 = new System.Windows.Forms.Label();
            this.textBoxValue2 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labelValue1
            // 
            this.labelValue1.AutoSize = true;
            this.labelValue1.Location = new System.Drawing.Point(12, 73);
            this.labelValue1.Name = "labelValue1";
            this.labelValue1.TabIndex = 1;
            // 
            // textBoxValue1
            // 
            this.textBoxValue1.Location = new System.Drawing.Point(148, 70);
            this.textBoxValue1.Name = "textBoxValue1";
            this.textBoxValue1.Size = new System.Drawing.Size(100, 20);
            this.textBoxValue1.TabIndex = 2;
            // 
            // labelValue2
            // 
            this.labelValue2.AutoSize = true;
            this.labelValue2.Location = new System.Drawing.Point(12, 103);
            this.labelValue2.Name = "labelValue2";
            this.labelValue2.TabIndex = 3;
            this.labelValue2.Visible = false;
            // 
            // textBoxValue2
            // 
            this.textBoxValue2.Location = new System.Drawing.Point(148, 100);
            this.textBoxValue2.Name = "textBoxValue2";
            this.textBoxValue2.Size = new System.Drawing.Size(100, 20);
            this.textBoxValue2.TabIndex = 4;
            this.textBoxValue2.Visible = false;
            // 
            // CalibrationLN
            // 
            this.Controls.Add(this.textBoxValue2);
            this.Controls.Add(this.labelValue2);
            this.Controls.Add(this.textBoxValue1);
            this.Controls.Add(this.labelValue1);
            this.Name = "CalibrationLN";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        // Writes one register; on the N line its checksum is refreshed after it.
        protected void Write(ushort addr, ushort data)
        {
            Meter.DL645WriteReg(addr, data);
            if (lineN)
                Meter.AutoCS(addr);
        }

        // Reads the energy error in % from the input box and writes reg(error as a fraction) to
        // the line's register.
        protected bool WriteFromError(ushort addrL, ushort addrN, Func<double, int> reg)
        {
            double e;
            if (!ReadInput(textBoxValue1, "Energy Error", out e))
                return false;
            Write(lineN ? addrN : addrL, (ushort)reg(e / 100));
            return true;
        }

        // Reads a measured value as buttonPM_Refresh_Click does for 90E26: the register in steps of
        // 0.01 V (or 0.001 A for a current), plus 0x08, read after it, as its low word where lowWord
        // is set, times the UI-scale factor 2^(n-4) (n: ReadUIScale's low byte for voltage, high
        // byte for current).
        protected double Measured(ushort addr, bool current, bool lowWord)
        {
            ushort uiScale = Meter.ReadUIScale();
            double k = current ? Math.Pow(2, (uiScale >> 8) - 4) * 0.001 : Math.Pow(2, (uiScale & 0xFF) - 4) * 0.01;
            double value = Meter.DL645ReadReg(addr) * k;
            if (lowWord)
                value += Meter.DL645ReadReg(0x08) * k / 65536.0;
            return value;
        }
    }
}
