namespace ATM90EXXGUI
{
	/// <summary>
	/// Current offset step, voltage applied and no current: for A, B and C the averaged 32-bit
	/// Irms, shifted right 7, two's complement, low 16 bits into IoffsetA-C (0x64, 0x68, 0x6C).
	/// </summary>
	public class CurrentOffsetCalibration : CalibrationStep
	{
		public CurrentOffsetCalibration()
		{
			this.labelTip.Text = "Apply the voltage Un to phases A, B and C with no current (I = 0), then click OK to calibrate the current offsets.";
			this.Text = "Current Offset Calibration";
		}

		protected override bool Calibrate()
		{
			long[] irms = Average32(ATM_REG.IrmsA, ATM_REG.IrmsA_L, ATM_REG.IrmsB, ATM_REG.IrmsB_L, ATM_REG.IrmsC, ATM_REG.IrmsC_L);
			for(int i = 0; i < 3; i++)
				Meter.DL645WriteReg((ushort)(0x64 + 4 * i), (ushort)-(irms[i] >> 7));
			return true;
		}
	}

	/// <summary>
	/// Power offset step, voltage applied and no current: for A, B and C the averaged 32-bit
	/// active and reactive power into PoffsetX and QoffsetX (0x41-0x46). 90E36A scales by
	/// 100000/65536 and shifts right 8 before the two's complement; 90E32AS, told by 0x7F reading
	/// 0x55AA (written by ResetReg01To1d for that chip alone), takes the two's complement as is.
	/// </summary>
	public class PowerOffsetCalibration : CalibrationStep
	{
		public PowerOffsetCalibration()
		{
			this.labelTip.Text = "Apply the voltage Un to phases A, B and C with no current (I = 0), then click OK to calibrate the power offsets.";
			this.Text = "Power Offset Calibration";
		}

		protected override bool Calibrate()
		{
			bool b32AS = Meter.DL645ReadReg(0x7F) == 0x55AA;
			long[] power = Average32(ATM_REG.PmeanA, ATM_REG.PmeanA_L, ATM_REG.QmeanA, ATM_REG.QmeanA_L,
			                         ATM_REG.PmeanB, ATM_REG.PmeanB_L, ATM_REG.QmeanB, ATM_REG.QmeanB_L,
			                         ATM_REG.PmeanC, ATM_REG.PmeanC_L, ATM_REG.QmeanC, ATM_REG.QmeanC_L);
			for(int i = 0; i < 6; i++)
			{
				long offset = b32AS ? power[i] : (power[i] * 100000 / 65536) >> 8;
				Meter.DL645WriteReg((ushort)(0x41 + i), (ushort)-offset);
			}
			return true;
		}
	}
}
