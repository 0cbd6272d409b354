using System;

namespace ATM90EXXGUI
{
	/// <summary>
	/// Phase step at PF 0.5 inductive on one phase: e x 3763.739 at 50 Hz or e x 3136.449 at
	/// 60 Hz (bit 12 of MMode0, 0x33, as Wr_all_cal_reg set it), e the energy error (0.95 % gives
	/// 35.76, 0024H), rounded,
	/// sign in bit 15 and magnitude in the low bits, into PhiA-C (0x48, 0x4A, 0x4C).
	/// </summary>
	public class PhaseCalibration : ErrorCalibration
	{
		public PhaseCalibration(int phase) : base(phase, "Phase", "PF = 0.5 inductive")
		{
		}

		protected override void Write(double error)
		{
			double dGain = ((Meter.DL645ReadReg(0x33) & 0x1000) != 0) ? 3136.449 : 3763.739;
			int phi = (int)Math.Round(error / 100 * dGain);
			Meter.DL645WriteReg((ushort)(0x48 + 2 * phase), (ushort)((phi < 0) ? 0x8000 | -phi : phi));
		}
	}

	public class PhaseCalibrationPA : PhaseCalibration { public PhaseCalibrationPA() : base(0) { } }
	public class PhaseCalibrationPB : PhaseCalibration { public PhaseCalibrationPB() : base(1) { } }
	public class PhaseCalibrationPC : PhaseCalibration { public PhaseCalibrationPC() : base(2) { } }
}
