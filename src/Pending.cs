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

    public class VoltageCurrentCalibration : Form { public VoltageCurrentCalibration() { throw new NotImplementedException("pending"); } }
    public class CurrentOffsetCalibration : Form { public CurrentOffsetCalibration() { throw new NotImplementedException("pending"); } }
    public class PowerOffsetCalibration : Form { public PowerOffsetCalibration() { throw new NotImplementedException("pending"); } }
    public class EnergyCalibrationPA : Form { public EnergyCalibrationPA() { throw new NotImplementedException("pending"); } }
    public class PhaseCalibrationPA : Form { public PhaseCalibrationPA() { throw new NotImplementedException("pending"); } }
    public class EnergyCalibrationPB : Form { public EnergyCalibrationPB() { throw new NotImplementedException("pending"); } }
    public class PhaseCalibrationPB : Form { public PhaseCalibrationPB() { throw new NotImplementedException("pending"); } }
    public class EnergyCalibrationPC : Form { public EnergyCalibrationPC() { throw new NotImplementedException("pending"); } }
    public class PhaseCalibrationPC : Form { public PhaseCalibrationPC() { throw new NotImplementedException("pending"); } }
    public class RegisterBits90E26 : Form { public RegisterBits90E26() { throw new NotImplementedException("pending"); } }
    public class RegisterBits90E32AS : Form { public RegisterBits90E32AS() { throw new NotImplementedException("pending"); } }
    public class RegisterBitsOthers : Form { public RegisterBitsOthers() { throw new NotImplementedException("pending"); } }
}
