using System;
using System.Windows.Forms;

namespace ATM90EXXGUI
{
	/// <summary>
	/// Common part of the step dialogs that buttonNMC_StartCalibration_Click shows: a label
	/// telling what the bench must apply, OK and Cancel. OK runs Calibrate, which reads and writes
	/// the chip through the owner MainForm, and closes the dialog only when it returns true.
	/// Cancel closes it with nothing written.
	/// </summary>
	public abstract class CalibrationStep : System.Windows.Forms.Form
	{
		protected System.Windows.Forms.Label labelTip;
		protected System.Windows.Forms.Button buttonOK;
		protected System.Windows.Forms.Button buttonCancel;

		protected CalibrationStep()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.labelTip = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelTip
			// 
			this.labelTip.Location = new System.Drawing.Point(12, 12);
			this.labelTip.Name = "labelTip";
			this.labelTip.Size = new System.Drawing.Size(296, 48);
			this.labelTip.TabIndex = 0;
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(148, 135);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(72, 25);
			this.buttonOK.TabIndex = 10;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(236, 135);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(72, 25);
			this.buttonCancel.TabIndex = 11;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// CalibrationStep
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(320, 172);
			this.Controls.Add(this.labelTip);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}

		/// <summary>Reads and writes the step's registers; false keeps the dialog open.</summary>
		protected abstract bool Calibrate();

		private void buttonOK_Click(object sender, EventArgs e)
		{
			if(Calibrate())
				this.DialogResult = DialogResult.OK;
		}

		protected MainForm Meter
		{
			get { return (MainForm)this.Owner; }
		}

		/// <summary>Parses a box as the 90E26 start handler parses its fields.</summary>
		protected bool ReadInput(TextBox box, string name, out double value)
		{
			value = 0;
			try
			{
				value = Convert.ToDouble(box.Text);
			}
			catch
			{
				MessageBox.Show("Please correctly input the data(" + name + ")!","ATM90EXX GUI",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Averages ten reads of each 32-bit measurement (high word << 16 | low word, two's
		/// complement) given as high and low register pairs.
		/// </summary>
		protected long[] Average32(params ATM_REG[] pairs)
		{
			const int Samples = 10;
			long[] sum = new long[pairs.Length / 2];
			for(int i = 0; i < Samples; i++)
				for(int j = 0; j < sum.Length; j++)
					sum[j] += (int)((uint)Meter.DL645ReadReg((ushort)pairs[2 * j]) << 16 | Meter.DL645ReadReg((ushort)pairs[2 * j + 1]));
			for(int j = 0; j < sum.Length; j++)
				sum[j] /= Samples;
			return sum;
		}
	}

	/// <summary>
	/// A step on one phase that takes the energy error in % read from the bench and writes one
	/// register computed from it.
	/// </summary>
	public abstract class ErrorCalibration : CalibrationStep
	{
		private System.Windows.Forms.Label labelError;
		private System.Windows.Forms.TextBox textBoxError;
		/// <summary>0, 1 or 2 for phase A, B or C.</summary>
		protected readonly int phase;

		protected ErrorCalibration(int phase, string step, string load)
		{
			this.phase = phase;
			InitializeComponent();
			string name = "phase " + "ABC"[phase];
			this.Text = "Phase " + "ABC"[phase] + " " + step + " Calibration";
			this.labelTip.Text = "Apply Un and Ib at " + load + " to " + name + ", enter the energy error of " + name + " and click OK.";
		}

		private void InitializeComponent()
		{
			this.labelError = new System.Windows.Forms.Label();
			this.textBoxError = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// labelError
			// 
			this.labelError.AutoSize = true;
			this.labelError.Location = new System.Drawing.Point(12, 73);
			this.labelError.Name = "labelError";
			this.labelError.TabIndex = 1;
			this.labelError.Text = "Energy error (%):";
			// 
			// textBoxError
			// 
			this.textBoxError.Location = new System.Drawing.Point(148, 70);
			this.textBoxError.Name = "textBoxError";
			this.textBoxError.Size = new System.Drawing.Size(100, 20);
			this.textBoxError.TabIndex = 2;
			// 
			// ErrorCalibration
			// 
			this.Controls.Add(this.labelError);
			this.Controls.Add(this.textBoxError);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>Writes the register computed from the error in %.</summary>
		protected abstract void Write(double error);

		protected override bool Calibrate()
		{
			double dError;
			if(!ReadInput(textBoxError, "Energy Error", out dError))
				return false;
			Write(dError);
			return true;
		}
	}
}
