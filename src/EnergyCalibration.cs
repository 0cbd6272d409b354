namespace ATM90EXXGUI
{
	/// <summary>
	/// Energy gain step at PF 1.0 on one phase: gain = two's complement of
	/// (-e / (1 + e) x 2^15), e the energy error, into PQGainA-C (0x47, 0x49, 0x4B).
	/// </summary>
	public class EnergyCalibration : ErrorCalibration
	{
		public EnergyCalibration(int phase) : base(phase, "Energy", "PF = 1.0")
		{
		}

		protected override void Write(double error)
		{
			double e = error / 100;
			Meter.DL645WriteReg((ushort)(0x47 + 2 * phase), (ushort)(int)(-e / (1 + e) * 32768));
		}
	}

	public class EnergyCalibrationPA : EnergyCalibration { public EnergyCalibrationPA() : base(0) { } }
	public class EnergyCalibrationPB : EnergyCalibration { public EnergyCalibrationPB() : base(1) { } }
	public class EnergyCalibrationPC : EnergyCalibration { public EnergyCalibrationPC() : base(2) { } }
}
