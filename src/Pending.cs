// Placeholders for members that other open issues write. Each issue deletes its entries;
// the file goes with the last.
using System;
using System.Windows.Forms;

namespace ATM90EXXGUI
{
    public partial class MainForm : Form
    {
    }

    public class VoltageCurrentCalibration : Form { public VoltageCurrentCalibration() { throw new NotImplementedException("pending"); } }
    public class CurrentOffsetCalibration : Form { public CurrentOffsetCalibration() { throw new NotImplementedException("pending"); } }
    public class PowerOffsetCalibration : Form { public PowerOffsetCalibration() { throw new NotImplementedException("pending"); } }
    public class EnergyCalibrationPA : Form { public EnergyCalibrationPA() { throw new NotImplementedException("pending"); } }
    public class PhaseCalibrationPA : Form { public PhaseCalibrationPA() { throw new NotImplementedException("pending"); } }
    public class EnergyCalibrationPB : Form { public EnergyCalibrationPB() { throw new NotImplementedException("pending"); } }
    public class PhaseCalibrationPB : Form { public PhaseCalibrationPB() { throw new NotImplementedException("pending"); } }
    public class EnergyCalibrationPC : Form { public EnergyCalibrationPC() { throw new NotImplementedException("pending"); } }
    public class PhaseCalibrationPC : Form { public PhaseCalibrationPC() { throw new NotImplementedException("pending"); } }
    public class PowerOffsetCalibrationL : Form { public PowerOffsetCalibrationL() { throw new NotImplementedException("pending"); } }
    public class EnergyCalibrationL : Form { public EnergyCalibrationL() { throw new NotImplementedException("pending"); } }
    public class PhaseCalibrationL : Form { public PhaseCalibrationL() { throw new NotImplementedException("pending"); } }
    public class VoltageCurrentRMSCalibrationL : Form { public VoltageCurrentRMSCalibrationL() { throw new NotImplementedException("pending"); } }
    public class PowerOffsetCalibrationN : Form { public PowerOffsetCalibrationN() { throw new NotImplementedException("pending"); } }
    public class EnergyCalibrationN : Form { public EnergyCalibrationN() { throw new NotImplementedException("pending"); } }
    public class PhaseCalibrationN : Form { public PhaseCalibrationN() { throw new NotImplementedException("pending"); } }
    public class VoltageCurrentRMSCalibrationN : Form { public VoltageCurrentRMSCalibrationN() { throw new NotImplementedException("pending"); } }
}
