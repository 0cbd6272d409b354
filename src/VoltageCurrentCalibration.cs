using System;
using System.Windows.Forms;

namespace ATM90EXXGUI
{
	/// <summary>
	/// First calibration step: Un and Ib applied to all three phases. Each of UgainA-C and
	/// IgainA-C becomes old gain x reference / measured, the measured value read as
	/// buttonPM_Refresh_Click reads it.
	/// </summary>
	public class VoltageCurrentCalibration : CalibrationStep
	{
		private System.Windows.Forms.Label labelUn;
		private System.Windows.Forms.TextBox textBoxUn;
		private System.Windows.Forms.Label labelIb;
		private System.Windows.Forms.TextBox textBoxIb;

		public VoltageCurrentCalibration()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.labelUn = new System.Windows.Forms.Label();
			this.textBoxUn = new System.Windows.Forms.TextBox();
			this.labelIb = new System.Windows.Forms.Label();
			this.textBoxIb = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// labelTip
			// 
			this.labelTip.Text = "Apply the reference voltage Un and current Ib at PF = 1.0 to phases A, B and C, enter them and click OK.";
			// 
			// labelUn
			// 
			this.labelUn.AutoSize = true;
			this.labelUn.Location = new System.Drawing.Point(12, 73);
			this.labelUn.Name = "labelUn";
			this.labelUn.TabIndex = 1;
			this.labelUn.Text = "Voltage Un (V):";
			// 
			// textBoxUn
			// 
			this.textBoxUn.Location = new System.Drawing.Point(148, 70);
			this.textBoxUn.Name = "textBoxUn";
			this.textBoxUn.Size = new System.Drawing.Size(100, 20);
			this.textBoxUn.TabIndex = 2;
			// 
			// labelIb
			// 
			this.labelIb.AutoSize = true;
			this.labelIb.Location = new System.Drawing.Point(12, 103);
			this.labelIb.Name = "labelIb";
			this.labelIb.TabIndex = 3;
			this.labelIb.Text = "Current Ib (A):";
			// 
			// textBoxIb
			// 
			this.textBoxIb.Location = new System.Drawing.Point(148, 100);
			this.textBoxIb.Name = "textBoxIb";
			this.textBoxIb.Size = new System.Drawing.Size(100, 20);
			this.textBoxIb.TabIndex = 4;
			// 
			// VoltageCurrentCalibration
			// 
			this.Controls.Add(this.labelUn);
			this.Controls.Add(this.textBoxUn);
			this.Controls.Add(this.labelIb);
			this.Controls.Add(this.textBoxIb);
			this.Name = "VoltageCurrentCalibration";
			this.Text = "Voltage and Current Calibration";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		protected override bool Calibrate()
		{
			double dUn, dIb;
			if(!ReadInput(textBoxUn, "Un", out dUn) || !ReadInput(textBoxIb, "Ib", out dIb))
				return false;

			ushort UIscale = Meter.ReadUIScale();
			double uKx = Math.Pow(2, (UIscale & 0xff) - 4);
			double uKIx = Math.Pow(2, ((UIscale >> 8) & 0xff) - 4);

			// Urms of A, B, C in 0.01 V, then Irms in 0.001 A, each with its low word. All six are
			// read before anything is written, so a measured 0 leaves every gain as it was.
			ATM_REG[] regs = { ATM_REG.UrmsA, ATM_REG.UrmsA_L, ATM_REG.UrmsB, ATM_REG.UrmsB_L, ATM_REG.UrmsC, ATM_REG.UrmsC_L,
			                   ATM_REG.IrmsA, ATM_REG.IrmsA_L, ATM_REG.IrmsB, ATM_REG.IrmsB_L, ATM_REG.IrmsC, ATM_REG.IrmsC_L };
			double[] measured = new double[6];
			for(int i = 0; i < 6; i++)
			{
				double unit = (i < 3) ? uKx * 0.01 : uKIx * 0.001;
				measured[i] = Meter.DL645ReadReg((ushort)regs[2 * i]) * unit + Meter.DL645ReadReg((ushort)regs[2 * i + 1]) * unit / 65536.0;
				if(measured[i] == 0)
				{
					MessageBox.Show("The measured " + regs[2 * i] + " is 0!","ATM90EXX GUI",MessageBoxButtons.OK,MessageBoxIcon.Error);
					return false;
				}
			}

			// UgainX at 0x61 + 4 * phase, IgainX right after it.
			for(int i = 0; i < 6; i++)
			{
				ushort addr = (ushort)(0x61 + 4 * (i % 3) + i / 3);
				double reference = (i < 3) ? dUn : dIb;
				Meter.DL645WriteReg(addr, (ushort)(Meter.DL645ReadReg(addr) * reference / measured[i]));
			}
			return true;
		}
	}
}
