// Base of the 90E26 L and N line calibration dialogs that buttonNMC25_StartCalibration_Click
// shows one after another: a label saying what the bench must apply, an input box (a step may
// hide it or show a second one), OK and Cancel. OK does the step's reads and writes through
// the Owner (the MainForm) and closes the dialog only when they are done; Cancel writes nothing.
// Steps set texts and visibility only, no sizes or places, as the form is scaled once, here.
using System;
using System.Windows.Forms;

namespace ATM90EXXGUI
{
    public class CalibrationLN : Form
    {
        protected System.Windows.Forms.Label labelTips;
        protected System.Windows.Forms.Label labelValue1;
        protected System.Windows.Forms.TextBox textBoxValue1;
        protected System.Windows.Forms.Label labelValue2;
        protected System.Windows.Forms.TextBox textBoxValue2;
        protected System.Windows.Forms.Button buttonOK;
        protected System.Windows.Forms.Button buttonCancel;

        // True for the N line, whose checksums are live during calibration.
        protected readonly bool lineN;

        protected CalibrationLN(bool lineN)
        {
            this.lineN = lineN;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelTips = new System.Windows.Forms.Label();
            this.labelValue1 = new System.Windows.Forms.Label();
            this.textBoxValue1 = new System.Windows.Forms.TextBox();
            this.labelValue2 = new System.Windows.Forms.Label();
            this.textBoxValue2 = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelTips
            // 
            this.labelTips.Location = new System.Drawing.Point(12, 12);
            this.labelTips.Name = "labelTips";
            this.labelTips.Size = new System.Drawing.Size(336, 42);
            this.labelTips.TabIndex = 0;
            // 
            // labelValue1
            // 
            this.labelValue1.AutoSize = true;
            this.labelValue1.Location = new System.Drawing.Point(12, 67);
            this.labelValue1.Name = "labelValue1";
            this.labelValue1.Size = new System.Drawing.Size(0, 12);
            this.labelValue1.TabIndex = 1;
            // 
            // textBoxValue1
            // 
            this.textBoxValue1.Location = new System.Drawing.Point(200, 64);
            this.textBoxValue1.Name = "textBoxValue1";
            this.textBoxValue1.Size = new System.Drawing.Size(148, 21);
            this.textBoxValue1.TabIndex = 2;
            // 
            // labelValue2
            // 
            this.labelValue2.AutoSize = true;
            this.labelValue2.Location = new System.Drawing.Point(12, 97);
            this.labelValue2.Name = "labelValue2";
            this.labelValue2.Size = new System.Drawing.Size(0, 12);
            this.labelValue2.TabIndex = 3;
            this.labelValue2.Visible = false;
            // 
            // textBoxValue2
            // 
            this.textBoxValue2.Location = new System.Drawing.Point(200, 94);
            this.textBoxValue2.Name = "textBoxValue2";
            this.textBoxValue2.Size = new System.Drawing.Size(148, 21);
            this.textBoxValue2.TabIndex = 4;
            this.textBoxValue2.Visible = false;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(192, 137);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(273, 137);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // CalibrationLN
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(360, 172);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.textBoxValue2);
            this.Controls.Add(this.labelValue2);
            this.Controls.Add(this.textBoxValue1);
            this.Controls.Add(this.labelValue1);
            this.Controls.Add(this.labelTips);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CalibrationLN";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        // The step's reads and writes; false keeps the dialog open.
        protected virtual bool Calibrate()
        {
            return true;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (Calibrate())
                DialogResult = DialogResult.OK;
        }

        protected MainForm Main
        {
            get { return (MainForm)Owner; }
        }

        // Writes one register; on the N line its checksum is refreshed after it.
        protected void Write(ushort addr, ushort data)
        {
            Main.DL645WriteReg(addr, data);
            if (lineN)
                Main.AutoCS(addr);
        }

        // Parses an input box; a bad entry gets the program's message box.
        protected bool Input(TextBox box, string name, out double value)
        {
            if (double.TryParse(box.Text, out value))
                return true;
            MessageBox.Show("Please correctly input the data(" + name + ")!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        // Reads the energy error in % from the input box and writes reg(error as a fraction) to
        // the line's register.
        protected bool WriteFromError(ushort addrL, ushort addrN, Func<double, int> reg)
        {
            double e;
            if (!Input(textBoxValue1, "Energy Error", out e))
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
            ushort uiScale = Main.ReadUIScale();
            double k = current ? Math.Pow(2, (uiScale >> 8) - 4) * 0.001 : Math.Pow(2, (uiScale & 0xFF) - 4) * 0.01;
            double value = Main.DL645ReadReg(addr) * k;
            if (lowWord)
                value += Main.DL645ReadReg(0x08) * k / 65536.0;
            return value;
        }
    }
}
