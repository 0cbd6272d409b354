namespace ATM90EXXGUI
{
    partial class MainForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label93 = new System.Windows.Forms.Label();
            this.groupBoxSerialPort = new System.Windows.Forms.GroupBox();
            this.labelChipPN = new System.Windows.Forms.Label();
            this.labelLight = new System.Windows.Forms.Label();
            this.buttonSetCom = new System.Windows.Forms.Button();
            this.labelBaudRate = new System.Windows.Forms.Label();
            this.comboBoxBaudRate = new System.Windows.Forms.ComboBox();
            this.labelComPortName = new System.Windows.Forms.Label();
            this.comboBoxComPortName = new System.Windows.Forms.ComboBox();
            this.tabPageTempCompensation = new System.Windows.Forms.TabPage();
            this.groupBoxUGainTempCompensation = new System.Windows.Forms.GroupBox();
            this.buttonUGainTC_set = new System.Windows.Forms.Button();
            this.textBoxTGainC = new System.Windows.Forms.TextBox();
            this.buttonUGainTB_set = new System.Windows.Forms.Button();
            this.textBoxTGainB = new System.Windows.Forms.TextBox();
            this.buttonUGainTA_set = new System.Windows.Forms.Button();
            this.textBoxTGainA = new System.Windows.Forms.TextBox();
            this.label163 = new System.Windows.Forms.Label();
            this.textBoxT0 = new System.Windows.Forms.TextBox();
            this.label172 = new System.Windows.Forms.Label();
            this.groupBoxTempSensorConfigure = new System.Windows.Forms.GroupBox();
            this.buttonTSC_set = new System.Windows.Forms.Button();
            this.groupBoxReferenceVoltagebasedTempCompensation = new System.Windows.Forms.GroupBox();
            this.buttonRVBTC_set = new System.Windows.Forms.Button();
            this.buttonRVBTC_default = new System.Windows.Forms.Button();
            this.textBox201 = new System.Windows.Forms.TextBox();
            this.label154 = new System.Windows.Forms.Label();
            this.textBox205H = new System.Windows.Forms.TextBox();
            this.label124 = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.textBox205L = new System.Windows.Forms.TextBox();
            this.label127 = new System.Windows.Forms.Label();
            this.label128 = new System.Windows.Forms.Label();
            this.textBox204H = new System.Windows.Forms.TextBox();
            this.label129 = new System.Windows.Forms.Label();
            this.label131 = new System.Windows.Forms.Label();
            this.textBox204L = new System.Windows.Forms.TextBox();
            this.label133 = new System.Windows.Forms.Label();
            this.label135 = new System.Windows.Forms.Label();
            this.textBox203H = new System.Windows.Forms.TextBox();
            this.label137 = new System.Windows.Forms.Label();
            this.label139 = new System.Windows.Forms.Label();
            this.textBox203L = new System.Windows.Forms.TextBox();
            this.label141 = new System.Windows.Forms.Label();
            this.label143 = new System.Windows.Forms.Label();
            this.textBox202H = new System.Windows.Forms.TextBox();
            this.label145 = new System.Windows.Forms.Label();
            this.label147 = new System.Windows.Forms.Label();
            this.textBox202L = new System.Windows.Forms.TextBox();
            this.label149 = new System.Windows.Forms.Label();
            this.label151 = new System.Windows.Forms.Label();
            this.textBox206L = new System.Windows.Forms.TextBox();
            this.label116 = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.textBox206H = new System.Windows.Forms.TextBox();
            this.label120 = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.textBox207L = new System.Windows.Forms.TextBox();
            this.label107 = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.textBox207H = new System.Windows.Forms.TextBox();
            this.label112 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.textBox208L = new System.Windows.Forms.TextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.textBox208H = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.textBox209L = new System.Windows.Forms.TextBox();
            this.label96 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.textBox209H = new System.Windows.Forms.TextBox();
            this.label95 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.comboBoxNMCMeterConstant = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.comboBoxNMC_VoltagePGAGain = new System.Windows.Forms.ComboBox();
            this.comboBoxNMCCurrentScale = new System.Windows.Forms.ComboBox();
            this.label202 = new System.Windows.Forms.Label();
            this.label203 = new System.Windows.Forms.Label();
            this.comboBoxNMCVoltageScale = new System.Windows.Forms.ComboBox();
            this.buttonNMC_StartCalibration = new System.Windows.Forms.Button();
            this.label85 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.groupBoxNMC_Calibration = new System.Windows.Forms.GroupBox();
            this.checkBoxNMC_Current = new System.Windows.Forms.CheckBox();
            this.checkBoxNMC_Power = new System.Windows.Forms.CheckBox();
            this.checkBoxNMC_Measurement = new System.Windows.Forms.CheckBox();
            this.groupBoxPinStatus = new System.Windows.Forms.GroupBox();
            this.buttonReadPinStatus = new System.Windows.Forms.Button();
            this.textBoxWarnout = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBoxIRQ0 = new System.Windows.Forms.TextBox();
            this.labelIRQ0 = new System.Windows.Forms.Label();
            this.textBoxIRQ1 = new System.Windows.Forms.TextBox();
            this.labelIRQ1 = new System.Windows.Forms.Label();
            this.groupBoxNormalModeCalibration = new System.Windows.Forms.GroupBox();
            this.groupBoxNMC_Configuration = new System.Windows.Forms.GroupBox();
            this.comboBoxNMC_CurrentPGAGain = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBoxNMC_CurrentSamplingType = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBoxNMC_GridFrequency = new System.Windows.Forms.ComboBox();
            this.labelNMC_WireType = new System.Windows.Forms.Label();
            this.comboBoxNMC_WireType = new System.Windows.Forms.ComboBox();
            this.tabPageCalibration = new System.Windows.Forms.TabPage();
            this.label240 = new System.Windows.Forms.Label();
            this.label242 = new System.Windows.Forms.Label();
            this.label241 = new System.Windows.Forms.Label();
            this.textBoxI1 = new System.Windows.Forms.TextBox();
            this.groupBoxPhiFreqCompensation = new System.Windows.Forms.GroupBox();
            this.textBoxError_F0 = new System.Windows.Forms.TextBox();
            this.label243 = new System.Windows.Forms.Label();
            this.label244 = new System.Windows.Forms.Label();
            this.label245 = new System.Windows.Forms.Label();
            this.label246 = new System.Windows.Forms.Label();
            this.label247 = new System.Windows.Forms.Label();
            this.label248 = new System.Windows.Forms.Label();
            this.buttonPhiFreqCompensation_Set = new System.Windows.Forms.Button();
            this.textBoxError_F1 = new System.Windows.Forms.TextBox();
            this.textBoxF0 = new System.Windows.Forms.TextBox();
            this.textBoxF1 = new System.Windows.Forms.TextBox();
            this.label236 = new System.Windows.Forms.Label();
            this.groupBoxGainIrmsCompensation = new System.Windows.Forms.GroupBox();
            this.label199 = new System.Windows.Forms.Label();
            this.label189 = new System.Windows.Forms.Label();
            this.label187 = new System.Windows.Forms.Label();
            this.buttonGIC_Set = new System.Windows.Forms.Button();
            this.textBoxGIC_EI0C = new System.Windows.Forms.TextBox();
            this.label251 = new System.Windows.Forms.Label();
            this.textBoxGIC_EI1A = new System.Windows.Forms.TextBox();
            this.label252 = new System.Windows.Forms.Label();
            this.label239 = new System.Windows.Forms.Label();
            this.textBoxGIC_EIMinC = new System.Windows.Forms.TextBox();
            this.textBoxGIC_IMinC = new System.Windows.Forms.TextBox();
            this.textBoxGIC_EI0A = new System.Windows.Forms.TextBox();
            this.label234 = new System.Windows.Forms.Label();
            this.label255 = new System.Windows.Forms.Label();
            this.textBoxGIC_IMaxA = new System.Windows.Forms.TextBox();
            this.label256 = new System.Windows.Forms.Label();
            this.textBoxGIC_EIMaxA = new System.Windows.Forms.TextBox();
            this.textBoxGIC_EIMaxC = new System.Windows.Forms.TextBox();
            this.label232 = new System.Windows.Forms.Label();
            this.textBoxGIC_IMaxC = new System.Windows.Forms.TextBox();
            this.label231 = new System.Windows.Forms.Label();
            this.label258 = new System.Windows.Forms.Label();
            this.textBoxGIC_IMinA = new System.Windows.Forms.TextBox();
            this.textBoxGIC_EIMinA = new System.Windows.Forms.TextBox();
            this.label263 = new System.Windows.Forms.Label();
            this.label184 = new System.Windows.Forms.Label();
            this.textBoxGIC_EI1C = new System.Windows.Forms.TextBox();
            this.label183 = new System.Windows.Forms.Label();
            this.label217 = new System.Windows.Forms.Label();
            this.textBoxGIC_EI1B = new System.Windows.Forms.TextBox();
            this.label218 = new System.Windows.Forms.Label();
            this.label229 = new System.Windows.Forms.Label();
            this.textBoxGIC_EIMinB = new System.Windows.Forms.TextBox();
            this.textBoxGIC_IMinB = new System.Windows.Forms.TextBox();
            this.textBoxGIC_EI0B = new System.Windows.Forms.TextBox();
            this.label224 = new System.Windows.Forms.Label();
            this.label221 = new System.Windows.Forms.Label();
            this.textBoxGIC_IMaxB = new System.Windows.Forms.TextBox();
            this.label222 = new System.Windows.Forms.Label();
            this.textBoxGIC_EIMaxB = new System.Windows.Forms.TextBox();
            this.label237 = new System.Windows.Forms.Label();
            this.label238 = new System.Windows.Forms.Label();
            this.textBoxI0 = new System.Windows.Forms.TextBox();
            this.label235 = new System.Windows.Forms.Label();
            this.label264 = new System.Windows.Forms.Label();
            this.textBoxPIC_EIMaxB = new System.Windows.Forms.TextBox();
            this.label233 = new System.Windows.Forms.Label();
            this.label181 = new System.Windows.Forms.Label();
            this.label182 = new System.Windows.Forms.Label();
            this.label185 = new System.Windows.Forms.Label();
            this.label186 = new System.Windows.Forms.Label();
            this.label207 = new System.Windows.Forms.Label();
            this.textBoxTHDNIC = new System.Windows.Forms.TextBox();
            this.groupboxSendData = new System.Windows.Forms.GroupBox();
            this.textBoxSendData = new System.Windows.Forms.TextBox();
            this.groupBoxReceiveData = new System.Windows.Forms.GroupBox();
            this.textBoxReceiveData = new System.Windows.Forms.TextBox();
            this.label208 = new System.Windows.Forms.Label();
            this.label209 = new System.Windows.Forms.Label();
            this.buttonExit = new System.Windows.Forms.Button();
            this.buttonClearStatusWindow = new System.Windows.Forms.Button();
            this.buttonClearDataWindow = new System.Windows.Forms.Button();
            this.textBoxTHDNIB = new System.Windows.Forms.TextBox();
            this.label210 = new System.Windows.Forms.Label();
            this.label211 = new System.Windows.Forms.Label();
            this.textBoxTHDNIA = new System.Windows.Forms.TextBox();
            this.groupBoxStatus = new System.Windows.Forms.GroupBox();
            this.richTextBoxStatus = new System.Windows.Forms.RichTextBox();
            this.label212 = new System.Windows.Forms.Label();
            this.label205 = new System.Windows.Forms.Label();
            this.textBoxTHDNUC = new System.Windows.Forms.TextBox();
            this.label206 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.textBoxTHDNUB = new System.Windows.Forms.TextBox();
            this.textBoxOrder = new System.Windows.Forms.TextBox();
            this.label204 = new System.Windows.Forms.Label();
            this.groupBoxTHDN = new System.Windows.Forms.GroupBox();
            this.label89 = new System.Windows.Forms.Label();
            this.buttonTHDNRead = new System.Windows.Forms.Button();
            this.textBoxTHDNUA = new System.Windows.Forms.TextBox();
            this.label88 = new System.Windows.Forms.Label();
            this.tabPageFourierAnalysis = new System.Windows.Forms.TabPage();
            this.groupBoxTHD_Test = new System.Windows.Forms.GroupBox();
            this.buttonTHD_Test = new System.Windows.Forms.Button();
            this.textBoxPIC_IMaxB = new System.Windows.Forms.TextBox();
            this.label201 = new System.Windows.Forms.Label();
            this.label216 = new System.Windows.Forms.Label();
            this.label215 = new System.Windows.Forms.Label();
            this.tabPageCompensation = new System.Windows.Forms.TabPage();
            this.groupBoxGainIrmsPhiIrmsCompensation = new System.Windows.Forms.GroupBox();
            this.groupBoxPhiIrmsCompensation = new System.Windows.Forms.GroupBox();
            this.buttonPIC_Set = new System.Windows.Forms.Button();
            this.textBoxPIC_EI0C = new System.Windows.Forms.TextBox();
            this.label219 = new System.Windows.Forms.Label();
            this.textBoxPIC_EI1A = new System.Windows.Forms.TextBox();
            this.label220 = new System.Windows.Forms.Label();
            this.label223 = new System.Windows.Forms.Label();
            this.textBoxPIC_EIMinC = new System.Windows.Forms.TextBox();
            this.textBoxPIC_IMinC = new System.Windows.Forms.TextBox();
            this.textBoxPIC_EI0A = new System.Windows.Forms.TextBox();
            this.label225 = new System.Windows.Forms.Label();
            this.label226 = new System.Windows.Forms.Label();
            this.textBoxPIC_IMaxA = new System.Windows.Forms.TextBox();
            this.label227 = new System.Windows.Forms.Label();
            this.textBoxPIC_EIMaxA = new System.Windows.Forms.TextBox();
            this.textBoxPIC_EIMaxC = new System.Windows.Forms.TextBox();
            this.label228 = new System.Windows.Forms.Label();
            this.textBoxPIC_IMaxC = new System.Windows.Forms.TextBox();
            this.label230 = new System.Windows.Forms.Label();
            this.label249 = new System.Windows.Forms.Label();
            this.textBoxPIC_IMinA = new System.Windows.Forms.TextBox();
            this.textBoxPIC_EIMinA = new System.Windows.Forms.TextBox();
            this.label250 = new System.Windows.Forms.Label();
            this.label253 = new System.Windows.Forms.Label();
            this.textBoxPIC_EI1C = new System.Windows.Forms.TextBox();
            this.label254 = new System.Windows.Forms.Label();
            this.label257 = new System.Windows.Forms.Label();
            this.textBoxPIC_EI1B = new System.Windows.Forms.TextBox();
            this.label259 = new System.Windows.Forms.Label();
            this.label260 = new System.Windows.Forms.Label();
            this.textBoxPIC_EIMinB = new System.Windows.Forms.TextBox();
            this.textBoxPIC_IMinB = new System.Windows.Forms.TextBox();
            this.textBoxPIC_EI0B = new System.Windows.Forms.TextBox();
            this.label261 = new System.Windows.Forms.Label();
            this.label262 = new System.Windows.Forms.Label();
            this.checkBoxSmeanC = new System.Windows.Forms.CheckBox();
            this.checkBoxQmeanC = new System.Windows.Forms.CheckBox();
            this.checkBoxPmeanC = new System.Windows.Forms.CheckBox();
            this.buttonSetID = new System.Windows.Forms.Button();
            this.groupBoxMeterID = new System.Windows.Forms.GroupBox();
            this.buttonGetID = new System.Windows.Forms.Button();
            this.textBoxMeterID = new System.Windows.Forms.TextBox();
            this.labelID = new System.Windows.Forms.Label();
            this.checkBoxPFmeanC = new System.Windows.Forms.CheckBox();
            this.groupBoxParametersDisplaySetting = new System.Windows.Forms.GroupBox();
            this.buttonParametersSettingSet = new System.Windows.Forms.Button();
            this.checkBoxIrmsC = new System.Windows.Forms.CheckBox();
            this.buttonParametersSettingRead = new System.Windows.Forms.Button();
            this.buttonParametersSettingAllOn = new System.Windows.Forms.Button();
            this.checkBoxUrmsC = new System.Windows.Forms.CheckBox();
            this.labelPFmeanC = new System.Windows.Forms.Label();
            this.buttonParametersSettingDefault = new System.Windows.Forms.Button();
            this.labelSmeanC = new System.Windows.Forms.Label();
            this.labelQmeanC = new System.Windows.Forms.Label();
            this.labelPmeanC = new System.Windows.Forms.Label();
            this.labelIrmsC = new System.Windows.Forms.Label();
            this.labelUrmsC = new System.Windows.Forms.Label();
            this.checkBoxPFmeanT = new System.Windows.Forms.CheckBox();
            this.checkBoxFreq = new System.Windows.Forms.CheckBox();
            this.checkBoxSVmeanT = new System.Windows.Forms.CheckBox();
            this.checkBoxSAmeanT = new System.Windows.Forms.CheckBox();
            this.checkBoxQmeanT = new System.Windows.Forms.CheckBox();
            this.checkBoxPmeanT = new System.Windows.Forms.CheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.labelSVmeanT = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.checkBoxSmeanB = new System.Windows.Forms.CheckBox();
            this.checkBoxPFmeanB = new System.Windows.Forms.CheckBox();
            this.checkBoxQmeanB = new System.Windows.Forms.CheckBox();
            this.checkBoxPmeanB = new System.Windows.Forms.CheckBox();
            this.checkBoxIrmsB = new System.Windows.Forms.CheckBox();
            this.checkBoxUrmsB = new System.Windows.Forms.CheckBox();
            this.labelPFmeanB = new System.Windows.Forms.Label();
            this.labelSmeanB = new System.Windows.Forms.Label();
            this.labelQmeanB = new System.Windows.Forms.Label();
            this.labelPmeanB = new System.Windows.Forms.Label();
            this.labelIrmsB = new System.Windows.Forms.Label();
            this.labelUrmsB = new System.Windows.Forms.Label();
            this.checkBoxSmeanA = new System.Windows.Forms.CheckBox();
            this.checkBoxPFmeanA = new System.Windows.Forms.CheckBox();
            this.checkBoxQmeanA = new System.Windows.Forms.CheckBox();
            this.checkBoxPmeanA = new System.Windows.Forms.CheckBox();
            this.checkBoxIrmsA = new System.Windows.Forms.CheckBox();
            this.checkBoxUrmsA = new System.Windows.Forms.CheckBox();
            this.labelPFmeanA = new System.Windows.Forms.Label();
            this.labelSmeanA = new System.Windows.Forms.Label();
            this.labelQmeanA = new System.Windows.Forms.Label();
            this.labelPmeanA = new System.Windows.Forms.Label();
            this.labelIrmsA = new System.Windows.Forms.Label();
            this.labelUrmsA = new System.Windows.Forms.Label();
            this.checkBoxDMC_l1negative = new System.Windows.Forms.CheckBox();
            this.label39 = new System.Windows.Forms.Label();
            this.checkBoxDMC_l1positive = new System.Windows.Forms.CheckBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.buttonPowerModeSet = new System.Windows.Forms.Button();
            this.comboBoxPowerModeSwitch = new System.Windows.Forms.ComboBox();
            this.tabPageFunctionConfiguration = new System.Windows.Forms.TabPage();
            this.groupBoxNeutralCurrentDetection = new System.Windows.Forms.GroupBox();
            this.labelSampledNLine = new System.Windows.Forms.Label();
            this.buttonNCD_Set = new System.Windows.Forms.Button();
            this.labelNA = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.textBoxNCD_Sampled = new System.Windows.Forms.TextBox();
            this.textBoxNCD_Calculated = new System.Windows.Forms.TextBox();
            this.groupBoxZeroCrossing = new System.Windows.Forms.GroupBox();
            this.buttonZC_DisableAll = new System.Windows.Forms.Button();
            this.comboBoxZC_Polarity2 = new System.Windows.Forms.ComboBox();
            this.comboBoxZC_Source2 = new System.Windows.Forms.ComboBox();
            this.label78 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.comboBoxZC_Polarity1 = new System.Windows.Forms.ComboBox();
            this.comboBoxZC_Source1 = new System.Windows.Forms.ComboBox();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.comboBoxZC_Polarity0 = new System.Windows.Forms.ComboBox();
            this.comboBoxZC_Source0 = new System.Windows.Forms.ComboBox();
            this.buttonZC_Set = new System.Windows.Forms.Button();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.groupBoxFrequencyMonitoring = new System.Windows.Forms.GroupBox();
            this.label72 = new System.Windows.Forms.Label();
            this.buttonFM_Set = new System.Windows.Forms.Button();
            this.label67 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.textBoxFM_High = new System.Windows.Forms.TextBox();
            this.textBoxFM_Low = new System.Windows.Forms.TextBox();
            this.groupBoxOverVoltageOverCurrent = new System.Windows.Forms.GroupBox();
            this.buttonOVOC_Set = new System.Windows.Forms.Button();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.textBoxOVOC_Current = new System.Windows.Forms.TextBox();
            this.textBoxOVOC_Voltage = new System.Windows.Forms.TextBox();
            this.groupBoxVoltageCurrentPeak = new System.Windows.Forms.GroupBox();
            this.buttonVCP_Set = new System.Windows.Forms.Button();
            this.label66 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.textBoxVCP_Detecting = new System.Windows.Forms.TextBox();
            this.groupBoxVoltageSagPhaseLoss = new System.Windows.Forms.GroupBox();
            this.buttonVSPL_Set = new System.Windows.Forms.Button();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.labelms = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.labelDetectingWindowLength = new System.Windows.Forms.Label();
            this.textBoxVSPL_Phase = new System.Windows.Forms.TextBox();
            this.textBoxVSPL_Voltage = new System.Windows.Forms.TextBox();
            this.textBoxVSPL_Detecting = new System.Windows.Forms.TextBox();
            this.groupBoxStartupPower = new System.Windows.Forms.GroupBox();
            this.groupBoxSP_StartupPowerforPhaseParticipating = new System.Windows.Forms.GroupBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.textBoxSPFPP_Apparent = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.buttonSPFPP_Set = new System.Windows.Forms.Button();
            this.label51 = new System.Windows.Forms.Label();
            this.textBoxSPFPP_Reactive = new System.Windows.Forms.TextBox();
            this.textBoxSPFPP_Active = new System.Windows.Forms.TextBox();
            this.groupBoxSP_StartupPowerforAPS = new System.Windows.Forms.GroupBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.buttonSPFAPS_Set = new System.Windows.Forms.Button();
            this.label52 = new System.Windows.Forms.Label();
            this.label37H = new System.Windows.Forms.Label();
            this.label36H = new System.Windows.Forms.Label();
            this.label35H = new System.Windows.Forms.Label();
            this.textBoxSPFAPS_Apparent = new System.Windows.Forms.TextBox();
            this.textBoxSPFAPS_Reactive = new System.Windows.Forms.TextBox();
            this.textBoxSPFAPS_Active = new System.Windows.Forms.TextBox();
            this.labelA = new System.Windows.Forms.Label();
            this.textBoxSP_Un = new System.Windows.Forms.TextBox();
            this.labelUn = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.checkBoxDMC_l2positive = new System.Windows.Forms.CheckBox();
            this.label38 = new System.Windows.Forms.Label();
            this.labelWriteData = new System.Windows.Forms.Label();
            this.labelWriteAddr = new System.Windows.Forms.Label();
            this.buttonReadRegDataOpen = new System.Windows.Forms.Button();
            this.buttonClearReadRegData = new System.Windows.Forms.Button();
            this.buttonReadRegDataExport = new System.Windows.Forms.Button();
            this.buttonWriteReg = new System.Windows.Forms.Button();
            this.tabPageMeterConfiguration = new System.Windows.Forms.TabPage();
            this.groupBoxUIScale = new System.Windows.Forms.GroupBox();
            this.buttonGetUIScale = new System.Windows.Forms.Button();
            this.label47 = new System.Windows.Forms.Label();
            this.comboBoxIScale = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.buttonSetUIScale = new System.Windows.Forms.Button();
            this.comboBoxUScale = new System.Windows.Forms.ComboBox();
            this.groupBoxPowerMode = new System.Windows.Forms.GroupBox();
            this.groupBoxPM_PartialMeasurementModePowerControl = new System.Windows.Forms.GroupBox();
            this.buttonPMMPC_Set = new System.Windows.Forms.Button();
            this.checkBoxPMMPC_VXcpd = new System.Windows.Forms.CheckBox();
            this.checkBoxPMMPC_Acbgoc = new System.Windows.Forms.CheckBox();
            this.label43 = new System.Windows.Forms.Label();
            this.checkBoxPMMPC_Drbgoc = new System.Windows.Forms.CheckBox();
            this.label44 = new System.Windows.Forms.Label();
            this.checkBoxPMMPC_Mmbgoc = new System.Windows.Forms.CheckBox();
            this.label45 = new System.Windows.Forms.Label();
            this.checkBoxPMMPC_Pmcs = new System.Windows.Forms.CheckBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.groupBoxPM_DetectModeControl = new System.Windows.Forms.GroupBox();
            this.buttonDMC_Set = new System.Windows.Forms.Button();
            this.checkBoxDMC_l3positive = new System.Windows.Forms.CheckBox();
            this.checkBoxDMC_l3negative = new System.Windows.Forms.CheckBox();
            this.checkBoxDMC_l2negative = new System.Windows.Forms.CheckBox();
            this.textBoxReadRegData = new System.Windows.Forms.TextBox();
            this.textBoxReadCount = new System.Windows.Forms.TextBox();
            this.labelReadCount = new System.Windows.Forms.Label();
            this.groupBoxReadReg = new System.Windows.Forms.GroupBox();
            this.buttonReadReg = new System.Windows.Forms.Button();
            this.textBoxReadAddr = new System.Windows.Forms.TextBox();
            this.labelReadAddr = new System.Windows.Forms.Label();
            this.textBoxWriteAddr = new System.Windows.Forms.TextBox();
            this.tabControlMainframe = new System.Windows.Forms.TabControl();
            this.tabPageRegister = new System.Windows.Forms.TabPage();
            this.groupBoxRegList = new System.Windows.Forms.GroupBox();
            this.checkBoxRegName = new System.Windows.Forms.CheckBox();
            this.listViewRegister = new System.Windows.Forms.ListView();
            this.columnHeaderRegName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAddr = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderData = new System.Windows.Forms.ColumnHeader();
            this.buttonRegListRefresh = new System.Windows.Forms.Button();
            this.groupBoxWriteReg = new System.Windows.Forms.GroupBox();
            this.buttonWriteImport = new System.Windows.Forms.Button();
            this.textBoxWriteData = new System.Windows.Forms.TextBox();
            this.tabPageMeasurement = new System.Windows.Forms.TabPage();
            this.groupBoxVoltageCurrentPeakMeasurement = new System.Windows.Forms.GroupBox();
            this.textBoxVCPM_IC = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxVCPM_IB = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxVCPM_IA = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.buttonVCPM_URefresh = new System.Windows.Forms.Button();
            this.textBoxVCPM_UC = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxVCPM_UB = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxVCPM_UA = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBoxParameterMeasurement = new System.Windows.Forms.GroupBox();
            this.textBoxPM_PFC = new System.Windows.Forms.TextBox();
            this.textBoxPM_AngleC = new System.Windows.Forms.TextBox();
            this.textBoxPM_PmeanHC = new System.Windows.Forms.TextBox();
            this.textBoxPM_PmeanFC = new System.Windows.Forms.TextBox();
            this.textBoxPM_SmeanC = new System.Windows.Forms.TextBox();
            this.textBoxPM_QmeanC = new System.Windows.Forms.TextBox();
            this.textBoxPM_PmeanC = new System.Windows.Forms.TextBox();
            this.textBoxPM_IrmsC = new System.Windows.Forms.TextBox();
            this.textBoxPM_UrmsC = new System.Windows.Forms.TextBox();
            this.textBoxPM_PFB = new System.Windows.Forms.TextBox();
            this.textBoxPM_AngleB = new System.Windows.Forms.TextBox();
            this.textBoxPM_PmeanHB = new System.Windows.Forms.TextBox();
            this.textBoxPM_PmeanFB = new System.Windows.Forms.TextBox();
            this.textBoxPM_SmeanB = new System.Windows.Forms.TextBox();
            this.textBoxPM_QmeanB = new System.Windows.Forms.TextBox();
            this.textBoxPM_PmeanB = new System.Windows.Forms.TextBox();
            this.textBoxPM_IrmsB = new System.Windows.Forms.TextBox();
            this.textBoxPM_UrmsB = new System.Windows.Forms.TextBox();
            this.textBoxPM_PFA = new System.Windows.Forms.TextBox();
            this.textBoxPM_AngleA = new System.Windows.Forms.TextBox();
            this.textBoxPM_PmeanHA = new System.Windows.Forms.TextBox();
            this.textBoxPM_PmeanFA = new System.Windows.Forms.TextBox();
            this.textBoxPM_SmeanA = new System.Windows.Forms.TextBox();
            this.textBoxPM_QmeanA = new System.Windows.Forms.TextBox();
            this.textBoxPM_PmeanA = new System.Windows.Forms.TextBox();
            this.textBoxPM_IrmsA = new System.Windows.Forms.TextBox();
            this.textBoxPM_UrmsA = new System.Windows.Forms.TextBox();
            this.labelMeasurementT = new System.Windows.Forms.Label();
            this.labelPmeanF = new System.Windows.Forms.Label();
            this.labelAngle = new System.Windows.Forms.Label();
            this.labelPmeanH = new System.Windows.Forms.Label();
            this.buttonPM_Refresh = new System.Windows.Forms.Button();
            this.labelFreq = new System.Windows.Forms.Label();
            this.labelMeasurementC = new System.Windows.Forms.Label();
            this.labelMeasurementA = new System.Windows.Forms.Label();
            this.labelMeasurementB = new System.Windows.Forms.Label();
            this.labelUrms = new System.Windows.Forms.Label();
            this.labelSmeanL = new System.Windows.Forms.Label();
            this.labelPFL = new System.Windows.Forms.Label();
            this.labelIrmsL = new System.Windows.Forms.Label();
            this.labelPmeanL = new System.Windows.Forms.Label();
            this.labelQmeanL = new System.Windows.Forms.Label();
            this.tabPageInterruptStatus = new System.Windows.Forms.TabPage();
            this.groupBoxIRQ0MergeConfiguration = new System.Windows.Forms.GroupBox();
            this.buttonIRQ0Merge_set = new System.Windows.Forms.Button();
            this.checkBoxr3_0 = new System.Windows.Forms.CheckBox();
            this.label164 = new System.Windows.Forms.Label();
            this.label197 = new System.Windows.Forms.Label();
            this.label165 = new System.Windows.Forms.Label();
            this.textBoxIRQ0Merge = new System.Windows.Forms.TextBox();
            this.checkBoxr3_1 = new System.Windows.Forms.CheckBox();
            this.label196 = new System.Windows.Forms.Label();
            this.label166 = new System.Windows.Forms.Label();
            this.label195 = new System.Windows.Forms.Label();
            this.label167 = new System.Windows.Forms.Label();
            this.label194 = new System.Windows.Forms.Label();
            this.label168 = new System.Windows.Forms.Label();
            this.label169 = new System.Windows.Forms.Label();
            this.groupBoxInterruptEMMStatus = new System.Windows.Forms.GroupBox();
            this.labelIMS_r4 = new System.Windows.Forms.Label();
            this.textBoxIEMMS4 = new System.Windows.Forms.TextBox();
            this.labelIMS_r3 = new System.Windows.Forms.Label();
            this.textBoxIEMMS3 = new System.Windows.Forms.TextBox();
            this.labelIMS_r2 = new System.Windows.Forms.Label();
            this.textBoxIEMMS2 = new System.Windows.Forms.TextBox();
            this.buttonIEMMSRead = new System.Windows.Forms.Button();
            this.labelIMS_r1 = new System.Windows.Forms.Label();
            this.buttonIEMMSView = new System.Windows.Forms.Button();
            this.textBoxIEMMS1 = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.checkBoxAutoAccEn = new System.Windows.Forms.CheckBox();
            this.labelAutoAccEn = new System.Windows.Forms.Label();
            this.checkBoxAutoCS = new System.Windows.Forms.CheckBox();
            this.labelAutoCS = new System.Windows.Forms.Label();
            this.textBoxPM_FreqT = new System.Windows.Forms.TextBox();
            this.textBoxPM_PFT = new System.Windows.Forms.TextBox();
            this.textBoxPM_PmeanHT = new System.Windows.Forms.TextBox();
            this.textBoxPM_PmeanFT = new System.Windows.Forms.TextBox();
            this.textBoxPM_SmeanT = new System.Windows.Forms.TextBox();
            this.textBoxPM_QmeanT = new System.Windows.Forms.TextBox();
            this.textBoxPM_PmeanT = new System.Windows.Forms.TextBox();
            this.panelMeasurementC = new System.Windows.Forms.Panel();
            this.panelMeasurementT = new System.Windows.Forms.Panel();
            this.groupBoxNormalModeCalibration25 = new System.Windows.Forms.GroupBox();
            this.groupBoxNMC25_Calibration = new System.Windows.Forms.GroupBox();
            this.buttonNMC25_StartCalibration = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBoxNMC25_Power = new System.Windows.Forms.CheckBox();
            this.checkBoxNMC25_Measurement = new System.Windows.Forms.CheckBox();
            this.groupBoxNMC25_Configuration = new System.Windows.Forms.GroupBox();
            this.textBoxNMC25_VD = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxNMC25_Shunt = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBoxNMC25_MeterConstant = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBoxNMC25_CurrentScale = new System.Windows.Forms.ComboBox();
            this.label265 = new System.Windows.Forms.Label();
            this.comboBoxNMC25_VoltageScale = new System.Windows.Forms.ComboBox();
            this.label266 = new System.Windows.Forms.Label();
            this.comboBoxNMC25_CurrentPGAGain = new System.Windows.Forms.ComboBox();
            this.label267 = new System.Windows.Forms.Label();
            this.comboBoxNMC25_CurrentSamplingType = new System.Windows.Forms.ComboBox();
            this.label268 = new System.Windows.Forms.Label();
            this.comboBoxNMC25_GridFrequency = new System.Windows.Forms.ComboBox();
            this.label269 = new System.Windows.Forms.Label();
            this.comboBoxNMC25_WireType = new System.Windows.Forms.ComboBox();
            this.groupBoxNMC25_MCC = new System.Windows.Forms.GroupBox();
            this.groupBoxMeterConstant = new System.Windows.Forms.GroupBox();
            this.buttonMeterConstantSet = new System.Windows.Forms.Button();
            this.comboBoxMeterConstant = new System.Windows.Forms.ComboBox();
            this.label273 = new System.Windows.Forms.Label();
            this.groupBoxStartupPowerE25 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label277 = new System.Windows.Forms.Label();
            this.label278 = new System.Windows.Forms.Label();
            this.label279 = new System.Windows.Forms.Label();
            this.buttonNLPE25_Set = new System.Windows.Forms.Button();
            this.label280 = new System.Windows.Forms.Label();
            this.textBoxRNLPE25 = new System.Windows.Forms.TextBox();
            this.textBoxANLPE25 = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label282 = new System.Windows.Forms.Label();
            this.buttonSPAPSE25_Set = new System.Windows.Forms.Button();
            this.label283 = new System.Windows.Forms.Label();
            this.label285 = new System.Windows.Forms.Label();
            this.label286 = new System.Windows.Forms.Label();
            this.textBoxRSPE25 = new System.Windows.Forms.TextBox();
            this.textBoxASPE25 = new System.Windows.Forms.TextBox();
            this.groupBoxSTSE25 = new System.Windows.Forms.GroupBox();
            this.buttonSTSE25_Set = new System.Windows.Forms.Button();
            this.label276 = new System.Windows.Forms.Label();
            this.label289 = new System.Windows.Forms.Label();
            this.textBoxSTS_ThresholdE25 = new System.Windows.Forms.TextBox();
            this.panelPDST = new System.Windows.Forms.Panel();
            this.panelPDSA = new System.Windows.Forms.Panel();
            this.groupBoxInterruptConfiguration = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkBoxr2_4 = new System.Windows.Forms.CheckBox();
            this.buttonRegister2_set = new System.Windows.Forms.Button();
            this.checkBoxr2_8 = new System.Windows.Forms.CheckBox();
            this.textBoxRegister2 = new System.Windows.Forms.TextBox();
            this.checkBoxr2_9 = new System.Windows.Forms.CheckBox();
            this.labelRegister2 = new System.Windows.Forms.Label();
            this.checkBoxr2_12 = new System.Windows.Forms.CheckBox();
            this.label159 = new System.Windows.Forms.Label();
            this.checkBoxr2_13 = new System.Windows.Forms.CheckBox();
            this.label160 = new System.Windows.Forms.Label();
            this.checkBoxr2_10 = new System.Windows.Forms.CheckBox();
            this.label158 = new System.Windows.Forms.Label();
            this.checkBoxr2_11 = new System.Windows.Forms.CheckBox();
            this.label157 = new System.Windows.Forms.Label();
            this.checkBoxr2_14 = new System.Windows.Forms.CheckBox();
            this.label156 = new System.Windows.Forms.Label();
            this.checkBoxr2_15 = new System.Windows.Forms.CheckBox();
            this.label155 = new System.Windows.Forms.Label();
            this.checkBoxr2_0 = new System.Windows.Forms.CheckBox();
            this.labelr2_13 = new System.Windows.Forms.Label();
            this.checkBoxr2_1 = new System.Windows.Forms.CheckBox();
            this.label153 = new System.Windows.Forms.Label();
            this.checkBoxr2_5 = new System.Windows.Forms.CheckBox();
            this.label152 = new System.Windows.Forms.Label();
            this.labelr2_11 = new System.Windows.Forms.Label();
            this.labelr2_10 = new System.Windows.Forms.Label();
            this.labelr2_14 = new System.Windows.Forms.Label();
            this.label150 = new System.Windows.Forms.Label();
            this.labelr2_15 = new System.Windows.Forms.Label();
            this.labelr2_9 = new System.Windows.Forms.Label();
            this.labelr2_12 = new System.Windows.Forms.Label();
            this.label148 = new System.Windows.Forms.Label();
            this.label130 = new System.Windows.Forms.Label();
            this.labelr2_8 = new System.Windows.Forms.Label();
            this.labelr2_0 = new System.Windows.Forms.Label();
            this.label146 = new System.Windows.Forms.Label();
            this.label132 = new System.Windows.Forms.Label();
            this.labelr2_7 = new System.Windows.Forms.Label();
            this.labelr2_1 = new System.Windows.Forms.Label();
            this.checkBoxr2_7 = new System.Windows.Forms.CheckBox();
            this.label134 = new System.Windows.Forms.Label();
            this.label144 = new System.Windows.Forms.Label();
            this.checkBoxr2_2 = new System.Windows.Forms.CheckBox();
            this.labelr2_6 = new System.Windows.Forms.Label();
            this.labelr2_2 = new System.Windows.Forms.Label();
            this.checkBoxr2_6 = new System.Windows.Forms.CheckBox();
            this.label136 = new System.Windows.Forms.Label();
            this.label142 = new System.Windows.Forms.Label();
            this.checkBoxr2_3 = new System.Windows.Forms.CheckBox();
            this.labelr2_5 = new System.Windows.Forms.Label();
            this.labelr2_3 = new System.Windows.Forms.Label();
            this.label140 = new System.Windows.Forms.Label();
            this.label138 = new System.Windows.Forms.Label();
            this.labelr2_4 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBoxr1_4 = new System.Windows.Forms.CheckBox();
            this.checkBoxr1_8 = new System.Windows.Forms.CheckBox();
            this.checkBoxr1_9 = new System.Windows.Forms.CheckBox();
            this.checkBoxr1_12 = new System.Windows.Forms.CheckBox();
            this.checkBoxr1_13 = new System.Windows.Forms.CheckBox();
            this.checkBoxr1_10 = new System.Windows.Forms.CheckBox();
            this.checkBoxr1_11 = new System.Windows.Forms.CheckBox();
            this.checkBoxr1_14 = new System.Windows.Forms.CheckBox();
            this.checkBoxr1_15 = new System.Windows.Forms.CheckBox();
            this.checkBoxr1_0 = new System.Windows.Forms.CheckBox();
            this.checkBoxr1_1 = new System.Windows.Forms.CheckBox();
            this.checkBoxr1_5 = new System.Windows.Forms.CheckBox();
            this.buttonRegister1_set = new System.Windows.Forms.Button();
            this.labelr1_11 = new System.Windows.Forms.Label();
            this.labelr1_14 = new System.Windows.Forms.Label();
            this.labelr1_15 = new System.Windows.Forms.Label();
            this.labelr1_12 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.labelr1_0 = new System.Windows.Forms.Label();
            this.label119 = new System.Windows.Forms.Label();
            this.labelr1_1 = new System.Windows.Forms.Label();
            this.label121 = new System.Windows.Forms.Label();
            this.checkBoxr1_2 = new System.Windows.Forms.CheckBox();
            this.labelr1_2 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.checkBoxr1_3 = new System.Windows.Forms.CheckBox();
            this.labelr1_3 = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.labelr1_4 = new System.Windows.Forms.Label();
            this.label115 = new System.Windows.Forms.Label();
            this.labelr1_5 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.checkBoxr1_6 = new System.Windows.Forms.CheckBox();
            this.labelr1_6 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.checkBoxr1_7 = new System.Windows.Forms.CheckBox();
            this.labelr1_7 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.labelr1_8 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.labelr1_9 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.labelr1_10 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.labelr1_13 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.textBoxRegister1 = new System.Windows.Forms.TextBox();
            this.labelRegister1 = new System.Windows.Forms.Label();
            this.groupBoxSmallPowerMode = new System.Windows.Forms.GroupBox();
            this.buttonSPM_Enable = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonSPM_Disable = new System.Windows.Forms.Button();
            this.panelAutoCS = new System.Windows.Forms.Panel();
            this.panelAutoAccEn = new System.Windows.Forms.Panel();
            this.panelCT = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.textBoxNMC25_Rl = new System.Windows.Forms.TextBox();
            this.textBoxNMC25_TC1 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.panelShunt = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.labelNotAvailable_FA = new System.Windows.Forms.Label();
            this.labelNotAvailable_C = new System.Windows.Forms.Label();
            this.labelNotAvailable_T = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBoxWireType = new System.Windows.Forms.GroupBox();
            this.comboBoxWT_WireType = new System.Windows.Forms.ComboBox();
            this.buttonWT_Set = new System.Windows.Forms.Button();
            this.label31 = new System.Windows.Forms.Label();
            this.tabPageRTC = new System.Windows.Forms.TabPage();
            this.groupBoxRealTimeClock = new System.Windows.Forms.GroupBox();
            this.textBoxSystemClock_time = new System.Windows.Forms.TextBox();
            this.textBoxSystemClock_date = new System.Windows.Forms.TextBox();
            this.maskedTextBoxMeterClock_date = new System.Windows.Forms.MaskedTextBox();
            this.buttonMeterClockSet = new System.Windows.Forms.Button();
            this.maskedTextBoxMeterClock_time = new System.Windows.Forms.MaskedTextBox();
            this.buttonMeterClockRead = new System.Windows.Forms.Button();
            this.label275 = new System.Windows.Forms.Label();
            this.label281 = new System.Windows.Forms.Label();
            this.buttonSystemClockSet = new System.Windows.Forms.Button();
            this.timerSystemClock = new System.Windows.Forms.Timer(this.components);
            this.myPort = new System.IO.Ports.SerialPort(this.components);
            this.buttonTSC_read = new System.Windows.Forms.Button();
            this.label292 = new System.Windows.Forms.Label();
            this.label293 = new System.Windows.Forms.Label();
            this.textBoxTSC_Temp = new System.Windows.Forms.TextBox();
            this.label176 = new System.Windows.Forms.Label();
            this.label175 = new System.Windows.Forms.Label();
            this.label174 = new System.Windows.Forms.Label();
            this.label173 = new System.Windows.Forms.Label();
            this.label171 = new System.Windows.Forms.Label();
            this.label170 = new System.Windows.Forms.Label();
            this.textBoxTSC_T0 = new System.Windows.Forms.TextBox();
            this.textBoxTSC_TC = new System.Windows.Forms.TextBox();
            this.label178 = new System.Windows.Forms.Label();
            this.label177 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBoxADCTempCompensation = new System.Windows.Forms.GroupBox();
            this.label191 = new System.Windows.Forms.Label();
            this.textBoxADCTC_NT = new System.Windows.Forms.TextBox();
            this.label192 = new System.Windows.Forms.Label();
            this.label188 = new System.Windows.Forms.Label();
            this.buttonADCTC_Disable = new System.Windows.Forms.Button();
            this.textBoxADCTC_TCG = new System.Windows.Forms.TextBox();
            this.buttonADCTC_Set = new System.Windows.Forms.Button();
            this.label190 = new System.Windows.Forms.Label();
            this.buttonPhiFreqCompensation_Default = new System.Windows.Forms.Button();
            this.buttonGIC_Default = new System.Windows.Forms.Button();
            this.buttonPIC_Default = new System.Windows.Forms.Button();
            this.groupBoxFC_Configuration = new System.Windows.Forms.GroupBox();
            this.label287 = new System.Windows.Forms.Label();
            this.textBoxUnE25 = new System.Windows.Forms.TextBox();
            this.label288 = new System.Windows.Forms.Label();
            this.panelFC_CT = new System.Windows.Forms.Panel();
            this.label270 = new System.Windows.Forms.Label();
            this.label271 = new System.Windows.Forms.Label();
            this.textBoxFC_Rl = new System.Windows.Forms.TextBox();
            this.textBoxFC_TC1 = new System.Windows.Forms.TextBox();
            this.label272 = new System.Windows.Forms.Label();
            this.label274 = new System.Windows.Forms.Label();
            this.label290 = new System.Windows.Forms.Label();
            this.panelFC_Shunt = new System.Windows.Forms.Panel();
            this.label84 = new System.Windows.Forms.Label();
            this.label284 = new System.Windows.Forms.Label();
            this.textBoxFC_Shunt = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.textBoxFC_VD = new System.Windows.Forms.TextBox();
            this.label291 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.comboBoxFC_CurrentSamplingType = new System.Windows.Forms.ComboBox();
            this.comboBoxFC_CurrentPGAGain = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.groupBoxSerialPort.SuspendLayout();
            this.tabPageTempCompensation.SuspendLayout();
            this.groupBoxADCTempCompensation.SuspendLayout();
            this.groupBoxUGainTempCompensation.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBoxTempSensorConfigure.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxReferenceVoltagebasedTempCompensation.SuspendLayout();
            this.groupBoxNMC_Calibration.SuspendLayout();
            this.groupBoxPinStatus.SuspendLayout();
            this.groupBoxNormalModeCalibration.SuspendLayout();
            this.groupBoxNMC_Configuration.SuspendLayout();
            this.tabPageCalibration.SuspendLayout();
            this.groupBoxNormalModeCalibration25.SuspendLayout();
            this.groupBoxNMC25_Calibration.SuspendLayout();
            this.groupBoxNMC25_Configuration.SuspendLayout();
            this.groupBoxNMC25_MCC.SuspendLayout();
            this.panelCT.SuspendLayout();
            this.panelShunt.SuspendLayout();
            this.groupBoxPhiFreqCompensation.SuspendLayout();
            this.groupBoxGainIrmsCompensation.SuspendLayout();
            this.groupboxSendData.SuspendLayout();
            this.groupBoxReceiveData.SuspendLayout();
            this.groupBoxStatus.SuspendLayout();
            this.groupBoxTHDN.SuspendLayout();
            this.tabPageFourierAnalysis.SuspendLayout();
            this.groupBoxTHD_Test.SuspendLayout();
            this.tabPageCompensation.SuspendLayout();
            this.groupBoxGainIrmsPhiIrmsCompensation.SuspendLayout();
            this.groupBoxPhiIrmsCompensation.SuspendLayout();
            this.groupBoxMeterID.SuspendLayout();
            this.groupBoxParametersDisplaySetting.SuspendLayout();
            this.panelPDST.SuspendLayout();
            this.panelPDSA.SuspendLayout();
            this.tabPageFunctionConfiguration.SuspendLayout();
            this.groupBoxStartupPowerE25.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBoxNeutralCurrentDetection.SuspendLayout();
            this.groupBoxFC_Configuration.SuspendLayout();
            this.panelFC_CT.SuspendLayout();
            this.panelFC_Shunt.SuspendLayout();
            this.groupBoxZeroCrossing.SuspendLayout();
            this.groupBoxVoltageCurrentPeak.SuspendLayout();
            this.groupBoxVoltageSagPhaseLoss.SuspendLayout();
            this.groupBoxFrequencyMonitoring.SuspendLayout();
            this.groupBoxStartupPower.SuspendLayout();
            this.groupBoxSP_StartupPowerforPhaseParticipating.SuspendLayout();
            this.groupBoxSP_StartupPowerforAPS.SuspendLayout();
            this.groupBoxSTSE25.SuspendLayout();
            this.groupBoxOverVoltageOverCurrent.SuspendLayout();
            this.tabPageMeterConfiguration.SuspendLayout();
            this.groupBoxWireType.SuspendLayout();
            this.groupBoxSmallPowerMode.SuspendLayout();
            this.groupBoxMeterConstant.SuspendLayout();
            this.groupBoxUIScale.SuspendLayout();
            this.groupBoxPowerMode.SuspendLayout();
            this.groupBoxPM_PartialMeasurementModePowerControl.SuspendLayout();
            this.groupBoxPM_DetectModeControl.SuspendLayout();
            this.groupBoxReadReg.SuspendLayout();
            this.tabControlMainframe.SuspendLayout();
            this.tabPageRegister.SuspendLayout();
            this.groupBoxRegList.SuspendLayout();
            this.groupBoxWriteReg.SuspendLayout();
            this.panelAutoAccEn.SuspendLayout();
            this.panelAutoCS.SuspendLayout();
            this.tabPageMeasurement.SuspendLayout();
            this.groupBoxVoltageCurrentPeakMeasurement.SuspendLayout();
            this.groupBoxParameterMeasurement.SuspendLayout();
            this.panelMeasurementC.SuspendLayout();
            this.panelMeasurementT.SuspendLayout();
            this.tabPageInterruptStatus.SuspendLayout();
            this.groupBoxInterruptConfiguration.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBoxIRQ0MergeConfiguration.SuspendLayout();
            this.groupBoxInterruptEMMStatus.SuspendLayout();
            this.tabPageRTC.SuspendLayout();
            this.groupBoxRealTimeClock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            this.InitializeComponentTempCompensationCalibration();
            this.InitializeComponentCompensationFourier();
            this.InitializeComponentMeterConfiguration();
            this.InitializeComponentFunctionConfiguration();
            this.InitializeComponentRegisterMeasurement();
            this.InitializeComponentInterruptStatus();
            this.InitializeComponentRealTimeClock();
        }

        private void InitializeComponentCompensationFourier()
        {
            // Meter Constant Configuration
            this.groupBoxNMC25_MCC.Controls.Add(this.textBoxNMC25_VD);
            this.groupBoxNMC25_MCC.Controls.Add(this.label11);
            this.groupBoxNMC25_MCC.Controls.Add(this.label10);
            this.groupBoxNMC25_MCC.Controls.Add(this.comboBoxNMC25_MeterConstant);
            this.groupBoxNMC25_MCC.Location = new System.Drawing.Point(3, 92);
            this.groupBoxNMC25_MCC.Name = "groupBoxNMC25_MCC";
            this.groupBoxNMC25_MCC.Size = new System.Drawing.Size(327, 174);
            this.groupBoxNMC25_MCC.TabIndex = 28;
            this.groupBoxNMC25_MCC.TabStop = false;
            this.groupBoxNMC25_MCC.Text = "Meter Constant Configuration";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label5.Location = new System.Drawing.Point(271, 54);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 17);
            this.label5.TabIndex = 39;
            this.label5.Text = ":  1 KΩ";
            // 
            // panelCT
            // 
            this.panelCT.Controls.Add(this.label30);
            this.panelCT.Controls.Add(this.label29);
            this.panelCT.Controls.Add(this.textBoxNMC25_Rl);
            this.panelCT.Controls.Add(this.textBoxNMC25_TC1);
            this.panelCT.Controls.Add(this.label20);
            this.panelCT.Controls.Add(this.label21);
            this.panelCT.Location = new System.Drawing.Point(3, 110);
            this.panelCT.Name = "panelCT";
            this.panelCT.Size = new System.Drawing.Size(277, 70);
            this.panelCT.TabIndex = 38;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label30.Location = new System.Drawing.Point(192, 31);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(19, 17);
            this.label30.TabIndex = 37;
            this.label30.Text = "Ω";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label29.Location = new System.Drawing.Point(2, 31);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(127, 17);
            this.label29.TabIndex = 36;
            this.label29.Text = "CT Load Resistor:";
            // 
            // textBoxNMC25_Rl
            // 
            this.textBoxNMC25_Rl.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxNMC25_Rl.Location = new System.Drawing.Point(132, 28);
            this.textBoxNMC25_Rl.Name = "textBoxNMC25_Rl";
            this.textBoxNMC25_Rl.Size = new System.Drawing.Size(46, 24);
            this.textBoxNMC25_Rl.TabIndex = 35;
            // 
            // textBoxNMC25_TC1
            // 
            this.textBoxNMC25_TC1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxNMC25_TC1.Location = new System.Drawing.Point(132, 5);
            this.textBoxNMC25_TC1.Name = "textBoxNMC25_TC1";
            this.textBoxNMC25_TC1.Size = new System.Drawing.Size(46, 24);
            this.textBoxNMC25_TC1.TabIndex = 35;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label20.Location = new System.Drawing.Point(3, 7);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(123, 17);
            this.label20.TabIndex = 32;
            this.label20.Text = "CT Current Ratio:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label21.Location = new System.Drawing.Point(197, 7);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(24, 17);
            this.label21.TabIndex = 33;
            this.label21.Text = ": 1";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label6.Location = new System.Drawing.Point(233, 54);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 17);
            this.label6.TabIndex = 28;
            this.label6.Text = "KΩ";
            // panelShunt
            // 
            this.panelShunt.Controls.Add(this.label7);
            this.panelShunt.Controls.Add(this.label8);
            this.panelShunt.Controls.Add(this.textBoxNMC25_Shunt);
            this.panelShunt.Location = new System.Drawing.Point(3, 77);
            this.panelShunt.Name = "panelShunt";
            this.panelShunt.Size = new System.Drawing.Size(271, 27);
            this.panelShunt.TabIndex = 32;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label7.Location = new System.Drawing.Point(3, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(109, 17);
            this.label7.TabIndex = 29;
            this.label7.Text = "Shunt Resistor:";

            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label8.Location = new System.Drawing.Point(191, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(27, 17);
            this.label8.TabIndex = 31;
            this.label8.Text = "µΩ";
            // 
            // textBoxNMC25_Shunt
            // 
            this.textBoxNMC25_Shunt.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxNMC25_Shunt.Location = new System.Drawing.Point(131, 3);
            this.textBoxNMC25_Shunt.Name = "textBoxNMC25_Shunt";
            this.textBoxNMC25_Shunt.Size = new System.Drawing.Size(46, 24);
            this.textBoxNMC25_Shunt.TabIndex = 25;
            // textBoxNMC25_VD
            // 
            this.textBoxNMC25_VD.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxNMC25_VD.Location = new System.Drawing.Point(170, 47);
            this.textBoxNMC25_VD.Name = "textBoxNMC25_VD";
            this.textBoxNMC25_VD.Size = new System.Drawing.Size(57, 24);
            this.textBoxNMC25_VD.TabIndex = 27;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label11.Location = new System.Drawing.Point(0, 54);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(165, 17);
            this.label11.TabIndex = 26;
            this.label11.Text = "Voltage Divider Network:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(1, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(107, 17);
            this.label10.TabIndex = 23;
            this.label10.Text = "Meter Constant";
            // 
            // comboBoxNMC25_MeterConstant
            // 
            this.comboBoxNMC25_MeterConstant.FormattingEnabled = true;
            this.comboBoxNMC25_MeterConstant.Items.AddRange(new object[] {
            "300",
            "600",
            "800",
            "1200",
            "1600",
            "2400",
            "3200",
            "4800",
            "6400",
            "9600",
            "12800"});
            this.comboBoxNMC25_MeterConstant.Location = new System.Drawing.Point(114, 23);
            this.comboBoxNMC25_MeterConstant.Name = "comboBoxNMC25_MeterConstant";
            this.comboBoxNMC25_MeterConstant.Size = new System.Drawing.Size(66, 24);
            this.comboBoxNMC25_MeterConstant.TabIndex = 22;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label12.Location = new System.Drawing.Point(188, 65);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(98, 17);
            this.label12.TabIndex = 17;
            this.label12.Text = "Current Scale";
            // 
            // comboBoxNMC25_CurrentScale
            // 
            this.comboBoxNMC25_CurrentScale.FormattingEnabled = true;
            this.comboBoxNMC25_CurrentScale.Items.AddRange(new object[] {
            "1/16",
            "1/8",
            "1/4",
            "1/2",
            "1",
            "2",
            "4",
            "8",
            "16"});
            this.comboBoxNMC25_CurrentScale.Location = new System.Drawing.Point(281, 63);
            this.comboBoxNMC25_CurrentScale.Name = "comboBoxNMC25_CurrentScale";
            this.comboBoxNMC25_CurrentScale.Size = new System.Drawing.Size(49, 24);
            this.comboBoxNMC25_CurrentScale.TabIndex = 16;
            // 
            // label265
            // 
            this.label265.AutoSize = true;
            this.label265.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label265.Location = new System.Drawing.Point(189, 42);
            this.label265.Name = "label265";
            this.label265.Size = new System.Drawing.Size(96, 17);
            this.label265.TabIndex = 15;
            this.label265.Text = "Voltage Scale";
            // 
            // comboBoxNMC25_VoltageScale
            // 
            this.comboBoxNMC25_VoltageScale.FormattingEnabled = true;
            this.comboBoxNMC25_VoltageScale.Items.AddRange(new object[] {
            "1/16",
            "1/8",
            "1/4",
            "1/2",
            "1",
            "2",
            "4",
            "8",
            "16"});
            this.comboBoxNMC25_VoltageScale.Location = new System.Drawing.Point(281, 38);
            this.comboBoxNMC25_VoltageScale.Name = "comboBoxNMC25_VoltageScale";
            this.comboBoxNMC25_VoltageScale.Size = new System.Drawing.Size(49, 24);
            this.comboBoxNMC25_VoltageScale.TabIndex = 14;
            // 
            // label266
            // 
            this.label266.AutoSize = true;
            this.label266.Font = new System.Drawing.Font("Arial", 8F);
            this.label266.Location = new System.Drawing.Point(188, 17);
            this.label266.Name = "label266";
            this.label266.Size = new System.Drawing.Size(122, 16);
            this.label266.TabIndex = 9;
            this.label266.Text = "Current PGA Gain";
            // 
            // comboBoxNMC25_CurrentPGAGain
            // 
            this.comboBoxNMC25_CurrentPGAGain.FormattingEnabled = true;
            this.comboBoxNMC25_CurrentPGAGain.Items.AddRange(new object[] {
            "1",
            "4",
            "8",
            "16",
            "24"});
            this.comboBoxNMC25_CurrentPGAGain.Location = new System.Drawing.Point(281, 14);
            this.comboBoxNMC25_CurrentPGAGain.Name = "comboBoxNMC25_CurrentPGAGain";
            this.comboBoxNMC25_CurrentPGAGain.Size = new System.Drawing.Size(49, 24);
            this.comboBoxNMC25_CurrentPGAGain.TabIndex = 8;
            // 
            // label267
            // 
            this.label267.AutoSize = true;
            this.label267.Font = new System.Drawing.Font("Arial", 8F);
            this.label267.Location = new System.Drawing.Point(0, 65);
            this.label267.Name = "label267";
            this.label267.Size = new System.Drawing.Size(153, 16);
            this.label267.TabIndex = 5;
            this.label267.Text = "Current Sampling Type";
            // 
            // comboBoxNMC25_CurrentSamplingType
            // 
            this.comboBoxNMC25_CurrentSamplingType.FormattingEnabled = true;
            this.comboBoxNMC25_CurrentSamplingType.Items.AddRange(new object[] {
            "Shunt",
            "CT"});
            this.comboBoxNMC25_CurrentSamplingType.Location = new System.Drawing.Point(116, 62);
            this.comboBoxNMC25_CurrentSamplingType.Name = "comboBoxNMC25_CurrentSamplingType";
            this.comboBoxNMC25_CurrentSamplingType.Size = new System.Drawing.Size(72, 24);
            this.comboBoxNMC25_CurrentSamplingType.TabIndex = 4;
            this.comboBoxNMC25_CurrentSamplingType.SelectedIndexChanged += new System.EventHandler(this.comboBoxNMC25_CurrentSamplingType_SelectedIndexChanged);
            // 
            // label268
            // 
            this.label268.AutoSize = true;
            this.label268.Location = new System.Drawing.Point(1, 41);
            this.label268.Name = "label268";
            this.label268.Size = new System.Drawing.Size(108, 17);
            this.label268.TabIndex = 3;
            this.label268.Text = "Grid Frequency";
            // 
            // comboBoxNMC25_GridFrequency
            // 
            this.comboBoxNMC25_GridFrequency.FormattingEnabled = true;
            this.comboBoxNMC25_GridFrequency.Items.AddRange(new object[] {
            "50Hz",
            "60Hz"});
            this.comboBoxNMC25_GridFrequency.Location = new System.Drawing.Point(116, 38);
            this.comboBoxNMC25_GridFrequency.Name = "comboBoxNMC25_GridFrequency";
            this.comboBoxNMC25_GridFrequency.Size = new System.Drawing.Size(72, 24);
            this.comboBoxNMC25_GridFrequency.TabIndex = 2;
            // 
            // label269
            // 
            this.label269.AutoSize = true;
            this.label269.Location = new System.Drawing.Point(3, 18);
            this.label269.Name = "label269";
            this.label269.Size = new System.Drawing.Size(74, 17);
            this.label269.TabIndex = 1;
            this.label269.Text = "Wire Type";
            // 
            // comboBoxNMC25_WireType
            // 
            this.comboBoxNMC25_WireType.FormattingEnabled = true;
            this.comboBoxNMC25_WireType.Items.AddRange(new object[] {
            "L",
            "N"});
            this.comboBoxNMC25_WireType.Location = new System.Drawing.Point(116, 14);
            this.comboBoxNMC25_WireType.Name = "comboBoxNMC25_WireType";
            this.comboBoxNMC25_WireType.Size = new System.Drawing.Size(72, 24);
            this.comboBoxNMC25_WireType.TabIndex = 0;
            this.comboBoxNMC25_WireType.SelectedIndexChanged += new System.EventHandler(this.comboBoxNMC25_WireType_SelectedIndexChanged);
            // 
            // label240
            // 
            this.label240.AutoSize = true;
            this.label240.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label240.Location = new System.Drawing.Point(357, 22);
            this.label240.Name = "label240";
            this.label240.Size = new System.Drawing.Size(17, 17);
            this.label240.TabIndex = 60;
            this.label240.Text = "A";
            // 
            // label242
            // 
            this.label242.AutoSize = true;
            this.label242.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label242.Location = new System.Drawing.Point(163, 46);
            this.label242.Name = "label242";
            this.label242.Size = new System.Drawing.Size(21, 17);
            this.label242.TabIndex = 59;
            this.label242.Text = "%";
            // 
            // label241
            // 
            this.label241.AutoSize = true;
            this.label241.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label241.Location = new System.Drawing.Point(38, 48);
            this.label241.Name = "label241";
            this.label241.Size = new System.Drawing.Size(72, 17);
            this.label241.TabIndex = 61;
            this.label241.Text = "Error(F0):";
            // 
            // textBoxI1
            // 
            this.textBoxI1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxI1.Location = new System.Drawing.Point(308, 18);
            this.textBoxI1.Name = "textBoxI1";
            this.textBoxI1.Size = new System.Drawing.Size(46, 24);
            this.textBoxI1.TabIndex = 61;
            // 
            // groupBoxPhiFreqCompensation
            // 
            this.groupBoxPhiFreqCompensation.Controls.Add(this.buttonPhiFreqCompensation_Default);
            this.groupBoxPhiFreqCompensation.Controls.Add(this.label241);
            this.groupBoxPhiFreqCompensation.Controls.Add(this.label242);
            this.groupBoxPhiFreqCompensation.Controls.Add(this.textBoxError_F0);
            this.groupBoxPhiFreqCompensation.Controls.Add(this.label243);
            this.groupBoxPhiFreqCompensation.Controls.Add(this.label244);
            this.groupBoxPhiFreqCompensation.Controls.Add(this.label245);
            this.groupBoxPhiFreqCompensation.Controls.Add(this.label246);
            this.groupBoxPhiFreqCompensation.Controls.Add(this.label247);
            this.groupBoxPhiFreqCompensation.Controls.Add(this.label248);
            this.groupBoxPhiFreqCompensation.Controls.Add(this.buttonPhiFreqCompensation_Set);
            this.groupBoxPhiFreqCompensation.Controls.Add(this.textBoxError_F1);
            this.groupBoxPhiFreqCompensation.Controls.Add(this.textBoxF0);
            this.groupBoxPhiFreqCompensation.Controls.Add(this.textBoxF1);
            this.groupBoxPhiFreqCompensation.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxPhiFreqCompensation.Location = new System.Drawing.Point(3, 272);
            this.groupBoxPhiFreqCompensation.Name = "groupBoxPhiFreqCompensation";
            this.groupBoxPhiFreqCompensation.Size = new System.Drawing.Size(462, 76);
            this.groupBoxPhiFreqCompensation.TabIndex = 6;
            this.groupBoxPhiFreqCompensation.TabStop = false;
            this.groupBoxPhiFreqCompensation.Text = "PhiFreq Compensation";
            // 
            // buttonPhiFreqCompensation_Default
            // 
            this.buttonPhiFreqCompensation_Default.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonPhiFreqCompensation_Default.Location = new System.Drawing.Point(376, 20);
            this.buttonPhiFreqCompensation_Default.Name = "buttonPhiFreqCompensation_Default";
            this.buttonPhiFreqCompensation_Default.Size = new System.Drawing.Size(63, 24);
            this.buttonPhiFreqCompensation_Default.TabIndex = 62;
            this.buttonPhiFreqCompensation_Default.Text = "Default";
            this.buttonPhiFreqCompensation_Default.UseVisualStyleBackColor = true;
            this.buttonPhiFreqCompensation_Default.Click += new System.EventHandler(this.buttonPhiFreqCompensation_Default_Click);
            // 
            // textBoxError_F0
            // 
            this.textBoxError_F0.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxError_F0.Location = new System.Drawing.Point(112, 43);
            this.textBoxError_F0.Name = "textBoxError_F0";
            this.textBoxError_F0.Size = new System.Drawing.Size(46, 24);
            this.textBoxError_F0.TabIndex = 60;
            // 
            // label243
            // 
            this.label243.AutoSize = true;
            this.label243.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label243.Location = new System.Drawing.Point(206, 49);
            this.label243.Name = "label243";
            this.label243.Size = new System.Drawing.Size(72, 17);
            this.label243.TabIndex = 58;
            this.label243.Text = "Error(F1):";
            // 
            // label244
            // 
            this.label244.AutoSize = true;
            this.label244.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label244.Location = new System.Drawing.Point(163, 22);
            this.label244.Name = "label244";
            this.label244.Size = new System.Drawing.Size(26, 17);
            this.label244.TabIndex = 26;
            this.label244.Text = "Hz";
            // 
            // label245
            // 
            this.label245.AutoSize = true;
            this.label245.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label245.Location = new System.Drawing.Point(223, 25);
            this.label245.Name = "label245";
            this.label245.Size = new System.Drawing.Size(50, 17);
            this.label245.TabIndex = 57;
            this.label245.Text = "Freq1:";
            // 
            // label246
            // 
            this.label246.AutoSize = true;
            this.label246.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label246.Location = new System.Drawing.Point(56, 25);
            this.label246.Name = "label246";
            this.label246.Size = new System.Drawing.Size(50, 17);
            this.label246.TabIndex = 56;
            this.label246.Text = "Freq0:";
            // 
            // label247
            // 
            this.label247.AutoSize = true;
            this.label247.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label247.Location = new System.Drawing.Point(330, 47);
            this.label247.Name = "label247";
            this.label247.Size = new System.Drawing.Size(21, 17);
            this.label247.TabIndex = 27;
            this.label247.Text = "%";
            // 
            // label248
            // 
            this.label248.AutoSize = true;
            this.label248.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label248.Location = new System.Drawing.Point(331, 23);
            this.label248.Name = "label248";
            this.label248.Size = new System.Drawing.Size(26, 17);
            this.label248.TabIndex = 27;
            this.label248.Text = "Hz";
            // 
            // buttonPhiFreqCompensation_Set
            // 
            this.buttonPhiFreqCompensation_Set.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonPhiFreqCompensation_Set.Location = new System.Drawing.Point(376, 45);
            this.buttonPhiFreqCompensation_Set.Name = "buttonPhiFreqCompensation_Set";
            this.buttonPhiFreqCompensation_Set.Size = new System.Drawing.Size(63, 23);
            this.buttonPhiFreqCompensation_Set.TabIndex = 52;
            this.buttonPhiFreqCompensation_Set.Text = "Set";
            this.buttonPhiFreqCompensation_Set.UseVisualStyleBackColor = true;
            this.buttonPhiFreqCompensation_Set.Click += new System.EventHandler(this.buttonPhiFreqCompensation_Set_Click);
            // 
            // textBoxError_F1
            // 
            this.textBoxError_F1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxError_F1.Location = new System.Drawing.Point(279, 44);
            this.textBoxError_F1.Name = "textBoxError_F1";
            this.textBoxError_F1.Size = new System.Drawing.Size(46, 24);
            this.textBoxError_F1.TabIndex = 55;
            // 
            // textBoxF0
            // 
            this.textBoxF0.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxF0.Location = new System.Drawing.Point(112, 19);
            this.textBoxF0.Name = "textBoxF0";
            this.textBoxF0.Size = new System.Drawing.Size(46, 24);
            this.textBoxF0.TabIndex = 52;
            // 
            // textBoxF1
            // 
            this.textBoxF1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxF1.Location = new System.Drawing.Point(279, 20);
            this.textBoxF1.Name = "textBoxF1";
            this.textBoxF1.Size = new System.Drawing.Size(46, 24);
            this.textBoxF1.TabIndex = 54;
            // label236
            // 
            this.label236.AutoSize = true;
            this.label236.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label236.Location = new System.Drawing.Point(221, 22);
            this.label236.Name = "label236";
            this.label236.Size = new System.Drawing.Size(17, 17);
            this.label236.TabIndex = 57;
            this.label236.Text = "A";

            // groupBoxGainIrmsCompensation
            // 
            this.groupBoxGainIrmsCompensation.Controls.Add(this.buttonGIC_Default);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.label199);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.label189);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.label187);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.buttonGIC_Set);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.textBoxGIC_EI0C);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.label251);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.textBoxGIC_EI1A);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.label252);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.label239);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.textBoxGIC_EIMinC);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.textBoxGIC_IMinC);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.textBoxGIC_EI0A);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.label234);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.label255);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.textBoxGIC_IMaxA);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.label256);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.textBoxGIC_EIMaxA);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.textBoxGIC_EIMaxC);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.label232);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.textBoxGIC_IMaxC);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.label231);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.label258);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.textBoxGIC_IMinA);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.textBoxGIC_EIMinA);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.label263);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.label184);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.textBoxGIC_EI1C);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.label183);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.label217);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.textBoxGIC_EI1B);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.label218);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.label229);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.textBoxGIC_EIMinB);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.textBoxGIC_IMinB);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.textBoxGIC_EI0B);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.label224);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.label221);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.textBoxGIC_IMaxB);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.label222);
            this.groupBoxGainIrmsCompensation.Controls.Add(this.textBoxGIC_EIMaxB);
            this.groupBoxGainIrmsCompensation.Location = new System.Drawing.Point(78, 45);
            this.groupBoxGainIrmsCompensation.Name = "groupBoxGainIrmsCompensation";
            this.groupBoxGainIrmsCompensation.Size = new System.Drawing.Size(203, 215);
            this.groupBoxGainIrmsCompensation.TabIndex = 63;
            this.groupBoxGainIrmsCompensation.TabStop = false;
            this.groupBoxGainIrmsCompensation.Text = "GainIrms Compensation";
            // 
            // buttonGIC_Default
            // 
            this.buttonGIC_Default.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonGIC_Default.Location = new System.Drawing.Point(32, 188);
            this.buttonGIC_Default.Name = "buttonGIC_Default";
            this.buttonGIC_Default.Size = new System.Drawing.Size(63, 27);
            this.buttonGIC_Default.TabIndex = 63;
            this.buttonGIC_Default.Text = "Default";
            this.buttonGIC_Default.UseVisualStyleBackColor = true;
            this.buttonGIC_Default.Click += new System.EventHandler(this.buttonGIC_Default_Click);
            // 
            // label199
            // 
            this.label199.AutoSize = true;
            this.label199.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label199.Location = new System.Drawing.Point(133, 21);
            this.label199.Name = "label199";
            this.label199.Size = new System.Drawing.Size(65, 17);
            this.label199.TabIndex = 93;
            this.label199.Text = "Phase C";
            // 
            // label189
            // 
            this.label189.AutoSize = true;
            this.label189.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label189.Location = new System.Drawing.Point(72, 21);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(64, 17);
            this.label189.TabIndex = 93;
            this.label189.Text = "Phase B";
            // 
            // label187
            // 
            this.label187.AutoSize = true;
            this.label187.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label187.Location = new System.Drawing.Point(7, 21);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(62, 17);
            this.label187.TabIndex = 92;
            this.label187.Text = "Phase A";
            // 
            // buttonGIC_Set
            // 
            this.buttonGIC_Set.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonGIC_Set.Location = new System.Drawing.Point(121, 188);
            this.buttonGIC_Set.Name = "buttonGIC_Set";
            this.buttonGIC_Set.Size = new System.Drawing.Size(63, 27);
            this.buttonGIC_Set.TabIndex = 53;
            this.buttonGIC_Set.Text = "Set";
            this.buttonGIC_Set.UseVisualStyleBackColor = true;
            this.buttonGIC_Set.Click += new System.EventHandler(this.buttonGIC_Set_Click);
            // 
            // textBoxGIC_EI0C
            // 
            this.textBoxGIC_EI0C.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxGIC_EI0C.Location = new System.Drawing.Point(136, 41);
            this.textBoxGIC_EI0C.Name = "textBoxGIC_EI0C";
            this.textBoxGIC_EI0C.Size = new System.Drawing.Size(42, 24);
            this.textBoxGIC_EI0C.TabIndex = 114;
            // 
            // label251
            // 
            this.label251.AutoSize = true;
            this.label251.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label251.Location = new System.Drawing.Point(179, 166);
            this.label251.Name = "label251";
            this.label251.Size = new System.Drawing.Size(21, 17);
            this.label251.TabIndex = 122;
            this.label251.Text = "%";
            // 
            // textBoxGIC_EI1A
            // 
            this.textBoxGIC_EI1A.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxGIC_EI1A.Location = new System.Drawing.Point(9, 64);
            this.textBoxGIC_EI1A.Name = "textBoxGIC_EI1A";
            this.textBoxGIC_EI1A.Size = new System.Drawing.Size(42, 24);
            this.textBoxGIC_EI1A.TabIndex = 75;
            // 
            // label252
            // 
            this.label252.AutoSize = true;
            this.label252.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label252.Location = new System.Drawing.Point(181, 143);
            this.label252.Name = "label252";
            this.label252.Size = new System.Drawing.Size(17, 17);
            this.label252.TabIndex = 123;
            this.label252.Text = "A";
            // 
            // label239
            // 
            this.label239.AutoSize = true;
            this.label239.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label239.Location = new System.Drawing.Point(52, 68);
            this.label239.Name = "label239";
            this.label239.Size = new System.Drawing.Size(21, 17);
            this.label239.TabIndex = 74;
            this.label239.Text = "%";
            // 
            // textBoxGIC_EIMinC
            // 
            this.textBoxGIC_EIMinC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxGIC_EIMinC.Location = new System.Drawing.Point(136, 161);
            this.textBoxGIC_EIMinC.Name = "textBoxGIC_EIMinC";
            this.textBoxGIC_EIMinC.Size = new System.Drawing.Size(42, 24);
            this.textBoxGIC_EIMinC.TabIndex = 125;
            // 
            // textBoxGIC_IMinC
            // 
            this.textBoxGIC_IMinC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxGIC_IMinC.Location = new System.Drawing.Point(136, 139);
            this.textBoxGIC_IMinC.Name = "textBoxGIC_IMinC";
            this.textBoxGIC_IMinC.Size = new System.Drawing.Size(42, 24);
            this.textBoxGIC_IMinC.TabIndex = 124;
            // 
            // textBoxGIC_EI0A
            // 
            this.textBoxGIC_EI0A.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxGIC_EI0A.Location = new System.Drawing.Point(9, 41);
            this.textBoxGIC_EI0A.Name = "textBoxGIC_EI0A";
            this.textBoxGIC_EI0A.Size = new System.Drawing.Size(42, 24);
            this.textBoxGIC_EI0A.TabIndex = 78;
            // 
            // label234
            // 
            this.label234.AutoSize = true;
            this.label234.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label234.Location = new System.Drawing.Point(52, 45);
            this.label234.Name = "label234";
            this.label234.Size = new System.Drawing.Size(21, 17);
            this.label234.TabIndex = 77;
            this.label234.Text = "%";
            // 
            // label255
            // 
            this.label255.AutoSize = true;
            this.label255.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label255.Location = new System.Drawing.Point(179, 118);
            this.label255.Name = "label255";
            this.label255.Size = new System.Drawing.Size(21, 17);
            this.label255.TabIndex = 116;
            this.label255.Text = "%";
            // 
            // textBoxGIC_IMaxA
            // 
            this.textBoxGIC_IMaxA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxGIC_IMaxA.Location = new System.Drawing.Point(9, 91);
            this.textBoxGIC_IMaxA.Name = "textBoxGIC_IMaxA";
            this.textBoxGIC_IMaxA.Size = new System.Drawing.Size(42, 24);
            this.textBoxGIC_IMaxA.TabIndex = 82;
            // 
            // label256
            // 
            this.label256.AutoSize = true;
            this.label256.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label256.Location = new System.Drawing.Point(181, 95);
            this.label256.Name = "label256";
            this.label256.Size = new System.Drawing.Size(17, 17);
            this.label256.TabIndex = 117;
            this.label256.Text = "A";
            // 
            // textBoxGIC_EIMaxA
            // 
            this.textBoxGIC_EIMaxA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxGIC_EIMaxA.Location = new System.Drawing.Point(9, 113);
            this.textBoxGIC_EIMaxA.Name = "textBoxGIC_EIMaxA";
            this.textBoxGIC_EIMaxA.Size = new System.Drawing.Size(42, 24);
            this.textBoxGIC_EIMaxA.TabIndex = 83;
            // 
            // textBoxGIC_EIMaxC
            // 
            this.textBoxGIC_EIMaxC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxGIC_EIMaxC.Location = new System.Drawing.Point(136, 113);
            this.textBoxGIC_EIMaxC.Name = "textBoxGIC_EIMaxC";
            this.textBoxGIC_EIMaxC.Size = new System.Drawing.Size(42, 24);
            this.textBoxGIC_EIMaxC.TabIndex = 119;
            // 
            // label232
            // 
            this.label232.AutoSize = true;
            this.label232.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label232.Location = new System.Drawing.Point(54, 94);
            this.label232.Name = "label232";
            this.label232.Size = new System.Drawing.Size(17, 17);
            this.label232.TabIndex = 81;
            this.label232.Text = "A";
            // 
            // textBoxGIC_IMaxC
            // 
            this.textBoxGIC_IMaxC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxGIC_IMaxC.Location = new System.Drawing.Point(136, 91);
            this.textBoxGIC_IMaxC.Name = "textBoxGIC_IMaxC";
            this.textBoxGIC_IMaxC.Size = new System.Drawing.Size(42, 24);
            this.textBoxGIC_IMaxC.TabIndex = 118;
            // 
            // label231
            // 
            this.label231.AutoSize = true;
            this.label231.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label231.Location = new System.Drawing.Point(52, 117);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(21, 17);
            this.label231.TabIndex = 80;
            this.label231.Text = "%";
            // 
            // label258
            // 
            this.label258.AutoSize = true;
            this.label258.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label258.Location = new System.Drawing.Point(179, 46);
            this.label258.Name = "label258";
            this.label258.Size = new System.Drawing.Size(21, 17);
            this.label258.TabIndex = 113;
            this.label258.Text = "%";
            // 
            // textBoxGIC_IMinA
            // 
            this.textBoxGIC_IMinA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxGIC_IMinA.Location = new System.Drawing.Point(9, 139);
            this.textBoxGIC_IMinA.Name = "textBoxGIC_IMinA";
            this.textBoxGIC_IMinA.Size = new System.Drawing.Size(42, 24);
            this.textBoxGIC_IMinA.TabIndex = 88;
            // 
            // textBoxGIC_EIMinA
            // 
            this.textBoxGIC_EIMinA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxGIC_EIMinA.Location = new System.Drawing.Point(9, 161);
            this.textBoxGIC_EIMinA.Name = "textBoxGIC_EIMinA";
            this.textBoxGIC_EIMinA.Size = new System.Drawing.Size(42, 24);
            this.textBoxGIC_EIMinA.TabIndex = 89;
            // 
            // label263
            // 
            this.label263.AutoSize = true;
            this.label263.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label263.Location = new System.Drawing.Point(179, 69);
            this.label263.Name = "label263";
            this.label263.Size = new System.Drawing.Size(21, 17);
            this.label263.TabIndex = 110;
            this.label263.Text = "%";
            // 
            // label184
            // 
            this.label184.AutoSize = true;
            this.label184.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label184.Location = new System.Drawing.Point(54, 142);
            this.label184.Name = "label184";
            this.label184.Size = new System.Drawing.Size(17, 17);
            this.label184.TabIndex = 87;
            this.label184.Text = "A";
            // 
            // textBoxGIC_EI1C
            // 
            this.textBoxGIC_EI1C.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxGIC_EI1C.Location = new System.Drawing.Point(136, 64);
            this.textBoxGIC_EI1C.Name = "textBoxGIC_EI1C";
            this.textBoxGIC_EI1C.Size = new System.Drawing.Size(42, 24);
            this.textBoxGIC_EI1C.TabIndex = 111;
            // 
            // label183
            // 
            this.label183.AutoSize = true;
            this.label183.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label183.Location = new System.Drawing.Point(52, 165);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(21, 17);
            this.label183.TabIndex = 86;
            this.label183.Text = "%";
            // 
            // label217
            // 
            this.label217.AutoSize = true;
            this.label217.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label217.Location = new System.Drawing.Point(118, 166);
            this.label217.Name = "label217";
            this.label217.Size = new System.Drawing.Size(21, 17);
            this.label217.TabIndex = 104;
            this.label217.Text = "%";
            // 
            // textBoxGIC_EI1B
            // 
            this.textBoxGIC_EI1B.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxGIC_EI1B.Location = new System.Drawing.Point(75, 64);
            this.textBoxGIC_EI1B.Name = "textBoxGIC_EI1B";
            this.textBoxGIC_EI1B.Size = new System.Drawing.Size(42, 24);
            this.textBoxGIC_EI1B.TabIndex = 93;
            // 
            // label218
            // 
            this.label218.AutoSize = true;
            this.label218.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label218.Location = new System.Drawing.Point(120, 143);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(17, 17);
            this.label218.TabIndex = 105;
            this.label218.Text = "A";
            // 
            // label229
            // 
            this.label229.AutoSize = true;
            this.label229.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label229.Location = new System.Drawing.Point(118, 69);
            this.label229.Name = "label229";
            this.label229.Size = new System.Drawing.Size(21, 17);
            this.label229.TabIndex = 92;
            this.label229.Text = "%";
            // 
            // textBoxGIC_EIMinB
            // 
            this.textBoxGIC_EIMinB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxGIC_EIMinB.Location = new System.Drawing.Point(75, 161);
            this.textBoxGIC_EIMinB.Name = "textBoxGIC_EIMinB";
            this.textBoxGIC_EIMinB.Size = new System.Drawing.Size(42, 24);
            this.textBoxGIC_EIMinB.TabIndex = 107;
            // 
            // textBoxGIC_IMinB
            // 
            this.textBoxGIC_IMinB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxGIC_IMinB.Location = new System.Drawing.Point(75, 139);
            this.textBoxGIC_IMinB.Name = "textBoxGIC_IMinB";
            this.textBoxGIC_IMinB.Size = new System.Drawing.Size(42, 24);
            this.textBoxGIC_IMinB.TabIndex = 106;
            // 
            // textBoxGIC_EI0B
            // 
            this.textBoxGIC_EI0B.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxGIC_EI0B.Location = new System.Drawing.Point(75, 41);
            this.textBoxGIC_EI0B.Name = "textBoxGIC_EI0B";
            this.textBoxGIC_EI0B.Size = new System.Drawing.Size(42, 24);
            this.textBoxGIC_EI0B.TabIndex = 96;
            // 
            // label224
            // 
            this.label224.AutoSize = true;
            this.label224.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label224.Location = new System.Drawing.Point(118, 46);
            this.label224.Name = "label224";
            this.label224.Size = new System.Drawing.Size(21, 17);
            this.label224.TabIndex = 95;
            this.label224.Text = "%";
            // 
            // label221
            // 
            this.label221.AutoSize = true;
            this.label221.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label221.Location = new System.Drawing.Point(118, 118);
            this.label221.Name = "label221";
            this.label221.Size = new System.Drawing.Size(21, 17);
            this.label221.TabIndex = 98;
            this.label221.Text = "%";
            // 
            // textBoxGIC_IMaxB
            // 
            this.textBoxGIC_IMaxB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxGIC_IMaxB.Location = new System.Drawing.Point(75, 91);
            this.textBoxGIC_IMaxB.Name = "textBoxGIC_IMaxB";
            this.textBoxGIC_IMaxB.Size = new System.Drawing.Size(42, 24);
            this.textBoxGIC_IMaxB.TabIndex = 100;
            // 
            // label222
            // 
            this.label222.AutoSize = true;
            this.label222.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label222.Location = new System.Drawing.Point(120, 95);
            this.label222.Name = "label222";
            this.label222.Size = new System.Drawing.Size(17, 17);
            this.label222.TabIndex = 99;
            this.label222.Text = "A";
            // 
            // textBoxGIC_EIMaxB
            // 
            this.textBoxGIC_EIMaxB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxGIC_EIMaxB.Location = new System.Drawing.Point(75, 113);
            this.textBoxGIC_EIMaxB.Name = "textBoxGIC_EIMaxB";
            this.textBoxGIC_EIMaxB.Size = new System.Drawing.Size(42, 24);
            this.textBoxGIC_EIMaxB.TabIndex = 101;
            // label237
            // 
            this.label237.AutoSize = true;
            this.label237.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label237.Location = new System.Drawing.Point(263, 21);
            this.label237.Name = "label237";
            this.label237.Size = new System.Drawing.Size(49, 17);
            this.label237.TabIndex = 62;
            this.label237.Text = "Irms1:";
            // 
            // label238
            // 
            this.label238.AutoSize = true;
            this.label238.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label238.Location = new System.Drawing.Point(129, 22);
            this.label238.Name = "label238";
            this.label238.Size = new System.Drawing.Size(49, 17);
            this.label238.TabIndex = 59;
            this.label238.Text = "Irms0:";
            // 
            // textBoxI0
            // 
            this.textBoxI0.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxI0.Location = new System.Drawing.Point(172, 19);
            this.textBoxI0.Name = "textBoxI0";
            this.textBoxI0.Size = new System.Drawing.Size(46, 24);
            this.textBoxI0.TabIndex = 58;
            // label235
            // 
            this.label235.AutoSize = true;
            this.label235.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label235.Location = new System.Drawing.Point(20, 111);
            this.label235.Name = "label235";
            this.label235.Size = new System.Drawing.Size(66, 17);
            this.label235.TabIndex = 76;
            this.label235.Text = "Error(I1):";

            this.label264.AutoSize = true;
            this.label264.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label264.Location = new System.Drawing.Point(120, 95);
            this.label264.Name = "label264";
            this.label264.Size = new System.Drawing.Size(17, 17);
            this.label264.TabIndex = 99;
            this.label264.Text = "A";
            // 
            // textBoxPIC_EIMaxB
            // 
            this.textBoxPIC_EIMaxB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPIC_EIMaxB.Location = new System.Drawing.Point(75, 113);
            this.textBoxPIC_EIMaxB.Name = "textBoxPIC_EIMaxB";
            this.textBoxPIC_EIMaxB.Size = new System.Drawing.Size(42, 24);
            this.textBoxPIC_EIMaxB.TabIndex = 101;
            // 
            // label233
            // 
            this.label233.AutoSize = true;
            this.label233.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label233.Location = new System.Drawing.Point(20, 87);
            this.label233.Name = "label233";
            this.label233.Size = new System.Drawing.Size(66, 17);
            this.label233.TabIndex = 79;
            this.label233.Text = "Error(I0):";
            // 
            // label181
            // 
            this.label181.AutoSize = true;
            this.label181.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label181.Location = new System.Drawing.Point(8, 207);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(80, 17);
            this.label181.TabIndex = 91;
            this.label181.Text = "Error(IMin):";
            // 
            // label182
            // 
            this.label182.AutoSize = true;
            this.label182.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label182.Location = new System.Drawing.Point(17, 186);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(63, 17);
            this.label182.TabIndex = 90;
            this.label182.Text = "IrmsMin:";
            // 
            // label185
            // 
            this.label185.AutoSize = true;
            this.label185.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label185.Location = new System.Drawing.Point(5, 158);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(84, 17);
            this.label185.TabIndex = 85;
            this.label185.Text = "Error(IMax):";
            // 
            // label186
            // 
            this.label186.AutoSize = true;
            this.label186.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label186.Location = new System.Drawing.Point(17, 137);
            this.label186.Name = "label186";
            this.label186.Size = new System.Drawing.Size(67, 17);
            this.label186.TabIndex = 84;
            this.label186.Text = "IrmsMax:";
            // 
            // label207
            // 
            this.label207.AutoSize = true;
            this.label207.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label207.Location = new System.Drawing.Point(385, 50);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(21, 17);
            this.label207.TabIndex = 18;
            this.label207.Text = "%";
            // 
            // textBoxTHDNIC
            // 
            this.textBoxTHDNIC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxTHDNIC.Location = new System.Drawing.Point(346, 47);
            this.textBoxTHDNIC.Name = "textBoxTHDNIC";
            this.textBoxTHDNIC.Size = new System.Drawing.Size(38, 24);
            this.textBoxTHDNIC.TabIndex = 17;
            // 
            // groupboxSendData
            // 
            this.groupboxSendData.Controls.Add(this.textBoxSendData);
            this.groupboxSendData.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupboxSendData.Location = new System.Drawing.Point(574, 222);
            this.groupboxSendData.Name = "groupboxSendData";
            this.groupboxSendData.Size = new System.Drawing.Size(379, 145);
            this.groupboxSendData.TabIndex = 21;
            this.groupboxSendData.TabStop = false;
            this.groupboxSendData.Text = "SendData Window";
            // 
            // textBoxSendData
            // 
            this.textBoxSendData.Location = new System.Drawing.Point(6, 15);
            this.textBoxSendData.Multiline = true;
            this.textBoxSendData.Name = "textBoxSendData";
            this.textBoxSendData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxSendData.Size = new System.Drawing.Size(364, 124);
            this.textBoxSendData.TabIndex = 0;
            // 
            // groupBoxReceiveData
            // 
            this.groupBoxReceiveData.Controls.Add(this.textBoxReceiveData);
            this.groupBoxReceiveData.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBoxReceiveData.Location = new System.Drawing.Point(574, 367);
            this.groupBoxReceiveData.Name = "groupBoxReceiveData";
            this.groupBoxReceiveData.Size = new System.Drawing.Size(379, 145);
            this.groupBoxReceiveData.TabIndex = 20;
            this.groupBoxReceiveData.TabStop = false;
            this.groupBoxReceiveData.Text = "ReceiveData Window";
            // 
            // textBoxReceiveData
            // 
            this.textBoxReceiveData.Location = new System.Drawing.Point(6, 15);
            this.textBoxReceiveData.Multiline = true;
            this.textBoxReceiveData.Name = "textBoxReceiveData";
            this.textBoxReceiveData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxReceiveData.Size = new System.Drawing.Size(362, 124);
            this.textBoxReceiveData.TabIndex = 0;
            // 
            // label208
            // 
            this.label208.AutoSize = true;
            this.label208.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label208.Location = new System.Drawing.Point(283, 50);
            this.label208.Name = "label208";
            this.label208.Size = new System.Drawing.Size(66, 17);
            this.label208.TabIndex = 16;
            this.label208.Text = "THDNIC:";
            // 
            // label209
            // 
            this.label209.AutoSize = true;
            this.label209.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label209.Location = new System.Drawing.Point(247, 50);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(21, 17);
            this.label209.TabIndex = 15;
            this.label209.Text = "%";
            // 
            // buttonExit
            // 
            this.buttonExit.Location = new System.Drawing.Point(890, 518);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(52, 29);
            this.buttonExit.TabIndex = 24;
            this.buttonExit.Text = "Exit";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // buttonClearStatusWindow
            // 
            this.buttonClearStatusWindow.Location = new System.Drawing.Point(580, 518);
            this.buttonClearStatusWindow.Name = "buttonClearStatusWindow";
            this.buttonClearStatusWindow.Size = new System.Drawing.Size(132, 29);
            this.buttonClearStatusWindow.TabIndex = 23;
            this.buttonClearStatusWindow.Text = "Clear Status Window";
            this.buttonClearStatusWindow.UseVisualStyleBackColor = true;
            this.buttonClearStatusWindow.Click += new System.EventHandler(this.buttonClearStatusWindow_Click);
            // 
            // buttonClearDataWindow
            // 
            this.buttonClearDataWindow.Location = new System.Drawing.Point(738, 518);
            this.buttonClearDataWindow.Name = "buttonClearDataWindow";
            this.buttonClearDataWindow.Size = new System.Drawing.Size(124, 29);
            this.buttonClearDataWindow.TabIndex = 22;
            this.buttonClearDataWindow.Text = "Clear Data Window";
            this.buttonClearDataWindow.UseVisualStyleBackColor = true;
            this.buttonClearDataWindow.Click += new System.EventHandler(this.buttonClearDataWindow_Click);
            // 
            // textBoxTHDNIB
            // 
            this.textBoxTHDNIB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxTHDNIB.Location = new System.Drawing.Point(208, 47);
            this.textBoxTHDNIB.Name = "textBoxTHDNIB";
            this.textBoxTHDNIB.Size = new System.Drawing.Size(38, 24);
            this.textBoxTHDNIB.TabIndex = 14;
            // 
            // label210
            // 
            this.label210.AutoSize = true;
            this.label210.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label210.Location = new System.Drawing.Point(145, 50);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(65, 17);
            this.label210.TabIndex = 13;
            this.label210.Text = "THDNIB:";
            // 
            // label211
            // 
            this.label211.AutoSize = true;
            this.label211.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label211.Location = new System.Drawing.Point(115, 50);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(21, 17);
            this.label211.TabIndex = 12;
            this.label211.Text = "%";
            // 
            // textBoxTHDNIA
            // 
            this.textBoxTHDNIA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxTHDNIA.Location = new System.Drawing.Point(76, 47);
            this.textBoxTHDNIA.Name = "textBoxTHDNIA";
            this.textBoxTHDNIA.Size = new System.Drawing.Size(38, 24);
            this.textBoxTHDNIA.TabIndex = 11;
            // 
            // groupBoxStatus
            // 
            this.groupBoxStatus.Controls.Add(this.richTextBoxStatus);
            this.groupBoxStatus.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBoxStatus.Location = new System.Drawing.Point(574, 2);
            this.groupBoxStatus.Name = "groupBoxStatus";
            this.groupBoxStatus.Size = new System.Drawing.Size(379, 218);
            this.groupBoxStatus.TabIndex = 19;
            this.groupBoxStatus.TabStop = false;
            this.groupBoxStatus.Text = "Status Window";
            // 
            // richTextBoxStatus
            // 
            this.richTextBoxStatus.BackColor = System.Drawing.Color.White;
            this.richTextBoxStatus.ForeColor = System.Drawing.Color.Black;
            this.richTextBoxStatus.Location = new System.Drawing.Point(6, 14);
            this.richTextBoxStatus.Name = "richTextBoxStatus";
            this.richTextBoxStatus.ReadOnly = true;
            this.richTextBoxStatus.Size = new System.Drawing.Size(364, 198);
            this.richTextBoxStatus.TabIndex = 1;
            this.richTextBoxStatus.Text = "";
            // 
            // myPort
            // 
            this.myPort.BaudRate = 4800;
            // 
            // label212
            // 
            this.label212.AutoSize = true;
            this.label212.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label212.Location = new System.Drawing.Point(13, 50);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(64, 17);
            this.label212.TabIndex = 10;
            this.label212.Text = "THDNIA:";
            // 
            // label205
            // 
            this.label205.AutoSize = true;
            this.label205.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label205.Location = new System.Drawing.Point(385, 23);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(21, 17);
            this.label205.TabIndex = 9;
            this.label205.Text = "%";
            // 
            // textBoxTHDNUC
            // 
            this.textBoxTHDNUC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxTHDNUC.Location = new System.Drawing.Point(346, 20);
            this.textBoxTHDNUC.Name = "textBoxTHDNUC";
            this.textBoxTHDNUC.Size = new System.Drawing.Size(38, 24);
            this.textBoxTHDNUC.TabIndex = 8;
            // 
            // label206
            // 
            this.label206.AutoSize = true;
            this.label206.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label206.Location = new System.Drawing.Point(283, 23);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(73, 17);
            this.label206.TabIndex = 7;
            this.label206.Text = "THDNUC:";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label86.Location = new System.Drawing.Point(30, 26);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(152, 17);
            this.label86.TabIndex = 0;
            this.label86.Text = "Start Harmonic Order:";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label90.Location = new System.Drawing.Point(247, 23);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(21, 17);
            this.label90.TabIndex = 6;
            this.label90.Text = "%";
            // 
            // textBoxTHDNUB
            // 
            this.textBoxTHDNUB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxTHDNUB.Location = new System.Drawing.Point(208, 20);
            this.textBoxTHDNUB.Name = "textBoxTHDNUB";
            this.textBoxTHDNUB.Size = new System.Drawing.Size(38, 24);
            this.textBoxTHDNUB.TabIndex = 5;
            // 
            // textBoxOrder
            // 
            this.textBoxOrder.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxOrder.Location = new System.Drawing.Point(179, 23);
            this.textBoxOrder.Name = "textBoxOrder";
            this.textBoxOrder.Size = new System.Drawing.Size(65, 24);
            this.textBoxOrder.TabIndex = 1;
            // 
            // label204
            // 
            this.label204.AutoSize = true;
            this.label204.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label204.Location = new System.Drawing.Point(145, 23);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(72, 17);
            this.label204.TabIndex = 4;
            this.label204.Text = "THDNUB:";
            // 
            // groupBoxTHDN
            // 
            this.groupBoxTHDN.Controls.Add(this.label207);
            this.groupBoxTHDN.Controls.Add(this.textBoxTHDNIC);
            this.groupBoxTHDN.Controls.Add(this.label208);
            this.groupBoxTHDN.Controls.Add(this.label209);
            this.groupBoxTHDN.Controls.Add(this.textBoxTHDNIB);
            this.groupBoxTHDN.Controls.Add(this.label210);
            this.groupBoxTHDN.Controls.Add(this.label211);
            this.groupBoxTHDN.Controls.Add(this.textBoxTHDNIA);
            this.groupBoxTHDN.Controls.Add(this.label212);
            this.groupBoxTHDN.Controls.Add(this.label205);
            this.groupBoxTHDN.Controls.Add(this.textBoxTHDNUC);
            this.groupBoxTHDN.Controls.Add(this.label206);
            this.groupBoxTHDN.Controls.Add(this.label90);
            this.groupBoxTHDN.Controls.Add(this.textBoxTHDNUB);
            this.groupBoxTHDN.Controls.Add(this.label204);
            this.groupBoxTHDN.Controls.Add(this.label89);
            this.groupBoxTHDN.Controls.Add(this.buttonTHDNRead);
            this.groupBoxTHDN.Controls.Add(this.textBoxTHDNUA);
            this.groupBoxTHDN.Controls.Add(this.label88);
            this.groupBoxTHDN.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxTHDN.Location = new System.Drawing.Point(13, 13);
            this.groupBoxTHDN.Name = "groupBoxTHDN";
            this.groupBoxTHDN.Size = new System.Drawing.Size(413, 118);
            this.groupBoxTHDN.TabIndex = 1;
            this.groupBoxTHDN.TabStop = false;
            this.groupBoxTHDN.Text = "THD+N";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label89.Location = new System.Drawing.Point(115, 23);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(21, 17);
            this.label89.TabIndex = 3;
            this.label89.Text = "%";
            // 
            // buttonTHDNRead
            // 
            this.buttonTHDNRead.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonTHDNRead.Location = new System.Drawing.Point(175, 83);
            this.buttonTHDNRead.Name = "buttonTHDNRead";
            this.buttonTHDNRead.Size = new System.Drawing.Size(63, 24);
            this.buttonTHDNRead.TabIndex = 2;
            this.buttonTHDNRead.Text = "Read";
            this.buttonTHDNRead.UseVisualStyleBackColor = true;
            this.buttonTHDNRead.Click += new System.EventHandler(this.buttonTHDNRead_Click);
            // 
            // textBoxTHDNUA
            // 
            this.textBoxTHDNUA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxTHDNUA.Location = new System.Drawing.Point(76, 20);
            this.textBoxTHDNUA.Name = "textBoxTHDNUA";
            this.textBoxTHDNUA.Size = new System.Drawing.Size(38, 24);
            this.textBoxTHDNUA.TabIndex = 1;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label88.Location = new System.Drawing.Point(13, 23);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(71, 17);
            this.label88.TabIndex = 0;
            this.label88.Text = "THDNUA:";
            // 
            // tabPageFourierAnalysis
            // 
            this.tabPageFourierAnalysis.Controls.Add(this.labelNotAvailable_FA);
            this.tabPageFourierAnalysis.Controls.Add(this.groupBoxTHDN);
            this.tabPageFourierAnalysis.Controls.Add(this.groupBoxTHD_Test);
            this.tabPageFourierAnalysis.Location = new System.Drawing.Point(4, 61);
            this.tabPageFourierAnalysis.Name = "tabPageFourierAnalysis";
            this.tabPageFourierAnalysis.Size = new System.Drawing.Size(558, 388);
            this.tabPageFourierAnalysis.TabIndex = 7;
            this.tabPageFourierAnalysis.Text = "Fourier Analysis";
            this.tabPageFourierAnalysis.UseVisualStyleBackColor = true;
            // 
            // labelNotAvailable_FA
            // 
            this.labelNotAvailable_FA.AutoSize = true;
            this.labelNotAvailable_FA.Font = new System.Drawing.Font("Arial", 12F);
            this.labelNotAvailable_FA.Location = new System.Drawing.Point(155, 194);
            this.labelNotAvailable_FA.Name = "labelNotAvailable_FA";
            this.labelNotAvailable_FA.Size = new System.Drawing.Size(256, 23);
            this.labelNotAvailable_FA.TabIndex = 2;
            this.labelNotAvailable_FA.Text = "Not Available for ATM90E26";
            this.labelNotAvailable_FA.Visible = false;
            // 
            // groupBoxTHD_Test
            // 
            this.groupBoxTHD_Test.Controls.Add(this.buttonTHD_Test);
            this.groupBoxTHD_Test.Controls.Add(this.textBoxOrder);
            this.groupBoxTHD_Test.Controls.Add(this.label86);
            this.groupBoxTHD_Test.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxTHD_Test.Location = new System.Drawing.Point(13, 132);
            this.groupBoxTHD_Test.Name = "groupBoxTHD_Test";
            this.groupBoxTHD_Test.Size = new System.Drawing.Size(331, 68);
            this.groupBoxTHD_Test.TabIndex = 0;
            this.groupBoxTHD_Test.TabStop = false;
            this.groupBoxTHD_Test.Text = "THD Test";
            // 
            // buttonTHD_Test
            // 
            this.buttonTHD_Test.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonTHD_Test.Location = new System.Drawing.Point(262, 22);
            this.buttonTHD_Test.Name = "buttonTHD_Test";
            this.buttonTHD_Test.Size = new System.Drawing.Size(63, 24);
            this.buttonTHD_Test.TabIndex = 2;
            this.buttonTHD_Test.Text = "Start";
            this.buttonTHD_Test.UseVisualStyleBackColor = true;
            this.buttonTHD_Test.Click += new System.EventHandler(this.buttonTHD_Test_Click);
            // 
            // textBoxPIC_IMaxB
            // 
            this.textBoxPIC_IMaxB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPIC_IMaxB.Location = new System.Drawing.Point(75, 91);
            this.textBoxPIC_IMaxB.Name = "textBoxPIC_IMaxB";
            this.textBoxPIC_IMaxB.Size = new System.Drawing.Size(42, 24);
            this.textBoxPIC_IMaxB.TabIndex = 100;
            // 
            // label201
            // 
            this.label201.AutoSize = true;
            this.label201.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label201.Location = new System.Drawing.Point(133, 21);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(65, 17);
            this.label201.TabIndex = 93;
            this.label201.Text = "Phase C";
            // 
            // label216
            // 
            this.label216.AutoSize = true;
            this.label216.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label216.Location = new System.Drawing.Point(7, 21);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(62, 17);
            this.label216.TabIndex = 92;
            this.label216.Text = "Phase A";
            // 
            // label215
            // 
            this.label215.AutoSize = true;
            this.label215.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label215.Location = new System.Drawing.Point(72, 21);
            this.label215.Name = "label215";
            this.label215.Size = new System.Drawing.Size(64, 17);
            this.label215.TabIndex = 93;
            this.label215.Text = "Phase B";

            // 
            // tabPageCompensation
            // 
            this.tabPageCompensation.Controls.Add(this.labelNotAvailable_C);
            this.tabPageCompensation.Controls.Add(this.groupBoxGainIrmsPhiIrmsCompensation);
            this.tabPageCompensation.Controls.Add(this.groupBoxPhiFreqCompensation);
            this.tabPageCompensation.Location = new System.Drawing.Point(4, 61);
            this.tabPageCompensation.Name = "tabPageCompensation";
            this.tabPageCompensation.Size = new System.Drawing.Size(558, 388);
            this.tabPageCompensation.TabIndex = 8;
            this.tabPageCompensation.Text = "Segment Compensation";
            this.tabPageCompensation.UseVisualStyleBackColor = true;
            // 
            // labelNotAvailable_C
            // 
            this.labelNotAvailable_C.AutoSize = true;
            this.labelNotAvailable_C.Font = new System.Drawing.Font("Arial", 12F);
            this.labelNotAvailable_C.Location = new System.Drawing.Point(155, 194);
            this.labelNotAvailable_C.Name = "labelNotAvailable_C";
            this.labelNotAvailable_C.Size = new System.Drawing.Size(256, 23);
            this.labelNotAvailable_C.TabIndex = 55;
            this.labelNotAvailable_C.Text = "Not Available for ATM90E26";
            this.labelNotAvailable_C.Visible = false;
            // 
            // groupBoxGainIrmsPhiIrmsCompensation
            // 
            this.groupBoxGainIrmsPhiIrmsCompensation.Controls.Add(this.groupBoxPhiIrmsCompensation);
            this.groupBoxGainIrmsPhiIrmsCompensation.Controls.Add(this.groupBoxGainIrmsCompensation);
            this.groupBoxGainIrmsPhiIrmsCompensation.Controls.Add(this.label237);
            this.groupBoxGainIrmsPhiIrmsCompensation.Controls.Add(this.label240);
            this.groupBoxGainIrmsPhiIrmsCompensation.Controls.Add(this.textBoxI1);
            this.groupBoxGainIrmsPhiIrmsCompensation.Controls.Add(this.label236);
            this.groupBoxGainIrmsPhiIrmsCompensation.Controls.Add(this.label238);
            this.groupBoxGainIrmsPhiIrmsCompensation.Controls.Add(this.textBoxI0);
            this.groupBoxGainIrmsPhiIrmsCompensation.Controls.Add(this.label235);
            this.groupBoxGainIrmsPhiIrmsCompensation.Controls.Add(this.label233);
            this.groupBoxGainIrmsPhiIrmsCompensation.Controls.Add(this.label181);
            this.groupBoxGainIrmsPhiIrmsCompensation.Controls.Add(this.label182);
            this.groupBoxGainIrmsPhiIrmsCompensation.Controls.Add(this.label185);
            this.groupBoxGainIrmsPhiIrmsCompensation.Controls.Add(this.label186);
            this.groupBoxGainIrmsPhiIrmsCompensation.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxGainIrmsPhiIrmsCompensation.Location = new System.Drawing.Point(5, 0);
            this.groupBoxGainIrmsPhiIrmsCompensation.Name = "groupBoxGainIrmsPhiIrmsCompensation";
        }
    }
}
