using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace ATM90EXXGUI
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Every control field must already be constructed, because this only sets properties,
        /// nesting and click handlers.
        /// </summary>
        private void InitializeComponentFunctionConfiguration()
        {
            this.groupBoxFC_Configuration.Name = "groupBoxFC_Configuration";
            this.groupBoxFC_Configuration.Size = new System.Drawing.Size(270, 220);
            this.groupBoxFC_Configuration.TabIndex = 83;
            this.groupBoxFC_Configuration.TabStop = false;
            this.groupBoxFC_Configuration.Text = "Parameter";
            this.groupBoxFC_Configuration.Visible = false;
            // 
            // label287
            // 
            this.label287.AutoSize = true;
            this.label287.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label287.Location = new System.Drawing.Point(93, 24);
            this.label287.Name = "label287";
            this.label287.Size = new System.Drawing.Size(17, 17);
            this.label287.TabIndex = 52;
            this.label287.Text = "V";
            // 
            // textBoxUnE25
            // 
            this.textBoxUnE25.Location = new System.Drawing.Point(43, 21);
            this.textBoxUnE25.Name = "textBoxUnE25";
            this.textBoxUnE25.Size = new System.Drawing.Size(48, 24);
            this.textBoxUnE25.TabIndex = 51;
            // 
            // label288
            // 
            this.label288.AutoSize = true;
            this.label288.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label288.Location = new System.Drawing.Point(7, 23);
            this.label288.Name = "label288";
            this.label288.Size = new System.Drawing.Size(42, 17);
            this.label288.TabIndex = 50;
            this.label288.Text = "Un＝";
            // 
            // panelFC_CT
            // 
            this.panelFC_CT.Controls.Add(this.label270);
            this.panelFC_CT.Controls.Add(this.label271);
            this.panelFC_CT.Controls.Add(this.textBoxFC_Rl);
            this.panelFC_CT.Controls.Add(this.textBoxFC_TC1);
            this.panelFC_CT.Controls.Add(this.label272);
            this.panelFC_CT.Controls.Add(this.label274);
            this.panelFC_CT.Location = new System.Drawing.Point(5, 124);
            this.panelFC_CT.Name = "panelFC_CT";
            this.panelFC_CT.Size = new System.Drawing.Size(222, 57);
            this.panelFC_CT.TabIndex = 46;
            // 
            // label270
            // 
            this.label270.AutoSize = true;
            this.label270.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label270.Location = new System.Drawing.Point(181, 33);
            this.label270.Name = "label270";
            this.label270.Size = new System.Drawing.Size(19, 17);
            this.label270.TabIndex = 37;
            this.label270.Text = "Ω";
            // 
            // label271
            // 
            this.label271.AutoSize = true;
            this.label271.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label271.Location = new System.Drawing.Point(2, 31);
            this.label271.Name = "label271";
            this.label271.Size = new System.Drawing.Size(127, 17);
            this.label271.TabIndex = 36;
            this.label271.Text = "CT Load Resistor:";
            // 
            // textBoxFC_Rl
            // 
            this.textBoxFC_Rl.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxFC_Rl.Location = new System.Drawing.Point(129, 30);
            this.textBoxFC_Rl.Name = "textBoxFC_Rl";
            this.textBoxFC_Rl.Size = new System.Drawing.Size(46, 24);
            this.textBoxFC_Rl.TabIndex = 35;
            // 
            // textBoxFC_TC1
            // 
            this.textBoxFC_TC1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxFC_TC1.Location = new System.Drawing.Point(129, 4);
            this.textBoxFC_TC1.Name = "textBoxFC_TC1";
            this.textBoxFC_TC1.Size = new System.Drawing.Size(46, 24);
            this.textBoxFC_TC1.TabIndex = 35;
            // 
            // label272
            // 
            this.label272.AutoSize = true;
            this.label272.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label272.Location = new System.Drawing.Point(3, 7);
            this.label272.Name = "label272";
            this.label272.Size = new System.Drawing.Size(123, 17);
            this.label272.TabIndex = 32;
            this.label272.Text = "CT Current Ratio:";
            // 
            // label274
            // 
            this.label274.AutoSize = true;
            this.label274.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label274.Location = new System.Drawing.Point(181, 7);
            this.label274.Name = "label274";
            this.label274.Size = new System.Drawing.Size(24, 17);
            this.label274.TabIndex = 33;
            this.label274.Text = ": 1";
            // 
            // label290
            // 
            this.label290.AutoSize = true;
            this.label290.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label290.Location = new System.Drawing.Point(192, 48);
            this.label290.Name = "label290";
            this.label290.Size = new System.Drawing.Size(29, 17);
            this.label290.TabIndex = 49;
            this.label290.Text = "KΩ";
            // 
            // panelFC_Shunt
            // 
            this.panelFC_Shunt.Controls.Add(this.label84);
            this.panelFC_Shunt.Controls.Add(this.label284);
            this.panelFC_Shunt.Controls.Add(this.textBoxFC_Shunt);
            this.panelFC_Shunt.Location = new System.Drawing.Point(5, 95);
            this.panelFC_Shunt.Name = "panelFC_Shunt";
            this.panelFC_Shunt.Size = new System.Drawing.Size(223, 27);
            this.panelFC_Shunt.TabIndex = 45;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label84.Location = new System.Drawing.Point(3, 6);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(109, 17);
            this.label84.TabIndex = 29;
            this.label84.Text = "Shunt Resistor:";
            // 
            // label284
            // 
            this.label284.AutoSize = true;
            this.label284.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label284.Location = new System.Drawing.Point(170, 5);
            this.label284.Name = "label284";
            this.label284.Size = new System.Drawing.Size(27, 17);
            this.label284.TabIndex = 31;
            this.label284.Text = "µΩ";
            // 
            // textBoxFC_Shunt
            // 
            this.textBoxFC_Shunt.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxFC_Shunt.Location = new System.Drawing.Point(120, 1);
            this.textBoxFC_Shunt.Name = "textBoxFC_Shunt";
            this.textBoxFC_Shunt.Size = new System.Drawing.Size(46, 24);
            this.textBoxFC_Shunt.TabIndex = 25;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label40.Location = new System.Drawing.Point(222, 49);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(49, 17);
            this.label40.TabIndex = 45;
            this.label40.Text = ": 1 KΩ";
            // 
            // textBoxFC_VD
            // 
            this.textBoxFC_VD.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxFC_VD.Location = new System.Drawing.Point(149, 43);
            this.textBoxFC_VD.Name = "textBoxFC_VD";
            this.textBoxFC_VD.Size = new System.Drawing.Size(40, 24);
            this.textBoxFC_VD.TabIndex = 48;
            // 
            // label291
            // 
            this.label291.AutoSize = true;
            this.label291.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label291.Location = new System.Drawing.Point(6, 48);
            this.label291.Name = "label291";
            this.label291.Size = new System.Drawing.Size(165, 17);
            this.label291.TabIndex = 47;
            this.label291.Text = "Voltage Divider Network:";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Arial", 8.5F);
            this.label34.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label34.Location = new System.Drawing.Point(7, 73);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(157, 17);
            this.label34.TabIndex = 24;
            this.label34.Text = "Current Sampling Type";
            // 
            // comboBoxFC_CurrentSamplingType
            // 
            this.comboBoxFC_CurrentSamplingType.FormattingEnabled = true;
            this.comboBoxFC_CurrentSamplingType.Items.AddRange(new object[] {
            "Shunt",
            "CT"});
            this.comboBoxFC_CurrentSamplingType.Location = new System.Drawing.Point(170, 71);
            this.comboBoxFC_CurrentSamplingType.Name = "comboBoxFC_CurrentSamplingType";
            this.comboBoxFC_CurrentSamplingType.Size = new System.Drawing.Size(72, 24);
            this.comboBoxFC_CurrentSamplingType.TabIndex = 23;
            this.comboBoxFC_CurrentSamplingType.SelectedIndexChanged += new System.EventHandler(this.comboBoxFC_CurrentSamplingType_SelectedIndexChanged);
            // 
            // comboBoxFC_CurrentPGAGain
            // 
            this.comboBoxFC_CurrentPGAGain.FormattingEnabled = true;
            this.comboBoxFC_CurrentPGAGain.Items.AddRange(new object[] {
            "1",
            "2",
            "4",
            "8",
            "16",
            "24"});
            this.comboBoxFC_CurrentPGAGain.Location = new System.Drawing.Point(149, 187);
            this.comboBoxFC_CurrentPGAGain.Name = "comboBoxFC_CurrentPGAGain";
            this.comboBoxFC_CurrentPGAGain.Size = new System.Drawing.Size(72, 24);
            this.comboBoxFC_CurrentPGAGain.TabIndex = 21;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Arial", 8.5F);
            this.label32.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label32.Location = new System.Drawing.Point(7, 193);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(124, 17);
            this.label32.TabIndex = 22;
            this.label32.Text = "Current PGA Gain";
            // 
            // groupBoxZeroCrossing
            // 
            this.groupBoxZeroCrossing.Controls.Add(this.buttonZC_DisableAll);
            this.groupBoxZeroCrossing.Controls.Add(this.comboBoxZC_Polarity2);
            this.groupBoxZeroCrossing.Controls.Add(this.comboBoxZC_Source2);
            this.groupBoxZeroCrossing.Controls.Add(this.label78);
            this.groupBoxZeroCrossing.Controls.Add(this.label79);
            this.groupBoxZeroCrossing.Controls.Add(this.comboBoxZC_Polarity1);
            this.groupBoxZeroCrossing.Controls.Add(this.comboBoxZC_Source1);
            this.groupBoxZeroCrossing.Controls.Add(this.label74);
            this.groupBoxZeroCrossing.Controls.Add(this.label75);
            this.groupBoxZeroCrossing.Controls.Add(this.comboBoxZC_Polarity0);
            this.groupBoxZeroCrossing.Controls.Add(this.comboBoxZC_Source0);
            this.groupBoxZeroCrossing.Controls.Add(this.buttonZC_Set);
            this.groupBoxZeroCrossing.Controls.Add(this.label76);
            this.groupBoxZeroCrossing.Controls.Add(this.label77);
            this.groupBoxZeroCrossing.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxZeroCrossing.Location = new System.Drawing.Point(277, 3);
            this.groupBoxZeroCrossing.Name = "groupBoxZeroCrossing";
            this.groupBoxZeroCrossing.Size = new System.Drawing.Size(258, 124);
            this.groupBoxZeroCrossing.TabIndex = 17;
            this.groupBoxZeroCrossing.TabStop = false;
            this.groupBoxZeroCrossing.Text = "Zero Crossing";
            // 
            // buttonZC_DisableAll
            // 
            this.buttonZC_DisableAll.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonZC_DisableAll.Location = new System.Drawing.Point(36, 96);
            this.buttonZC_DisableAll.Name = "buttonZC_DisableAll";
            this.buttonZC_DisableAll.Size = new System.Drawing.Size(92, 22);
            this.buttonZC_DisableAll.TabIndex = 66;
            this.buttonZC_DisableAll.Text = "Disable All ZX";
            this.buttonZC_DisableAll.UseVisualStyleBackColor = true;
            this.buttonZC_DisableAll.Click += new System.EventHandler(this.buttonZC_DisableAll_Click);
            // 
            // comboBoxZC_Polarity2
            // 
            this.comboBoxZC_Polarity2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxZC_Polarity2.FormattingEnabled = true;
            this.comboBoxZC_Polarity2.Items.AddRange(new object[] {
            "Positive",
            "Negative",
            "All",
            "None"});
            this.comboBoxZC_Polarity2.Location = new System.Drawing.Point(184, 70);
            this.comboBoxZC_Polarity2.Name = "comboBoxZC_Polarity2";
            this.comboBoxZC_Polarity2.Size = new System.Drawing.Size(65, 24);
            this.comboBoxZC_Polarity2.TabIndex = 84;
            // 
            // comboBoxZC_Source2
            // 
            this.comboBoxZC_Source2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxZC_Source2.FormattingEnabled = true;
            this.comboBoxZC_Source2.Items.AddRange(new object[] {
            "UA",
            "UB",
            "UC",
            "IA",
            "IB",
            "IC",
            "None"});
            this.comboBoxZC_Source2.Location = new System.Drawing.Point(70, 70);
            this.comboBoxZC_Source2.Name = "comboBoxZC_Source2";
            this.comboBoxZC_Source2.Size = new System.Drawing.Size(65, 24);
            this.comboBoxZC_Source2.TabIndex = 83;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label78.Location = new System.Drawing.Point(138, 73);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(56, 17);
            this.label78.TabIndex = 82;
            this.label78.Text = "Polarity";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label79.Location = new System.Drawing.Point(2, 73);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(84, 17);
            this.label79.TabIndex = 81;
            this.label79.Text = "ZX2:Source";
            // 
            // comboBoxZC_Polarity1
            // 
            this.comboBoxZC_Polarity1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxZC_Polarity1.FormattingEnabled = true;
            this.comboBoxZC_Polarity1.Items.AddRange(new object[] {
            "Positive",
            "Negative",
            "All",
            "None"});
            this.comboBoxZC_Polarity1.Location = new System.Drawing.Point(184, 45);
            this.comboBoxZC_Polarity1.Name = "comboBoxZC_Polarity1";
            this.comboBoxZC_Polarity1.Size = new System.Drawing.Size(65, 24);
            this.comboBoxZC_Polarity1.TabIndex = 80;
            // 
            // comboBoxZC_Source1
            // 
            this.comboBoxZC_Source1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxZC_Source1.FormattingEnabled = true;
            this.comboBoxZC_Source1.Items.AddRange(new object[] {
            "UA",
            "UB",
            "UC",
            "IA",
            "IB",
            "IC",
            "None"});
            this.comboBoxZC_Source1.Location = new System.Drawing.Point(70, 45);
            this.comboBoxZC_Source1.Name = "comboBoxZC_Source1";
            this.comboBoxZC_Source1.Size = new System.Drawing.Size(65, 24);
            this.comboBoxZC_Source1.TabIndex = 79;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label74.Location = new System.Drawing.Point(138, 48);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(56, 17);
            this.label74.TabIndex = 78;
            this.label74.Text = "Polarity";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label75.Location = new System.Drawing.Point(2, 48);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(84, 17);
            this.label75.TabIndex = 77;
            this.label75.Text = "ZX1:Source";
            // 
            // comboBoxZC_Polarity0
            // 
            this.comboBoxZC_Polarity0.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxZC_Polarity0.FormattingEnabled = true;
            this.comboBoxZC_Polarity0.Items.AddRange(new object[] {
            "Positive",
            "Negative",
            "All",
            "None"});
            this.comboBoxZC_Polarity0.Location = new System.Drawing.Point(184, 19);
            this.comboBoxZC_Polarity0.Name = "comboBoxZC_Polarity0";
            this.comboBoxZC_Polarity0.Size = new System.Drawing.Size(65, 24);
            this.comboBoxZC_Polarity0.TabIndex = 76;
            // 
            // comboBoxZC_Source0
            // 
            this.comboBoxZC_Source0.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxZC_Source0.FormattingEnabled = true;
            this.comboBoxZC_Source0.Items.AddRange(new object[] {
            "UA",
            "UB",
            "UC",
            "IA",
            "IB",
            "IC",
            "None"});
            this.comboBoxZC_Source0.Location = new System.Drawing.Point(70, 19);
            this.comboBoxZC_Source0.Name = "comboBoxZC_Source0";
            this.comboBoxZC_Source0.Size = new System.Drawing.Size(65, 24);
            this.comboBoxZC_Source0.TabIndex = 75;
            // 
            // buttonZC_Set
            // 
            this.buttonZC_Set.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonZC_Set.Location = new System.Drawing.Point(176, 96);
            this.buttonZC_Set.Name = "buttonZC_Set";
            this.buttonZC_Set.Size = new System.Drawing.Size(42, 22);
            this.buttonZC_Set.TabIndex = 38;
            this.buttonZC_Set.Text = "Set";
            this.buttonZC_Set.UseVisualStyleBackColor = true;
            this.buttonZC_Set.Click += new System.EventHandler(this.buttonZC_Set_Click);
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label76.Location = new System.Drawing.Point(138, 22);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(56, 17);
            this.label76.TabIndex = 73;
            this.label76.Text = "Polarity";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label77.Location = new System.Drawing.Point(2, 22);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(84, 17);
            this.label77.TabIndex = 70;
            this.label77.Text = "ZX0:Source";
            // 
            // groupBoxVoltageCurrentPeak
            // 
            this.groupBoxVoltageCurrentPeak.Controls.Add(this.buttonVCP_Set);
            this.groupBoxVoltageCurrentPeak.Controls.Add(this.label66);
            this.groupBoxVoltageCurrentPeak.Controls.Add(this.label69);
            this.groupBoxVoltageCurrentPeak.Controls.Add(this.textBoxVCP_Detecting);
            this.groupBoxVoltageCurrentPeak.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxVoltageCurrentPeak.Location = new System.Drawing.Point(3, 343);
            this.groupBoxVoltageCurrentPeak.Name = "groupBoxVoltageCurrentPeak";
            this.groupBoxVoltageCurrentPeak.Size = new System.Drawing.Size(269, 45);
            this.groupBoxVoltageCurrentPeak.TabIndex = 14;
            this.groupBoxVoltageCurrentPeak.TabStop = false;
            this.groupBoxVoltageCurrentPeak.Text = "Voltage ＆ Current Peak";
            // 
            // buttonVCP_Set
            // 
            this.buttonVCP_Set.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonVCP_Set.Location = new System.Drawing.Point(229, 16);
            this.buttonVCP_Set.Name = "buttonVCP_Set";
            this.buttonVCP_Set.Size = new System.Drawing.Size(37, 22);
            this.buttonVCP_Set.TabIndex = 38;
            this.buttonVCP_Set.Text = "Set";
            this.buttonVCP_Set.UseVisualStyleBackColor = true;
            this.buttonVCP_Set.Click += new System.EventHandler(this.buttonVCP_Set_Click);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label66.Location = new System.Drawing.Point(200, 21);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(29, 17);
            this.label66.TabIndex = 72;
            this.label66.Text = "ms";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label69.Location = new System.Drawing.Point(-1, 21);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(167, 17);
            this.label69.TabIndex = 69;
            this.label69.Text = "Detecting Window Lenth";
            // 
            // textBoxVCP_Detecting
            // 
            this.textBoxVCP_Detecting.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxVCP_Detecting.Location = new System.Drawing.Point(170, 16);
            this.textBoxVCP_Detecting.Name = "textBoxVCP_Detecting";
            this.textBoxVCP_Detecting.Size = new System.Drawing.Size(32, 24);
            this.textBoxVCP_Detecting.TabIndex = 66;
            // 
            // groupBoxVoltageSagPhaseLoss
            // 
            this.groupBoxVoltageSagPhaseLoss.Controls.Add(this.buttonVSPL_Set);
            this.groupBoxVoltageSagPhaseLoss.Controls.Add(this.label58);
            this.groupBoxVoltageSagPhaseLoss.Controls.Add(this.label59);
            this.groupBoxVoltageSagPhaseLoss.Controls.Add(this.labelms);
            this.groupBoxVoltageSagPhaseLoss.Controls.Add(this.label61);
            this.groupBoxVoltageSagPhaseLoss.Controls.Add(this.label62);
            this.groupBoxVoltageSagPhaseLoss.Controls.Add(this.labelDetectingWindowLength);
            this.groupBoxVoltageSagPhaseLoss.Controls.Add(this.textBoxVSPL_Phase);
            this.groupBoxVoltageSagPhaseLoss.Controls.Add(this.textBoxVSPL_Voltage);
            this.groupBoxVoltageSagPhaseLoss.Controls.Add(this.textBoxVSPL_Detecting);
            this.groupBoxVoltageSagPhaseLoss.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxVoltageSagPhaseLoss.Location = new System.Drawing.Point(2, 260);
            this.groupBoxVoltageSagPhaseLoss.Name = "groupBoxVoltageSagPhaseLoss";
            this.groupBoxVoltageSagPhaseLoss.Size = new System.Drawing.Size(267, 81);
            this.groupBoxVoltageSagPhaseLoss.TabIndex = 13;
            this.groupBoxVoltageSagPhaseLoss.TabStop = false;
            this.groupBoxVoltageSagPhaseLoss.Text = "Voltage Sag ＆ Phase Loss";
            // 
            // buttonVSPL_Set
            // 
            this.buttonVSPL_Set.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonVSPL_Set.Location = new System.Drawing.Point(219, 36);
            this.buttonVSPL_Set.Name = "buttonVSPL_Set";
            this.buttonVSPL_Set.Size = new System.Drawing.Size(41, 22);
            this.buttonVSPL_Set.TabIndex = 38;
            this.buttonVSPL_Set.Text = "Set";
            this.buttonVSPL_Set.UseVisualStyleBackColor = true;
            this.buttonVSPL_Set.Click += new System.EventHandler(this.buttonVSPL_Set_Click);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label58.Location = new System.Drawing.Point(201, 61);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(17, 17);
            this.label58.TabIndex = 74;
            this.label58.Text = "V";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label59.Location = new System.Drawing.Point(201, 40);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(17, 17);
            this.label59.TabIndex = 73;
            this.label59.Text = "V";
            // 
            // labelms
            // 
            this.labelms.AutoSize = true;
            this.labelms.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelms.Location = new System.Drawing.Point(178, 17);
            this.labelms.Name = "labelms";
            this.labelms.Size = new System.Drawing.Size(29, 17);
            this.labelms.TabIndex = 72;
            this.labelms.Text = "ms";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label61.Location = new System.Drawing.Point(3, 60);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(155, 17);
            this.label61.TabIndex = 71;
            this.label61.Text = "Phase Loss Threshold";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label62.Location = new System.Drawing.Point(3, 38);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(154, 17);
            this.label62.TabIndex = 70;
            this.label62.Text = "Voltage Sag Threshold";
            // 
            // labelDetectingWindowLength
            // 
            this.labelDetectingWindowLength.AutoSize = true;
            this.labelDetectingWindowLength.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelDetectingWindowLength.Location = new System.Drawing.Point(2, 16);
            this.labelDetectingWindowLength.Name = "labelDetectingWindowLength";
            this.labelDetectingWindowLength.Size = new System.Drawing.Size(167, 17);
            this.labelDetectingWindowLength.TabIndex = 69;
            this.labelDetectingWindowLength.Text = "Detecting Window Lenth";
            // 
            // textBoxVSPL_Phase
            // 
            this.textBoxVSPL_Phase.Location = new System.Drawing.Point(156, 58);
            this.textBoxVSPL_Phase.Name = "textBoxVSPL_Phase";
            this.textBoxVSPL_Phase.Size = new System.Drawing.Size(45, 24);
            this.textBoxVSPL_Phase.TabIndex = 68;
            // 
            // textBoxVSPL_Voltage
            // 
            this.textBoxVSPL_Voltage.Location = new System.Drawing.Point(156, 36);
            this.textBoxVSPL_Voltage.Name = "textBoxVSPL_Voltage";
            this.textBoxVSPL_Voltage.Size = new System.Drawing.Size(45, 24);
            this.textBoxVSPL_Voltage.TabIndex = 67;
            // 
            // textBoxVSPL_Detecting
            // 
            this.textBoxVSPL_Detecting.Location = new System.Drawing.Point(142, 13);
            this.textBoxVSPL_Detecting.Name = "textBoxVSPL_Detecting";
            this.textBoxVSPL_Detecting.Size = new System.Drawing.Size(36, 24);
            this.textBoxVSPL_Detecting.TabIndex = 66;
            // 
            // groupBoxFrequencyMonitoring
            // 
            this.groupBoxFrequencyMonitoring.Controls.Add(this.label72);
            this.groupBoxFrequencyMonitoring.Controls.Add(this.buttonFM_Set);
            this.groupBoxFrequencyMonitoring.Controls.Add(this.label67);
            this.groupBoxFrequencyMonitoring.Controls.Add(this.label71);
            this.groupBoxFrequencyMonitoring.Controls.Add(this.label73);
            this.groupBoxFrequencyMonitoring.Controls.Add(this.textBoxFM_High);
            this.groupBoxFrequencyMonitoring.Controls.Add(this.textBoxFM_Low);
            this.groupBoxFrequencyMonitoring.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxFrequencyMonitoring.Location = new System.Drawing.Point(275, 298);
            this.groupBoxFrequencyMonitoring.Name = "groupBoxFrequencyMonitoring";
            this.groupBoxFrequencyMonitoring.Size = new System.Drawing.Size(280, 87);
            this.groupBoxFrequencyMonitoring.TabIndex = 16;
            this.groupBoxFrequencyMonitoring.TabStop = false;
            this.groupBoxFrequencyMonitoring.Text = "Frequency Monitoring";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label72.Location = new System.Drawing.Point(-2, 43);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(217, 17);
            this.label72.TabIndex = 75;
            this.label72.Text = "Frequency Threshold Level High";
            // 
            // buttonFM_Set
            // 
            this.buttonFM_Set.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonFM_Set.Location = new System.Drawing.Point(105, 59);
            this.buttonFM_Set.Name = "buttonFM_Set";
            this.buttonFM_Set.Size = new System.Drawing.Size(42, 22);
            this.buttonFM_Set.TabIndex = 38;
            this.buttonFM_Set.Text = "Set";
            this.buttonFM_Set.UseVisualStyleBackColor = true;
            this.buttonFM_Set.Click += new System.EventHandler(this.buttonFM_Set_Click);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label67.Location = new System.Drawing.Point(257, 48);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(26, 17);
            this.label67.TabIndex = 74;
            this.label67.Text = "Hz";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label71.Location = new System.Drawing.Point(255, 25);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(26, 17);
            this.label71.TabIndex = 73;
            this.label71.Text = "Hz";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label73.Location = new System.Drawing.Point(-2, 26);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(215, 17);
            this.label73.TabIndex = 70;
            this.label73.Text = "Frequency Threshold Level Low";
            // 
            // textBoxFM_High
            // 
            this.textBoxFM_High.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxFM_High.Location = new System.Drawing.Point(210, 45);
            this.textBoxFM_High.Name = "textBoxFM_High";
            this.textBoxFM_High.Size = new System.Drawing.Size(45, 24);
            this.textBoxFM_High.TabIndex = 68;
            // 
            // textBoxFM_Low
            // 
            this.textBoxFM_Low.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxFM_Low.Location = new System.Drawing.Point(210, 21);
            this.textBoxFM_Low.Name = "textBoxFM_Low";
            this.textBoxFM_Low.Size = new System.Drawing.Size(45, 24);
            this.textBoxFM_Low.TabIndex = 67;
            // 
            // groupBoxStartupPower
            // 
            this.groupBoxStartupPower.Controls.Add(this.groupBoxSP_StartupPowerforPhaseParticipating);
            this.groupBoxStartupPower.Controls.Add(this.groupBoxSP_StartupPowerforAPS);
            this.groupBoxStartupPower.Controls.Add(this.labelA);
            this.groupBoxStartupPower.Controls.Add(this.textBoxSP_Un);
            this.groupBoxStartupPower.Controls.Add(this.labelUn);
            this.groupBoxStartupPower.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxStartupPower.Location = new System.Drawing.Point(1, 1);
            this.groupBoxStartupPower.Name = "groupBoxStartupPower";
            this.groupBoxStartupPower.Size = new System.Drawing.Size(270, 258);
            this.groupBoxStartupPower.TabIndex = 12;
            this.groupBoxStartupPower.TabStop = false;
            this.groupBoxStartupPower.Text = "Startup Power";
            // 
            // groupBoxSP_StartupPowerforPhaseParticipating
            // 
            this.groupBoxSP_StartupPowerforPhaseParticipating.Controls.Add(this.label55);
            this.groupBoxSP_StartupPowerforPhaseParticipating.Controls.Add(this.label49);
            this.groupBoxSP_StartupPowerforPhaseParticipating.Controls.Add(this.label56);
            this.groupBoxSP_StartupPowerforPhaseParticipating.Controls.Add(this.textBoxSPFPP_Apparent);
            this.groupBoxSP_StartupPowerforPhaseParticipating.Controls.Add(this.label57);
            this.groupBoxSP_StartupPowerforPhaseParticipating.Controls.Add(this.label50);
            this.groupBoxSP_StartupPowerforPhaseParticipating.Controls.Add(this.buttonSPFPP_Set);
            this.groupBoxSP_StartupPowerforPhaseParticipating.Controls.Add(this.textBoxSPFPP_Reactive);
            this.groupBoxSP_StartupPowerforPhaseParticipating.Controls.Add(this.label51);
            this.groupBoxSP_StartupPowerforPhaseParticipating.Controls.Add(this.textBoxSPFPP_Active);
            this.groupBoxSP_StartupPowerforPhaseParticipating.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBoxSP_StartupPowerforPhaseParticipating.Location = new System.Drawing.Point(1, 145);
            this.groupBoxSP_StartupPowerforPhaseParticipating.Name = "groupBoxSP_StartupPowerforPhaseParticipating";
            this.groupBoxSP_StartupPowerforPhaseParticipating.Size = new System.Drawing.Size(251, 107);
            this.groupBoxSP_StartupPowerforPhaseParticipating.TabIndex = 64;
            this.groupBoxSP_StartupPowerforPhaseParticipating.TabStop = false;
            this.groupBoxSP_StartupPowerforPhaseParticipating.Text = "Startup Power for Phase Participating";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(231, 62);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(17, 17);
            this.label55.TabIndex = 68;
            this.label55.Text = "A";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(2, 63);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(163, 17);
            this.label49.TabIndex = 65;
            this.label49.Text = "Apparent Startup Power";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(231, 40);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(17, 17);
            this.label56.TabIndex = 67;
            this.label56.Text = "A";
            // 
            // textBoxSPFPP_Apparent
            // 
            this.textBoxSPFPP_Apparent.Location = new System.Drawing.Point(171, 60);
            this.textBoxSPFPP_Apparent.Name = "textBoxSPFPP_Apparent";
            this.textBoxSPFPP_Apparent.Size = new System.Drawing.Size(54, 24);
            this.textBoxSPFPP_Apparent.TabIndex = 69;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(231, 19);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(17, 17);
            this.label57.TabIndex = 66;
            this.label57.Text = "A";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(2, 41);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(162, 17);
            this.label50.TabIndex = 64;
            this.label50.Text = "Reactive Startup Power";
            // 
            // buttonSPFPP_Set
            // 
            this.buttonSPFPP_Set.Location = new System.Drawing.Point(78, 83);
            this.buttonSPFPP_Set.Name = "buttonSPFPP_Set";
            this.buttonSPFPP_Set.Size = new System.Drawing.Size(58, 22);
            this.buttonSPFPP_Set.TabIndex = 66;
            this.buttonSPFPP_Set.Text = "Set";
            this.buttonSPFPP_Set.UseVisualStyleBackColor = true;
            this.buttonSPFPP_Set.Click += new System.EventHandler(this.buttonSPFPP_Set_Click);
            // 
            // textBoxSPFPP_Reactive
            // 
            this.textBoxSPFPP_Reactive.Location = new System.Drawing.Point(171, 38);
            this.textBoxSPFPP_Reactive.Name = "textBoxSPFPP_Reactive";
            this.textBoxSPFPP_Reactive.Size = new System.Drawing.Size(54, 24);
            this.textBoxSPFPP_Reactive.TabIndex = 68;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(5, 20);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(144, 17);
            this.label51.TabIndex = 63;
            this.label51.Text = "Active Startup Power";
            // 
            // textBoxSPFPP_Active
            // 
            this.textBoxSPFPP_Active.Location = new System.Drawing.Point(171, 13);
            this.textBoxSPFPP_Active.Name = "textBoxSPFPP_Active";
            this.textBoxSPFPP_Active.Size = new System.Drawing.Size(54, 24);
            this.textBoxSPFPP_Active.TabIndex = 67;
            // 
            // groupBoxSP_StartupPowerforAPS
            // 
            this.groupBoxSP_StartupPowerforAPS.Controls.Add(this.label54);
            this.groupBoxSP_StartupPowerforAPS.Controls.Add(this.label53);
            this.groupBoxSP_StartupPowerforAPS.Controls.Add(this.buttonSPFAPS_Set);
            this.groupBoxSP_StartupPowerforAPS.Controls.Add(this.label52);
            this.groupBoxSP_StartupPowerforAPS.Controls.Add(this.label37H);
            this.groupBoxSP_StartupPowerforAPS.Controls.Add(this.label36H);
            this.groupBoxSP_StartupPowerforAPS.Controls.Add(this.label35H);
            this.groupBoxSP_StartupPowerforAPS.Controls.Add(this.textBoxSPFAPS_Apparent);
            this.groupBoxSP_StartupPowerforAPS.Controls.Add(this.textBoxSPFAPS_Reactive);
            this.groupBoxSP_StartupPowerforAPS.Controls.Add(this.textBoxSPFAPS_Active);
            this.groupBoxSP_StartupPowerforAPS.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBoxSP_StartupPowerforAPS.Location = new System.Drawing.Point(4, 36);
            this.groupBoxSP_StartupPowerforAPS.Name = "groupBoxSP_StartupPowerforAPS";
            this.groupBoxSP_StartupPowerforAPS.Size = new System.Drawing.Size(248, 108);
            this.groupBoxSP_StartupPowerforAPS.TabIndex = 63;
            this.groupBoxSP_StartupPowerforAPS.TabStop = false;
            this.groupBoxSP_StartupPowerforAPS.Text = "Startup Power for All-Phase Sum";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(229, 59);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(17, 17);
            this.label54.TabIndex = 65;
            this.label54.Text = "A";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(229, 37);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(17, 17);
            this.label53.TabIndex = 64;
            this.label53.Text = "A";
            // 
            // buttonSPFAPS_Set
            // 
            this.buttonSPFAPS_Set.Location = new System.Drawing.Point(80, 81);
            this.buttonSPFAPS_Set.Name = "buttonSPFAPS_Set";
            this.buttonSPFAPS_Set.Size = new System.Drawing.Size(58, 22);
            this.buttonSPFAPS_Set.TabIndex = 37;
            this.buttonSPFAPS_Set.Text = "Set";
            this.buttonSPFAPS_Set.UseVisualStyleBackColor = true;
            this.buttonSPFAPS_Set.Click += new System.EventHandler(this.buttonSPFAPS_Set_Click);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(229, 16);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(17, 17);
            this.label52.TabIndex = 63;
            this.label52.Text = "A";
            // 
            // label37H
            // 
            this.label37H.AutoSize = true;
            this.label37H.Location = new System.Drawing.Point(5, 63);
            this.label37H.Name = "label37H";
            this.label37H.Size = new System.Drawing.Size(163, 17);
            this.label37H.TabIndex = 59;
            this.label37H.Text = "Apparent Startup Power";
            // 
            // label36H
            // 
            this.label36H.AutoSize = true;
            this.label36H.Location = new System.Drawing.Point(4, 41);
            this.label36H.Name = "label36H";
            this.label36H.Size = new System.Drawing.Size(162, 17);
            this.label36H.TabIndex = 58;
            this.label36H.Text = "Reactive Startup Power";
            // 
            // label35H
            // 
            this.label35H.AutoSize = true;
            this.label35H.Location = new System.Drawing.Point(5, 19);
            this.label35H.Name = "label35H";
            this.label35H.Size = new System.Drawing.Size(144, 17);
            this.label35H.TabIndex = 57;
            this.label35H.Text = "Active Startup Power";
            // 
            // textBoxSPFAPS_Apparent
            // 
            this.textBoxSPFAPS_Apparent.Location = new System.Drawing.Point(173, 57);
            this.textBoxSPFAPS_Apparent.Name = "textBoxSPFAPS_Apparent";
            this.textBoxSPFAPS_Apparent.Size = new System.Drawing.Size(54, 24);
            this.textBoxSPFAPS_Apparent.TabIndex = 53;
            // 
            // textBoxSPFAPS_Reactive
            // 
            this.textBoxSPFAPS_Reactive.Location = new System.Drawing.Point(173, 35);
            this.textBoxSPFAPS_Reactive.Name = "textBoxSPFAPS_Reactive";
            this.textBoxSPFAPS_Reactive.Size = new System.Drawing.Size(54, 24);
            this.textBoxSPFAPS_Reactive.TabIndex = 50;
            // 
            // textBoxSPFAPS_Active
            // 
            this.textBoxSPFAPS_Active.Location = new System.Drawing.Point(173, 13);
            this.textBoxSPFAPS_Active.Name = "textBoxSPFAPS_Active";
            this.textBoxSPFAPS_Active.Size = new System.Drawing.Size(54, 24);
            this.textBoxSPFAPS_Active.TabIndex = 47;
            // 
            // labelA
            // 
            this.labelA.AutoSize = true;
            this.labelA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelA.Location = new System.Drawing.Point(97, 18);
            this.labelA.Name = "labelA";
            this.labelA.Size = new System.Drawing.Size(17, 17);
            this.labelA.TabIndex = 38;
            this.labelA.Text = "V";
            // 
            // textBoxSP_Un
            // 
            this.textBoxSP_Un.Location = new System.Drawing.Point(47, 15);
            this.textBoxSP_Un.Name = "textBoxSP_Un";
            this.textBoxSP_Un.Size = new System.Drawing.Size(48, 24);
            this.textBoxSP_Un.TabIndex = 1;
            // 
            // labelUn
            // 
            this.labelUn.AutoSize = true;
            this.labelUn.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelUn.Location = new System.Drawing.Point(11, 17);
            this.labelUn.Name = "labelUn";
            this.labelUn.Size = new System.Drawing.Size(42, 17);
            this.labelUn.TabIndex = 0;
            this.labelUn.Text = "Un＝";
            // 
            // groupBoxSTSE25
            // 
            this.groupBoxSTSE25.Controls.Add(this.buttonSTSE25_Set);
            this.groupBoxSTSE25.Controls.Add(this.label276);
            this.groupBoxSTSE25.Controls.Add(this.label289);
            this.groupBoxSTSE25.Controls.Add(this.textBoxSTS_ThresholdE25);
            this.groupBoxSTSE25.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxSTSE25.Location = new System.Drawing.Point(307, 221);
            this.groupBoxSTSE25.Name = "groupBoxSTSE25";
            this.groupBoxSTSE25.Size = new System.Drawing.Size(248, 55);
            this.groupBoxSTSE25.TabIndex = 81;
            this.groupBoxSTSE25.TabStop = false;
            this.groupBoxSTSE25.Text = "SagTh Setting";
            this.groupBoxSTSE25.Visible = false;
            // 
            // buttonSTSE25_Set
            // 
            this.buttonSTSE25_Set.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonSTSE25_Set.Location = new System.Drawing.Point(196, 19);
            this.buttonSTSE25_Set.Name = "buttonSTSE25_Set";
            this.buttonSTSE25_Set.Size = new System.Drawing.Size(45, 22);
            this.buttonSTSE25_Set.TabIndex = 38;
            this.buttonSTSE25_Set.Text = "Set";
            this.buttonSTSE25_Set.UseVisualStyleBackColor = true;
            this.buttonSTSE25_Set.Click += new System.EventHandler(this.buttonSTSE25_Set_Click);
            // 
            // label276
            // 
            this.label276.AutoSize = true;
            this.label276.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label276.Location = new System.Drawing.Point(159, 24);
            this.label276.Name = "label276";
            this.label276.Size = new System.Drawing.Size(21, 17);
            this.label276.TabIndex = 73;
            this.label276.Text = "%";
            // 
            // label289
            // 
            this.label289.AutoSize = true;
            this.label289.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label289.Location = new System.Drawing.Point(16, 24);
            this.label289.Name = "label289";
            this.label289.Size = new System.Drawing.Size(73, 17);
            this.label289.TabIndex = 70;
            this.label289.Text = "Threshold";
            // 
            // textBoxSTS_ThresholdE25
            // 
            this.textBoxSTS_ThresholdE25.Location = new System.Drawing.Point(95, 21);
            this.textBoxSTS_ThresholdE25.Name = "textBoxSTS_ThresholdE25";
            this.textBoxSTS_ThresholdE25.Size = new System.Drawing.Size(62, 24);
            this.textBoxSTS_ThresholdE25.TabIndex = 67;
            // 
            // groupBoxOverVoltageOverCurrent
            // 
            this.groupBoxOverVoltageOverCurrent.Controls.Add(this.buttonOVOC_Set);
            this.groupBoxOverVoltageOverCurrent.Controls.Add(this.label64);
            this.groupBoxOverVoltageOverCurrent.Controls.Add(this.label65);
            this.groupBoxOverVoltageOverCurrent.Controls.Add(this.label68);
            this.groupBoxOverVoltageOverCurrent.Controls.Add(this.label70);
            this.groupBoxOverVoltageOverCurrent.Controls.Add(this.textBoxOVOC_Current);
            this.groupBoxOverVoltageOverCurrent.Controls.Add(this.textBoxOVOC_Voltage);
            this.groupBoxOverVoltageOverCurrent.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxOverVoltageOverCurrent.Location = new System.Drawing.Point(277, 225);
            this.groupBoxOverVoltageOverCurrent.Name = "groupBoxOverVoltageOverCurrent";
            this.groupBoxOverVoltageOverCurrent.Size = new System.Drawing.Size(257, 68);
            this.groupBoxOverVoltageOverCurrent.TabIndex = 15;
            this.groupBoxOverVoltageOverCurrent.TabStop = false;
            this.groupBoxOverVoltageOverCurrent.Text = "Over Voltage ＆ Over Current";
            // 
            // buttonOVOC_Set
            // 
            this.buttonOVOC_Set.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonOVOC_Set.Location = new System.Drawing.Point(205, 27);
            this.buttonOVOC_Set.Name = "buttonOVOC_Set";
            this.buttonOVOC_Set.Size = new System.Drawing.Size(42, 22);
            this.buttonOVOC_Set.TabIndex = 38;
            this.buttonOVOC_Set.Text = "Set";
            this.buttonOVOC_Set.UseVisualStyleBackColor = true;
            this.buttonOVOC_Set.Click += new System.EventHandler(this.buttonOVOC_Set_Click);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label64.Location = new System.Drawing.Point(187, 44);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(17, 17);
            this.label64.TabIndex = 74;
            this.label64.Text = "A";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label65.Location = new System.Drawing.Point(187, 23);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(17, 17);
            this.label65.TabIndex = 73;
            this.label65.Text = "V";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label68.Location = new System.Drawing.Point(3, 44);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(162, 17);
            this.label68.TabIndex = 71;
            this.label68.Text = "Over Current Threshold";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label70.Location = new System.Drawing.Point(3, 22);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(160, 17);
            this.label70.TabIndex = 70;
            this.label70.Text = "Over Voltage Threshold";
            // 
            // textBoxOVOC_Current
            // 
            this.textBoxOVOC_Current.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxOVOC_Current.Location = new System.Drawing.Point(142, 41);
            this.textBoxOVOC_Current.Name = "textBoxOVOC_Current";
            this.textBoxOVOC_Current.Size = new System.Drawing.Size(45, 24);
            this.textBoxOVOC_Current.TabIndex = 68;
            // 
            // textBoxOVOC_Voltage
            // 
            this.textBoxOVOC_Voltage.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxOVOC_Voltage.Location = new System.Drawing.Point(142, 19);
            this.textBoxOVOC_Voltage.Name = "textBoxOVOC_Voltage";
            this.textBoxOVOC_Voltage.Size = new System.Drawing.Size(45, 24);
            this.textBoxOVOC_Voltage.TabIndex = 67;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(4, 14);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(268, 17);
            this.label41.TabIndex = 71;
            this.label41.Text = "l1 channel positive detector-power down";
            // 
            // checkBoxDMC_l2positive
            // 
            this.checkBoxDMC_l2positive.AutoSize = true;
            this.checkBoxDMC_l2positive.Location = new System.Drawing.Point(283, 45);
            this.checkBoxDMC_l2positive.Name = "checkBoxDMC_l2positive";
            this.checkBoxDMC_l2positive.Size = new System.Drawing.Size(18, 17);
            this.checkBoxDMC_l2positive.TabIndex = 76;
            this.checkBoxDMC_l2positive.UseVisualStyleBackColor = true;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(4, 48);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(268, 17);
            this.label38.TabIndex = 73;
            this.label38.Text = "l2 channel positive detector-power down";
            // 
            // labelWriteData
            // 
            this.labelWriteData.AutoSize = true;
            this.labelWriteData.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelWriteData.Location = new System.Drawing.Point(8, 57);
            this.labelWriteData.Name = "labelWriteData";
            this.labelWriteData.Size = new System.Drawing.Size(62, 17);
            this.labelWriteData.TabIndex = 8;
            this.labelWriteData.Text = "Data: 0x";
            // 
            // labelWriteAddr
            // 
            this.labelWriteAddr.AutoSize = true;
            this.labelWriteAddr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelWriteAddr.Location = new System.Drawing.Point(8, 26);
            this.labelWriteAddr.Name = "labelWriteAddr";
            this.labelWriteAddr.Size = new System.Drawing.Size(61, 17);
            this.labelWriteAddr.TabIndex = 5;
            this.labelWriteAddr.Text = "Addr: 0x";
            // 
            // buttonReadRegDataOpen
            // 
            this.buttonReadRegDataOpen.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonReadRegDataOpen.Location = new System.Drawing.Point(134, 234);
            this.buttonReadRegDataOpen.Name = "buttonReadRegDataOpen";
            this.buttonReadRegDataOpen.Size = new System.Drawing.Size(55, 24);
            this.buttonReadRegDataOpen.TabIndex = 6;
            this.buttonReadRegDataOpen.Text = "Open";
            this.buttonReadRegDataOpen.UseVisualStyleBackColor = true;
            this.buttonReadRegDataOpen.Click += new System.EventHandler(this.buttonReadRegDataOpen_Click);
            // 
            // buttonClearReadRegData
            // 
            this.buttonClearReadRegData.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonClearReadRegData.Location = new System.Drawing.Point(9, 234);
            this.buttonClearReadRegData.Name = "buttonClearReadRegData";
            this.buttonClearReadRegData.Size = new System.Drawing.Size(52, 24);
            this.buttonClearReadRegData.TabIndex = 3;
            this.buttonClearReadRegData.Text = "Clear";
            this.buttonClearReadRegData.UseVisualStyleBackColor = true;
            this.buttonClearReadRegData.Click += new System.EventHandler(this.buttonClearReadRegData_Click);
            // 
            // buttonReadRegDataExport
            // 
            this.buttonReadRegDataExport.Font = new System.Drawing.Font("Arial", 8.4F);
            this.buttonReadRegDataExport.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonReadRegDataExport.Location = new System.Drawing.Point(67, 234);
            this.buttonReadRegDataExport.Name = "buttonReadRegDataExport";
            this.buttonReadRegDataExport.Size = new System.Drawing.Size(58, 24);
            this.buttonReadRegDataExport.TabIndex = 5;
            this.buttonReadRegDataExport.Text = "Export";
            this.buttonReadRegDataExport.UseVisualStyleBackColor = true;
            this.buttonReadRegDataExport.Click += new System.EventHandler(this.buttonReadRegDataExport_Click);
            // 
            // buttonWriteReg
            // 
            this.buttonWriteReg.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonWriteReg.Location = new System.Drawing.Point(126, 21);
            this.buttonWriteReg.Name = "buttonWriteReg";
            this.buttonWriteReg.Size = new System.Drawing.Size(53, 24);
            this.buttonWriteReg.TabIndex = 7;
            this.buttonWriteReg.Text = "Write";
            this.buttonWriteReg.UseVisualStyleBackColor = true;
            this.buttonWriteReg.Click += new System.EventHandler(this.buttonWriteReg_Click);
            // 
            // tabPageMeterConfiguration
            // 
            this.tabPageMeterConfiguration.Controls.Add(this.groupBoxWireType);
            this.tabPageMeterConfiguration.Controls.Add(this.groupBoxSmallPowerMode);
            this.tabPageMeterConfiguration.Controls.Add(this.groupBoxMeterConstant);
            this.tabPageMeterConfiguration.Controls.Add(this.groupBoxUIScale);
            this.tabPageMeterConfiguration.Controls.Add(this.groupBoxPowerMode);
            this.tabPageMeterConfiguration.Controls.Add(this.groupBoxParametersDisplaySetting);
            this.tabPageMeterConfiguration.Controls.Add(this.groupBoxMeterID);
            this.tabPageMeterConfiguration.Location = new System.Drawing.Point(4, 61);
            this.tabPageMeterConfiguration.Name = "tabPageMeterConfiguration";
            this.tabPageMeterConfiguration.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMeterConfiguration.Size = new System.Drawing.Size(558, 388);
            this.tabPageMeterConfiguration.TabIndex = 1;
            this.tabPageMeterConfiguration.Text = "Meter Configuration";
            this.tabPageMeterConfiguration.UseVisualStyleBackColor = true;
            // 
            // groupBoxWireType
            // 
            this.groupBoxWireType.Controls.Add(this.comboBoxWT_WireType);
            this.groupBoxWireType.Controls.Add(this.buttonWT_Set);
            this.groupBoxWireType.Controls.Add(this.label31);
            this.groupBoxWireType.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxWireType.Location = new System.Drawing.Point(193, 205);
            this.groupBoxWireType.Name = "groupBoxWireType";
            this.groupBoxWireType.Size = new System.Drawing.Size(361, 60);
            this.groupBoxWireType.TabIndex = 35;
            this.groupBoxWireType.TabStop = false;
            this.groupBoxWireType.Text = "Wire Type";
            this.groupBoxWireType.Visible = false;
            // 
            // comboBoxWT_WireType
            // 
            this.comboBoxWT_WireType.FormattingEnabled = true;
            this.comboBoxWT_WireType.Items.AddRange(new object[] {
            "L",
            "N"});
            this.comboBoxWT_WireType.Location = new System.Drawing.Point(112, 23);
            this.comboBoxWT_WireType.Name = "comboBoxWT_WireType";
            this.comboBoxWT_WireType.Size = new System.Drawing.Size(72, 24);
            this.comboBoxWT_WireType.TabIndex = 24;
            // 
            // buttonWT_Set
            // 
            this.buttonWT_Set.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonWT_Set.Location = new System.Drawing.Point(220, 22);
            this.buttonWT_Set.Name = "buttonWT_Set";
            this.buttonWT_Set.Size = new System.Drawing.Size(68, 22);
            this.buttonWT_Set.TabIndex = 23;
            this.buttonWT_Set.Text = "Set";
            this.buttonWT_Set.UseVisualStyleBackColor = true;
            this.buttonWT_Set.Click += new System.EventHandler(this.buttonWT_Set_Click);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label31.Location = new System.Drawing.Point(32, 26);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(78, 17);
            this.label31.TabIndex = 11;
            this.label31.Text = "Wire Type:";
            // 
            // groupBoxSmallPowerMode
            // 
            this.groupBoxSmallPowerMode.Controls.Add(this.buttonSPM_Enable);
            this.groupBoxSmallPowerMode.Controls.Add(this.label4);
            this.groupBoxSmallPowerMode.Controls.Add(this.buttonSPM_Disable);
            this.groupBoxSmallPowerMode.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxSmallPowerMode.Location = new System.Drawing.Point(194, 135);
            this.groupBoxSmallPowerMode.Name = "groupBoxSmallPowerMode";
            this.groupBoxSmallPowerMode.Size = new System.Drawing.Size(361, 67);
            this.groupBoxSmallPowerMode.TabIndex = 34;
            this.groupBoxSmallPowerMode.TabStop = false;
            this.groupBoxSmallPowerMode.Text = "Small Power Mode";
            this.groupBoxSmallPowerMode.Visible = false;
            // 
            // buttonSPM_Enable
            // 
            this.buttonSPM_Enable.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonSPM_Enable.Location = new System.Drawing.Point(220, 14);
            this.buttonSPM_Enable.Name = "buttonSPM_Enable";
            this.buttonSPM_Enable.Size = new System.Drawing.Size(68, 22);
            this.buttonSPM_Enable.TabIndex = 23;
            this.buttonSPM_Enable.Text = "Enable";
            this.buttonSPM_Enable.UseVisualStyleBackColor = true;
            this.buttonSPM_Enable.Click += new System.EventHandler(this.buttonSPM_Enable_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label4.Location = new System.Drawing.Point(38, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(179, 17);
            this.label4.TabIndex = 11;
            this.label4.Text = "Small Power Mode Enable";
            // 
            // buttonSPM_Disable
            // 
            this.buttonSPM_Disable.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonSPM_Disable.Location = new System.Drawing.Point(220, 38);
            this.buttonSPM_Disable.Name = "buttonSPM_Disable";
            this.buttonSPM_Disable.Size = new System.Drawing.Size(68, 22);
            this.buttonSPM_Disable.TabIndex = 10;
            this.buttonSPM_Disable.Text = "Disable";
            this.buttonSPM_Disable.UseVisualStyleBackColor = true;
            this.buttonSPM_Disable.Click += new System.EventHandler(this.buttonSPM_Disable_Click);
            // 
            // groupBoxMeterConstant
            // 
            this.groupBoxMeterConstant.Controls.Add(this.label273);
            this.groupBoxMeterConstant.Controls.Add(this.buttonMeterConstantSet);
            this.groupBoxMeterConstant.Controls.Add(this.comboBoxMeterConstant);
            this.groupBoxMeterConstant.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxMeterConstant.Location = new System.Drawing.Point(9, 330);
            this.groupBoxMeterConstant.Name = "groupBoxMeterConstant";
            this.groupBoxMeterConstant.Size = new System.Drawing.Size(180, 65);
            this.groupBoxMeterConstant.TabIndex = 20;
            this.groupBoxMeterConstant.TabStop = false;
            this.groupBoxMeterConstant.Text = "Meter Constant";
            // 
            // label273
            // 
            this.label273.AutoSize = true;
            this.label273.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label273.Location = new System.Drawing.Point(12, 32);
            this.label273.Name = "label273";
            this.label273.Size = new System.Drawing.Size(34, 17);
            this.label273.TabIndex = 32;
            this.label273.Text = "MC:";
            // 
            // buttonMeterConstantSet
            // 
            this.buttonMeterConstantSet.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonMeterConstantSet.Location = new System.Drawing.Point(135, 28);
            this.buttonMeterConstantSet.Name = "buttonMeterConstantSet";
            this.buttonMeterConstantSet.Size = new System.Drawing.Size(41, 22);
            this.buttonMeterConstantSet.TabIndex = 10;
            this.buttonMeterConstantSet.Text = "Set";
            this.buttonMeterConstantSet.UseVisualStyleBackColor = true;
            this.buttonMeterConstantSet.Click += new System.EventHandler(this.buttonMeterConstantSet_Click);
            // 
            // comboBoxMeterConstant
            // 
            this.comboBoxMeterConstant.FormattingEnabled = true;
            this.comboBoxMeterConstant.Items.AddRange(new object[] {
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
            this.comboBoxMeterConstant.Location = new System.Drawing.Point(46, 29);
            this.comboBoxMeterConstant.Name = "comboBoxMeterConstant";
            this.comboBoxMeterConstant.Size = new System.Drawing.Size(72, 24);
            this.comboBoxMeterConstant.TabIndex = 0;
            // 
            // groupBoxUIScale
            // 
            this.groupBoxUIScale.Controls.Add(this.buttonGetUIScale);
            this.groupBoxUIScale.Controls.Add(this.label47);
            this.groupBoxUIScale.Controls.Add(this.comboBoxIScale);
            this.groupBoxUIScale.Controls.Add(this.label25);
            this.groupBoxUIScale.Controls.Add(this.buttonSetUIScale);
            this.groupBoxUIScale.Controls.Add(this.comboBoxUScale);
            this.groupBoxUIScale.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxUIScale.Location = new System.Drawing.Point(10, 204);
            this.groupBoxUIScale.Name = "groupBoxUIScale";
            this.groupBoxUIScale.Size = new System.Drawing.Size(176, 120);
            this.groupBoxUIScale.TabIndex = 19;
            this.groupBoxUIScale.TabStop = false;
            this.groupBoxUIScale.Text = "Voltage ＆Current Scale";
            // 
            // buttonGetUIScale
            // 
            this.buttonGetUIScale.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonGetUIScale.Location = new System.Drawing.Point(6, 82);
            this.buttonGetUIScale.Name = "buttonGetUIScale";
            this.buttonGetUIScale.Size = new System.Drawing.Size(80, 22);
            this.buttonGetUIScale.TabIndex = 14;
            this.buttonGetUIScale.Text = "Get UIScale";
            this.buttonGetUIScale.UseVisualStyleBackColor = true;
            this.buttonGetUIScale.Click += new System.EventHandler(this.buttonGetUIScale_Click);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label47.Location = new System.Drawing.Point(6, 57);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(102, 17);
            this.label47.TabIndex = 13;
            this.label47.Text = "Current Scale:";
            // 
            // comboBoxIScale
            // 
            this.comboBoxIScale.FormattingEnabled = true;
            this.comboBoxIScale.Items.AddRange(new object[] {
            "1/16",
            "1/8",
            "1/4",
            "1/2",
            "1",
            "2",
            "4",
            "8",
            "16"});
            this.comboBoxIScale.Location = new System.Drawing.Point(110, 54);
            this.comboBoxIScale.Name = "comboBoxIScale";
            this.comboBoxIScale.Size = new System.Drawing.Size(59, 24);
            this.comboBoxIScale.TabIndex = 12;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label25.Location = new System.Drawing.Point(8, 29);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(100, 17);
            this.label25.TabIndex = 11;
            this.label25.Text = "Voltage Scale:";
            // 
            // buttonSetUIScale
            // 
            this.buttonSetUIScale.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonSetUIScale.Location = new System.Drawing.Point(90, 82);
            this.buttonSetUIScale.Name = "buttonSetUIScale";
            this.buttonSetUIScale.Size = new System.Drawing.Size(80, 22);
            this.buttonSetUIScale.TabIndex = 10;
            this.buttonSetUIScale.Text = "Set UIScale";
            this.buttonSetUIScale.UseVisualStyleBackColor = true;
            this.buttonSetUIScale.Click += new System.EventHandler(this.buttonSetUIScale_Click);
            // 
            // comboBoxUScale
            // 
            this.comboBoxUScale.FormattingEnabled = true;
            this.comboBoxUScale.Items.AddRange(new object[] {
            "1/16",
            "1/8",
            "1/4",
            "1/2",
            "1",
            "2",
            "4",
            "8",
            "16"});
            this.comboBoxUScale.Location = new System.Drawing.Point(110, 26);
            this.comboBoxUScale.Name = "comboBoxUScale";
            this.comboBoxUScale.Size = new System.Drawing.Size(60, 24);
            this.comboBoxUScale.TabIndex = 0;
            // 
            // groupBoxPowerMode
            // 
            this.groupBoxPowerMode.Controls.Add(this.groupBoxPM_PartialMeasurementModePowerControl);
            this.groupBoxPowerMode.Controls.Add(this.groupBoxPM_DetectModeControl);
            this.groupBoxPowerMode.Controls.Add(this.label42);
            this.groupBoxPowerMode.Controls.Add(this.buttonPowerModeSet);
            this.groupBoxPowerMode.Controls.Add(this.comboBoxPowerModeSwitch);
            this.groupBoxPowerMode.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxPowerMode.Location = new System.Drawing.Point(195, 127);
            this.groupBoxPowerMode.Name = "groupBoxPowerMode";
            this.groupBoxPowerMode.Size = new System.Drawing.Size(363, 268);
            this.groupBoxPowerMode.TabIndex = 14;
            this.groupBoxPowerMode.TabStop = false;
            this.groupBoxPowerMode.Text = "Power Mode";
            // 
            // groupBoxPM_PartialMeasurementModePowerControl
            // 
            this.groupBoxPM_PartialMeasurementModePowerControl.Controls.Add(this.buttonPMMPC_Set);
            this.groupBoxPM_PartialMeasurementModePowerControl.Controls.Add(this.checkBoxPMMPC_VXcpd);
            this.groupBoxPM_PartialMeasurementModePowerControl.Controls.Add(this.checkBoxPMMPC_Acbgoc);
            this.groupBoxPM_PartialMeasurementModePowerControl.Controls.Add(this.label43);
            this.groupBoxPM_PartialMeasurementModePowerControl.Controls.Add(this.checkBoxPMMPC_Drbgoc);
            this.groupBoxPM_PartialMeasurementModePowerControl.Controls.Add(this.label44);
        }
    }
}
