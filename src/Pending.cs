// Placeholders for members that other open issues write. Each issue deletes its entries;
// the file goes with the last.
using System;
using System.Windows.Forms;

namespace ATM90EXXGUI
{
    public partial class MainForm : Form
    {
    }

    public class PowerOffsetCalibrationL : Form { public PowerOffsetCalibrationL() { throw new NotImplementedException("pending"); } }
    public class EnergyCalibrationL : Form { public EnergyCalibrationL() { throw new NotImplementedException("pending"); } }
    public class PhaseCalibrationL : Form { public PhaseCalibrationL() { throw new NotImplementedException("pending"); } }
    public class VoltageCurrentRMSCalibrationL : Form { public VoltageCurrentRMSCalibrationL() { throw new NotImplementedException("pending"); } }
    public class PowerOffsetCalibrationN : Form { public PowerOffsetCalibrationN() { throw new NotImplementedException("pending"); } }
    public class EnergyCalibrationN : Form { public EnergyCalibrationN() { throw new NotImplementedException("pending"); } }
    public class PhaseCalibrationN : Form { public PhaseCalibrationN() { throw new NotImplementedException("pending"); } }
    public class VoltageCurrentRMSCalibrationN : Form { public VoltageCurrentRMSCalibrationN() { throw new NotImplementedException("pending"); } }
}
