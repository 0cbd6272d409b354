// Placeholders for members that other open issues write. Each issue deletes its entries;
// the file goes with the last.
using System;
using System.Windows.Forms;

namespace ATM90EXXGUI
{
    public partial class MainForm : Form
    {
        private void buttonDMC_Set_Click(object sender, EventArgs e) { throw new NotImplementedException("pending"); }
        private void buttonFM_Set_Click(object sender, EventArgs e) { throw new NotImplementedException("pending"); }
        private void buttonGetID_Click(object sender, EventArgs e) { throw new NotImplementedException("pending"); }
        private void buttonNCD_Set_Click(object sender, EventArgs e) { throw new NotImplementedException("pending"); }
        private void buttonOVOC_Set_Click(object sender, EventArgs e) { throw new NotImplementedException("pending"); }
        private void buttonPMMPC_Set_Click(object sender, EventArgs e) { throw new NotImplementedException("pending"); }
        private void buttonParametersSettingRead_Click(object sender, EventArgs e) { throw new NotImplementedException("pending"); }
        private void buttonParametersSettingSet_Click(object sender, EventArgs e) { throw new NotImplementedException("pending"); }
        private void buttonPowerModeSet_Click(object sender, EventArgs e) { throw new NotImplementedException("pending"); }
        private void buttonReadPinStatus_Click(object sender, EventArgs e) { throw new NotImplementedException("pending"); }
        private void buttonRegister1_set_Click(object sender, EventArgs e) { throw new NotImplementedException("pending"); }
        private void buttonRegister2_set_Click(object sender, EventArgs e) { throw new NotImplementedException("pending"); }
        private void buttonSTSE25_Set_Click(object sender, EventArgs e) { throw new NotImplementedException("pending"); }
        private void buttonSetID_Click(object sender, EventArgs e) { throw new NotImplementedException("pending"); }
        private void buttonVCP_Set_Click(object sender, EventArgs e) { throw new NotImplementedException("pending"); }
        private void buttonZC_DisableAll_Click(object sender, EventArgs e) { throw new NotImplementedException("pending"); }
        private void buttonZC_Set_Click(object sender, EventArgs e) { throw new NotImplementedException("pending"); }
    }

    public class PowerOffsetCalibrationL : Form { public PowerOffsetCalibrationL() { throw new NotImplementedException("pending"); } }
    public class EnergyCalibrationL : Form { public EnergyCalibrationL() { throw new NotImplementedException("pending"); } }
    public class PhaseCalibrationL : Form { public PhaseCalibrationL() { throw new NotImplementedException("pending"); } }
    public class VoltageCurrentRMSCalibrationL : Form { public VoltageCurrentRMSCalibrationL() { throw new NotImplementedException("pending"); } }
    public class PowerOffsetCalibrationN : Form { public PowerOffsetCalibrationN() { throw new NotImplementedException("pending"); } }
    public class EnergyCalibrationN : Form { public EnergyCalibrationN() { throw new NotImplementedException("pending"); } }
    public class PhaseCalibrationN : Form { public PhaseCalibrationN() { throw new NotImplementedException("pending"); } }
    public class VoltageCurrentRMSCalibrationN : Form { public VoltageCurrentRMSCalibrationN() { throw new NotImplementedException("pending"); } }
    public class RegisterBits90E26 : Form { public RegisterBits90E26() { throw new NotImplementedException("pending"); } }
    public class RegisterBits90E32AS : Form { public RegisterBits90E32AS() { throw new NotImplementedException("pending"); } }
    public class RegisterBitsOthers : Form { public RegisterBitsOthers() { throw new NotImplementedException("pending"); } }
}
