using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ATM90EXXGUI
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds temperature, pin-status and calibration controls; the 25 calibration group starts
        /// hidden.
        /// </summary>
        private void InitializeComponentTempCompensationCalibration()
        {
			// 
			// groupBoxSerialPort
			// 
			this.groupBoxSerialPort.Controls.Add(this.labelChipPN);
			this.groupBoxSerialPort.Controls.Add(this.labelLight);
			this.groupBoxSerialPort.Controls.Add(this.buttonSetCom);
			this.groupBoxSerialPort.Controls.Add(this.labelBaudRate);
			this.groupBoxSerialPort.Controls.Add(this.comboBoxBaudRate);
			this.groupBoxSerialPort.Controls.Add(this.labelComPortName);
			this.groupBoxSerialPort.Controls.Add(this.comboBoxComPortName);
			this.groupBoxSerialPort.ForeColor = System.Drawing.SystemColors.WindowText;
			this.groupBoxSerialPort.Location = new System.Drawing.Point(2, 2);
			this.groupBoxSerialPort.Name = "groupBoxSerialPort";
			this.groupBoxSerialPort.Size = new System.Drawing.Size(566, 56);
			this.groupBoxSerialPort.TabIndex = 17;
			this.groupBoxSerialPort.TabStop = false;
			this.groupBoxSerialPort.Text = "Serial Port";
			// 
			// labelChipPN
			// 
			this.labelChipPN.AutoSize = true;
			this.labelChipPN.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.labelChipPN.ForeColor = System.Drawing.Color.Blue;
			this.labelChipPN.Location = new System.Drawing.Point(468, 24);
			this.labelChipPN.Name = "labelChipPN";
			this.labelChipPN.Size = new System.Drawing.Size(76, 18);
			this.labelChipPN.TabIndex = 6;
			this.labelChipPN.Text = "ATM90EXX";
			// 
			// labelLight
			// 
			this.labelLight.AutoSize = true;
			this.labelLight.Font = new System.Drawing.Font("Arial", 15F);
			this.labelLight.ForeColor = System.Drawing.Color.DarkGray;
			this.labelLight.Location = new System.Drawing.Point(443, 17);
			this.labelLight.Name = "labelLight";
			this.labelLight.Size = new System.Drawing.Size(27, 29);
			this.labelLight.TabIndex = 5;
			this.labelLight.Text = "●";
			// 
			// buttonSetCom
			// 
			this.buttonSetCom.Location = new System.Drawing.Point(354, 18);
			this.buttonSetCom.Name = "buttonSetCom";
			this.buttonSetCom.Size = new System.Drawing.Size(86, 28);
			this.buttonSetCom.TabIndex = 4;
			this.buttonSetCom.Text = "Connect";
			this.buttonSetCom.UseVisualStyleBackColor = true;
			this.buttonSetCom.Click += new System.EventHandler(this.buttonSetCom_Click);
			// 
			// labelBaudRate
			// 
			this.labelBaudRate.AutoSize = true;
			this.labelBaudRate.Location = new System.Drawing.Point(188, 24);
			this.labelBaudRate.Name = "labelBaudRate";
			this.labelBaudRate.Size = new System.Drawing.Size(79, 17);
			this.labelBaudRate.TabIndex = 2;
			this.labelBaudRate.Text = "Baud Rate:";
			// 
			// comboBoxBaudRate
			// 
			this.comboBoxBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxBaudRate.FormattingEnabled = true;
			this.comboBoxBaudRate.Items.AddRange(new object[] {
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "28800",
            "38400",
            "56000",
            "57600",
            "115200"});
			this.comboBoxBaudRate.Location = new System.Drawing.Point(269, 20);
			this.comboBoxBaudRate.Name = "comboBoxBaudRate";
			this.comboBoxBaudRate.Size = new System.Drawing.Size(76, 24);
			this.comboBoxBaudRate.TabIndex = 3;
			// 
			// labelComPortName
			// 
			this.labelComPortName.AutoSize = true;
			this.labelComPortName.Location = new System.Drawing.Point(6, 24);
			this.labelComPortName.Name = "labelComPortName";
			this.labelComPortName.Size = new System.Drawing.Size(72, 17);
			this.labelComPortName.TabIndex = 0;
			this.labelComPortName.Text = "COM Port:";
			// 
			// comboBoxComPortName
			// 
			this.comboBoxComPortName.FormattingEnabled = true;
			this.comboBoxComPortName.Location = new System.Drawing.Point(80, 20);
			this.comboBoxComPortName.Name = "comboBoxComPortName";
			this.comboBoxComPortName.Size = new System.Drawing.Size(100, 24);
			this.comboBoxComPortName.TabIndex = 1;
			// 
			// tabPageTempCompensation
			// 
			this.tabPageTempCompensation.AutoScroll = true;
			this.tabPageTempCompensation.Controls.Add(this.groupBoxADCTempCompensation);
			this.tabPageTempCompensation.Controls.Add(this.labelNotAvailable_T);
			this.tabPageTempCompensation.Controls.Add(this.groupBoxUGainTempCompensation);
			this.tabPageTempCompensation.Controls.Add(this.groupBoxTempSensorConfigure);
			this.tabPageTempCompensation.Controls.Add(this.groupBoxReferenceVoltagebasedTempCompensation);
			this.tabPageTempCompensation.Location = new System.Drawing.Point(4, 61);
			this.tabPageTempCompensation.Name = "tabPageTempCompensation";
			this.tabPageTempCompensation.Size = new System.Drawing.Size(558, 388);
			this.tabPageTempCompensation.TabIndex = 6;
			this.tabPageTempCompensation.Text = "Temperature Compensation";
			this.tabPageTempCompensation.UseVisualStyleBackColor = true;
			// 
			// groupBoxADCTempCompensation
			// 
			this.groupBoxADCTempCompensation.Controls.Add(this.label191);
			this.groupBoxADCTempCompensation.Controls.Add(this.textBoxADCTC_NT);
			this.groupBoxADCTempCompensation.Controls.Add(this.label192);
			this.groupBoxADCTempCompensation.Controls.Add(this.label188);
			this.groupBoxADCTempCompensation.Controls.Add(this.buttonADCTC_Disable);
			this.groupBoxADCTempCompensation.Controls.Add(this.textBoxADCTC_TCG);
			this.groupBoxADCTempCompensation.Controls.Add(this.buttonADCTC_Set);
			this.groupBoxADCTempCompensation.Controls.Add(this.label190);
			this.groupBoxADCTempCompensation.ForeColor = System.Drawing.Color.Blue;
			this.groupBoxADCTempCompensation.Location = new System.Drawing.Point(267, 3);
			this.groupBoxADCTempCompensation.Name = "groupBoxADCTempCompensation";
			this.groupBoxADCTempCompensation.Size = new System.Drawing.Size(242, 164);
			this.groupBoxADCTempCompensation.TabIndex = 4;
			this.groupBoxADCTempCompensation.TabStop = false;
			this.groupBoxADCTempCompensation.Text = "ADC Temp Compensation";
			// 
			// label191
			// 
			this.label191.AutoSize = true;
			this.label191.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label191.Location = new System.Drawing.Point(14, 30);
			this.label191.Name = "label191";
			this.label191.Size = new System.Drawing.Size(145, 17);
			this.label191.TabIndex = 62;
			this.label191.Text = "Normal Temperature:";
			// 
			// textBoxADCTC_NT
			// 
			this.textBoxADCTC_NT.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxADCTC_NT.Location = new System.Drawing.Point(68, 52);
			this.textBoxADCTC_NT.Name = "textBoxADCTC_NT";
			this.textBoxADCTC_NT.Size = new System.Drawing.Size(46, 24);
			this.textBoxADCTC_NT.TabIndex = 61;
			// 
			// label192
			// 
			this.label192.AutoSize = true;
			this.label192.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label192.Location = new System.Drawing.Point(120, 56);
			this.label192.Name = "label192";
			this.label192.Size = new System.Drawing.Size(25, 17);
			this.label192.TabIndex = 60;
			this.label192.Text = "°C";
			// 
			// label188
			// 
			this.label188.AutoSize = true;
			this.label188.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label188.Location = new System.Drawing.Point(14, 94);
			this.label188.Name = "label188";
			this.label188.Size = new System.Drawing.Size(42, 17);
			this.label188.TabIndex = 64;
			this.label188.Text = "Gain:";
			// 
			// buttonADCTC_Disable
			// 
			this.buttonADCTC_Disable.ForeColor = System.Drawing.SystemColors.WindowText;
			this.buttonADCTC_Disable.Location = new System.Drawing.Point(86, 122);
			this.buttonADCTC_Disable.Name = "buttonADCTC_Disable";
			this.buttonADCTC_Disable.Size = new System.Drawing.Size(72, 28);
			this.buttonADCTC_Disable.TabIndex = 53;
			this.buttonADCTC_Disable.Text = "Disable";
			this.buttonADCTC_Disable.UseVisualStyleBackColor = true;
			this.buttonADCTC_Disable.Click += new System.EventHandler(this.buttonADCTC_Disable_Click);
			// 
			// textBoxADCTC_TCG
			// 
			this.textBoxADCTC_TCG.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxADCTC_TCG.Location = new System.Drawing.Point(68, 91);
			this.textBoxADCTC_TCG.Name = "textBoxADCTC_TCG";
			this.textBoxADCTC_TCG.Size = new System.Drawing.Size(46, 24);
			this.textBoxADCTC_TCG.TabIndex = 54;
			// 
			// buttonADCTC_Set
			// 
			this.buttonADCTC_Set.ForeColor = System.Drawing.SystemColors.WindowText;
			this.buttonADCTC_Set.Location = new System.Drawing.Point(17, 122);
			this.buttonADCTC_Set.Name = "buttonADCTC_Set";
			this.buttonADCTC_Set.Size = new System.Drawing.Size(53, 28);
			this.buttonADCTC_Set.TabIndex = 52;
			this.buttonADCTC_Set.Text = "Set";
			this.buttonADCTC_Set.UseVisualStyleBackColor = true;
			this.buttonADCTC_Set.Click += new System.EventHandler(this.buttonADCTC_Set_Click);
			// 
			// label190
			// 
			this.label190.AutoSize = true;
			this.label190.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label190.Location = new System.Drawing.Point(120, 95);
			this.label190.Name = "label190";
			this.label190.Size = new System.Drawing.Size(58, 17);
			this.label190.TabIndex = 63;
			this.label190.Text = "ppm/°C";
			// 
			// labelNotAvailable_T
			// 
			this.labelNotAvailable_T.AutoSize = true;
			this.labelNotAvailable_T.Font = new System.Drawing.Font("Arial", 12F);
			this.labelNotAvailable_T.Location = new System.Drawing.Point(155, 194);
			this.labelNotAvailable_T.Name = "labelNotAvailable_T";
			this.labelNotAvailable_T.Size = new System.Drawing.Size(256, 23);
			this.labelNotAvailable_T.TabIndex = 56;
			this.labelNotAvailable_T.Text = "Not Available for ATM90E26";
			this.labelNotAvailable_T.Visible = false;
			// 
			// groupBoxUGainTempCompensation
			// 
			this.groupBoxUGainTempCompensation.Controls.Add(this.groupBox7);
			this.groupBoxUGainTempCompensation.Controls.Add(this.label163);
			this.groupBoxUGainTempCompensation.Controls.Add(this.textBoxT0);
			this.groupBoxUGainTempCompensation.Controls.Add(this.label172);
			this.groupBoxUGainTempCompensation.ForeColor = System.Drawing.Color.Blue;
			this.groupBoxUGainTempCompensation.Location = new System.Drawing.Point(267, 3);
			this.groupBoxUGainTempCompensation.Name = "groupBoxUGainTempCompensation";
			this.groupBoxUGainTempCompensation.Size = new System.Drawing.Size(242, 164);
			this.groupBoxUGainTempCompensation.TabIndex = 3;
			this.groupBoxUGainTempCompensation.TabStop = false;
			this.groupBoxUGainTempCompensation.Text = "UGain Temp Compensation";
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.label176);
			this.groupBox7.Controls.Add(this.label175);
			this.groupBox7.Controls.Add(this.label174);
			this.groupBox7.Controls.Add(this.label173);
			this.groupBox7.Controls.Add(this.buttonUGainTB_set);
			this.groupBox7.Controls.Add(this.label171);
			this.groupBox7.Controls.Add(this.label170);
			this.groupBox7.Controls.Add(this.buttonUGainTA_set);
			this.groupBox7.Controls.Add(this.textBoxTGainA);
			this.groupBox7.Controls.Add(this.buttonUGainTC_set);
			this.groupBox7.Controls.Add(this.textBoxTGainC);
			this.groupBox7.Controls.Add(this.textBoxTGainB);
			this.groupBox7.Location = new System.Drawing.Point(6, 51);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(231, 107);
			this.groupBox7.TabIndex = 69;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "UGain Temperature Compensation";
			// 
			// label176
			// 
			this.label176.AutoSize = true;
			this.label176.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label176.Location = new System.Drawing.Point(8, 80);
			this.label176.Name = "label176";
			this.label176.Size = new System.Drawing.Size(65, 17);
			this.label176.TabIndex = 68;
			this.label176.Text = "Phase C";
			// 
			// label175
			// 
			this.label175.AutoSize = true;
			this.label175.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label175.Location = new System.Drawing.Point(8, 54);
			this.label175.Name = "label175";
			this.label175.Size = new System.Drawing.Size(64, 17);
			this.label175.TabIndex = 67;
			this.label175.Text = "Phase B";
			// 
			// label174
			// 
			this.label174.AutoSize = true;
			this.label174.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label174.Location = new System.Drawing.Point(118, 83);
			this.label174.Name = "label174";
			this.label174.Size = new System.Drawing.Size(58, 17);
			this.label174.TabIndex = 66;
			this.label174.Text = "ppm/°C";
			// 
			// label173
			// 
			this.label173.AutoSize = true;
			this.label173.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label173.Location = new System.Drawing.Point(118, 54);
			this.label173.Name = "label173";
			this.label173.Size = new System.Drawing.Size(58, 17);
			this.label173.TabIndex = 65;
			this.label173.Text = "ppm/°C";
			// 
			// buttonUGainTB_set
			// 
			this.buttonUGainTB_set.ForeColor = System.Drawing.SystemColors.WindowText;
			this.buttonUGainTB_set.Location = new System.Drawing.Point(168, 53);
			this.buttonUGainTB_set.Name = "buttonUGainTB_set";
			this.buttonUGainTB_set.Size = new System.Drawing.Size(53, 21);
			this.buttonUGainTB_set.TabIndex = 52;
			this.buttonUGainTB_set.Text = "Set";
			this.buttonUGainTB_set.UseVisualStyleBackColor = true;
			this.buttonUGainTB_set.Click += new System.EventHandler(this.buttonUGainTB_set_Click);
			// 
			// label171
			// 
			this.label171.AutoSize = true;
			this.label171.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label171.Location = new System.Drawing.Point(8, 26);
			this.label171.Name = "label171";
			this.label171.Size = new System.Drawing.Size(62, 17);
			this.label171.TabIndex = 64;
			this.label171.Text = "Phase A";
			// 
			// label170
			// 
			this.label170.AutoSize = true;
			this.label170.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label170.Location = new System.Drawing.Point(118, 26);
			this.label170.Name = "label170";
			this.label170.Size = new System.Drawing.Size(58, 17);
			this.label170.TabIndex = 63;
			this.label170.Text = "ppm/°C";
			// 
			// buttonUGainTA_set
			// 
			this.buttonUGainTA_set.ForeColor = System.Drawing.SystemColors.WindowText;
			this.buttonUGainTA_set.Location = new System.Drawing.Point(168, 23);
			this.buttonUGainTA_set.Name = "buttonUGainTA_set";
			this.buttonUGainTA_set.Size = new System.Drawing.Size(53, 21);
			this.buttonUGainTA_set.TabIndex = 52;
			this.buttonUGainTA_set.Text = "Set";
			this.buttonUGainTA_set.UseVisualStyleBackColor = true;
			this.buttonUGainTA_set.Click += new System.EventHandler(this.buttonUGainTA_set_Click);
			// 
			// textBoxTGainA
			// 
			this.textBoxTGainA.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxTGainA.Location = new System.Drawing.Point(66, 23);
			this.textBoxTGainA.Name = "textBoxTGainA";
			this.textBoxTGainA.Size = new System.Drawing.Size(46, 24);
			this.textBoxTGainA.TabIndex = 54;
			// 
			// buttonUGainTC_set
			// 
			this.buttonUGainTC_set.ForeColor = System.Drawing.SystemColors.WindowText;
			this.buttonUGainTC_set.Location = new System.Drawing.Point(168, 80);
			this.buttonUGainTC_set.Name = "buttonUGainTC_set";
			this.buttonUGainTC_set.Size = new System.Drawing.Size(53, 21);
			this.buttonUGainTC_set.TabIndex = 52;
			this.buttonUGainTC_set.Text = "Set";
			this.buttonUGainTC_set.UseVisualStyleBackColor = true;
			this.buttonUGainTC_set.Click += new System.EventHandler(this.buttonUGainTC_set_Click);
			// 
			// textBoxTGainC
			// 
			this.textBoxTGainC.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxTGainC.Location = new System.Drawing.Point(66, 77);
			this.textBoxTGainC.Name = "textBoxTGainC";
			this.textBoxTGainC.Size = new System.Drawing.Size(46, 24);
			this.textBoxTGainC.TabIndex = 54;
			// 
			// textBoxTGainB
			// 
			this.textBoxTGainB.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxTGainB.Location = new System.Drawing.Point(66, 50);
			this.textBoxTGainB.Name = "textBoxTGainB";
			this.textBoxTGainB.Size = new System.Drawing.Size(46, 24);
			this.textBoxTGainB.TabIndex = 54;
			// 
			// label163
			// 
			this.label163.AutoSize = true;
			this.label163.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label163.Location = new System.Drawing.Point(191, 20);
			this.label163.Name = "label163";
			this.label163.Size = new System.Drawing.Size(25, 17);
			this.label163.TabIndex = 60;
			this.label163.Text = "°C";
			// 
			// textBoxT0
			// 
			this.textBoxT0.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxT0.Location = new System.Drawing.Point(144, 17);
			this.textBoxT0.Name = "textBoxT0";
			this.textBoxT0.Size = new System.Drawing.Size(46, 24);
			this.textBoxT0.TabIndex = 61;
			// 
			// label172
			// 
			this.label172.AutoSize = true;
			this.label172.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label172.Location = new System.Drawing.Point(15, 20);
			this.label172.Name = "label172";
			this.label172.Size = new System.Drawing.Size(145, 17);
			this.label172.TabIndex = 62;
			this.label172.Text = "Normal Temperature:";
			// 
			// groupBoxTempSensorConfigure
			// 
			this.groupBoxTempSensorConfigure.Controls.Add(this.groupBox6);
			this.groupBoxTempSensorConfigure.Controls.Add(this.groupBox1);
			this.groupBoxTempSensorConfigure.ForeColor = System.Drawing.Color.Blue;
			this.groupBoxTempSensorConfigure.Location = new System.Drawing.Point(1, 3);
			this.groupBoxTempSensorConfigure.Name = "groupBoxTempSensorConfigure";
			this.groupBoxTempSensorConfigure.Size = new System.Drawing.Size(260, 164);
			this.groupBoxTempSensorConfigure.TabIndex = 2;
			this.groupBoxTempSensorConfigure.TabStop = false;
			this.groupBoxTempSensorConfigure.Text = "Temp Sensor";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.buttonTSC_read);
			this.groupBox6.Controls.Add(this.label292);
			this.groupBox6.Controls.Add(this.label293);
			this.groupBox6.Controls.Add(this.textBoxTSC_Temp);
			this.groupBox6.Location = new System.Drawing.Point(5, 98);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(249, 59);
			this.groupBox6.TabIndex = 71;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Chip Temperature";
			// 
			// buttonTSC_read
			// 
			this.buttonTSC_read.ForeColor = System.Drawing.SystemColors.WindowText;
			this.buttonTSC_read.Location = new System.Drawing.Point(155, 23);
			this.buttonTSC_read.Name = "buttonTSC_read";
			this.buttonTSC_read.Size = new System.Drawing.Size(62, 21);
			this.buttonTSC_read.TabIndex = 62;
			this.buttonTSC_read.Text = "Read";
			this.buttonTSC_read.UseVisualStyleBackColor = true;
			this.buttonTSC_read.Click += new System.EventHandler(this.buttonTSC_read_Click);
			// 
			// label292
			// 
			this.label292.AutoSize = true;
			this.label292.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label292.Location = new System.Drawing.Point(10, 27);
			this.label292.Name = "label292";
			this.label292.Size = new System.Drawing.Size(48, 17);
			this.label292.TabIndex = 64;
			this.label292.Text = "Temp:";
			// 
			// label293
			// 
			this.label293.AutoSize = true;
			this.label293.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label293.Location = new System.Drawing.Point(123, 26);
			this.label293.Name = "label293";
			this.label293.Size = new System.Drawing.Size(25, 17);
			this.label293.TabIndex = 62;
			this.label293.Text = "°C";
			// 
			// textBoxTSC_Temp
			// 
			this.textBoxTSC_Temp.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxTSC_Temp.Location = new System.Drawing.Point(71, 23);
			this.textBoxTSC_Temp.Name = "textBoxTSC_Temp";
			this.textBoxTSC_Temp.Size = new System.Drawing.Size(46, 24);
			this.textBoxTSC_Temp.TabIndex = 63;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.textBoxTSC_T0);
			this.groupBox1.Controls.Add(this.textBoxTSC_TC);
			this.groupBox1.Controls.Add(this.label178);
			this.groupBox1.Controls.Add(this.label177);
			this.groupBox1.Controls.Add(this.buttonTSC_set);
			this.groupBox1.Location = new System.Drawing.Point(5, 19);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(249, 73);
			this.groupBox1.TabIndex = 70;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Temperature Calibration";
			// 
			// textBoxTSC_T0
			// 
			this.textBoxTSC_T0.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxTSC_T0.Location = new System.Drawing.Point(127, 43);
			this.textBoxTSC_T0.Name = "textBoxTSC_T0";
			this.textBoxTSC_T0.Size = new System.Drawing.Size(46, 24);
			this.textBoxTSC_T0.TabIndex = 68;
			// 
			// textBoxTSC_TC
			// 
			this.textBoxTSC_TC.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxTSC_TC.Location = new System.Drawing.Point(127, 21);
			this.textBoxTSC_TC.Name = "textBoxTSC_TC";
			this.textBoxTSC_TC.Size = new System.Drawing.Size(46, 24);
			this.textBoxTSC_TC.TabIndex = 67;
			// 
			// label178
			// 
			this.label178.AutoSize = true;
			this.label178.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label178.Location = new System.Drawing.Point(10, 46);
			this.label178.Name = "label178";
			this.label178.Size = new System.Drawing.Size(143, 17);
			this.label178.TabIndex = 66;
			this.label178.Text = "Temp Offset:         0x";
			// 
			// label177
			// 
			this.label177.AutoSize = true;
			this.label177.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label177.Location = new System.Drawing.Point(10, 24);
			this.label177.Name = "label177";
			this.label177.Size = new System.Drawing.Size(140, 17);
			this.label177.TabIndex = 65;
			this.label177.Text = "Temp Coefficient: 0x";
			// 
			// buttonTSC_set
			// 
			this.buttonTSC_set.ForeColor = System.Drawing.SystemColors.WindowText;
			this.buttonTSC_set.Location = new System.Drawing.Point(191, 32);
			this.buttonTSC_set.Name = "buttonTSC_set";
			this.buttonTSC_set.Size = new System.Drawing.Size(49, 23);
			this.buttonTSC_set.TabIndex = 2;
			this.buttonTSC_set.Text = "Set";
			this.buttonTSC_set.UseVisualStyleBackColor = true;
			this.buttonTSC_set.Click += new System.EventHandler(this.buttonTSC_set_Click);
			// 
			// groupBoxReferenceVoltagebasedTempCompensation
			// 
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.buttonRVBTC_set);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.buttonRVBTC_default);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.textBox201);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.label154);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.textBox205H);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.label124);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.label126);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.textBox205L);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.label127);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.label128);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.textBox204H);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.label129);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.label131);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.textBox204L);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.label133);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.label135);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.textBox203H);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.label137);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.label139);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.textBox203L);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.label141);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.label143);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.textBox202H);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.label145);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.label147);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.textBox202L);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.label149);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.label151);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.textBox206L);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.label116);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.label118);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.textBox206H);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.label120);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.label122);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.textBox207L);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.label107);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.label110);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.textBox207H);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.label112);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.label114);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.textBox208L);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.label100);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.label101);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.textBox208H);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.label103);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.label105);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.textBox209L);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.label96);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.label99);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.textBox209H);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.label95);
			this.groupBoxReferenceVoltagebasedTempCompensation.Controls.Add(this.label60);
			this.groupBoxReferenceVoltagebasedTempCompensation.ForeColor = System.Drawing.Color.Blue;
			this.groupBoxReferenceVoltagebasedTempCompensation.Location = new System.Drawing.Point(0, 169);
			this.groupBoxReferenceVoltagebasedTempCompensation.Name = "groupBoxReferenceVoltagebasedTempCompensation";
			this.groupBoxReferenceVoltagebasedTempCompensation.Size = new System.Drawing.Size(509, 234);
			this.groupBoxReferenceVoltagebasedTempCompensation.TabIndex = 0;
			this.groupBoxReferenceVoltagebasedTempCompensation.TabStop = false;
			this.groupBoxReferenceVoltagebasedTempCompensation.Text = "Reference Voltage Based Temp Compensation";
			// 
			// buttonRVBTC_set
			// 
			this.buttonRVBTC_set.ForeColor = System.Drawing.SystemColors.WindowText;
			this.buttonRVBTC_set.Location = new System.Drawing.Point(134, 207);
			this.buttonRVBTC_set.Name = "buttonRVBTC_set";
			this.buttonRVBTC_set.Size = new System.Drawing.Size(67, 23);
			this.buttonRVBTC_set.TabIndex = 51;
			this.buttonRVBTC_set.Text = "Set";
			this.buttonRVBTC_set.UseVisualStyleBackColor = true;
			this.buttonRVBTC_set.Click += new System.EventHandler(this.buttonRVBTC_set_Click);
			// 
			// buttonRVBTC_default
			// 
			this.buttonRVBTC_default.ForeColor = System.Drawing.SystemColors.WindowText;
			this.buttonRVBTC_default.Location = new System.Drawing.Point(43, 207);
			this.buttonRVBTC_default.Name = "buttonRVBTC_default";
			this.buttonRVBTC_default.Size = new System.Drawing.Size(67, 23);
			this.buttonRVBTC_default.TabIndex = 50;
			this.buttonRVBTC_default.Text = "Default";
			this.buttonRVBTC_default.UseVisualStyleBackColor = true;
			this.buttonRVBTC_default.Click += new System.EventHandler(this.buttonRVBTC_default_Click);
			// 
			// textBox201
			// 
			this.textBox201.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBox201.Location = new System.Drawing.Point(379, 205);
			this.textBox201.Name = "textBox201";
			this.textBox201.Size = new System.Drawing.Size(56, 24);
			this.textBox201.TabIndex = 49;
			// 
			// label154
			// 
			this.label154.AutoSize = true;
			this.label154.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label154.Location = new System.Drawing.Point(282, 209);
			this.label154.Name = "label154";
			this.label154.Size = new System.Drawing.Size(95, 17);
			this.label154.TabIndex = 48;
			this.label154.Text = "0x0201   Cur:";
			// 
			// textBox205H
			// 
			this.textBox205H.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBox205H.Location = new System.Drawing.Point(379, 181);
			this.textBox205H.Name = "textBox205H";
			this.textBox205H.Size = new System.Drawing.Size(56, 24);
			this.textBox205H.TabIndex = 47;
			// 
			// label124
			// 
			this.label124.AutoSize = true;
			this.label124.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label124.Location = new System.Drawing.Point(439, 183);
			this.label124.Name = "label124";
			this.label124.Size = new System.Drawing.Size(58, 17);
			this.label124.TabIndex = 46;
			this.label124.Text = "ppm/°C";
			// 
			// label126
			// 
			this.label126.AutoSize = true;
			this.label126.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label126.Location = new System.Drawing.Point(282, 185);
			this.label126.Name = "label126";
			this.label126.Size = new System.Drawing.Size(98, 17);
			this.label126.TabIndex = 45;
			this.label126.Text = "0x205H 73°C:";
			// 
			// textBox205L
			// 
			this.textBox205L.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBox205L.Location = new System.Drawing.Point(379, 158);
			this.textBox205L.Name = "textBox205L";
			this.textBox205L.Size = new System.Drawing.Size(56, 24);
			this.textBox205L.TabIndex = 44;
			// 
			// label127
			// 
			this.label127.AutoSize = true;
			this.label127.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label127.Location = new System.Drawing.Point(439, 160);
			this.label127.Name = "label127";
			this.label127.Size = new System.Drawing.Size(58, 17);
			this.label127.TabIndex = 43;
			this.label127.Text = "ppm/°C";
			// 
			// label128
			// 
			this.label128.AutoSize = true;
			this.label128.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label128.Location = new System.Drawing.Point(282, 162);
			this.label128.Name = "label128";
			this.label128.Size = new System.Drawing.Size(95, 17);
			this.label128.TabIndex = 42;
			this.label128.Text = "0x205L 65°C:";
			// 
			// textBox204H
			// 
			this.textBox204H.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBox204H.Location = new System.Drawing.Point(379, 134);
			this.textBox204H.Name = "textBox204H";
			this.textBox204H.Size = new System.Drawing.Size(56, 24);
			this.textBox204H.TabIndex = 41;
			// 
			// label129
			// 
			this.label129.AutoSize = true;
			this.label129.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label129.Location = new System.Drawing.Point(439, 136);
			this.label129.Name = "label129";
			this.label129.Size = new System.Drawing.Size(58, 17);
			this.label129.TabIndex = 40;
			this.label129.Text = "ppm/°C";
			// 
			// label131
			// 
			this.label131.AutoSize = true;
			this.label131.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label131.Location = new System.Drawing.Point(282, 138);
			this.label131.Name = "label131";
			this.label131.Size = new System.Drawing.Size(98, 17);
			this.label131.TabIndex = 39;
			this.label131.Text = "0x204H 57°C:";
			// 
			// textBox204L
			// 
			this.textBox204L.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBox204L.Location = new System.Drawing.Point(379, 111);
			this.textBox204L.Name = "textBox204L";
			this.textBox204L.Size = new System.Drawing.Size(56, 24);
			this.textBox204L.TabIndex = 38;
			// 
			// label133
			// 
			this.label133.AutoSize = true;
			this.label133.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label133.Location = new System.Drawing.Point(439, 113);
			this.label133.Name = "label133";
			this.label133.Size = new System.Drawing.Size(58, 17);
			this.label133.TabIndex = 37;
			this.label133.Text = "ppm/°C";
			// 
			// label135
			// 
			this.label135.AutoSize = true;
			this.label135.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label135.Location = new System.Drawing.Point(282, 115);
			this.label135.Name = "label135";
			this.label135.Size = new System.Drawing.Size(95, 17);
			this.label135.TabIndex = 36;
			this.label135.Text = "0x204L 49°C:";
			// 
			// textBox203H
			// 
			this.textBox203H.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBox203H.Location = new System.Drawing.Point(379, 87);
			this.textBox203H.Name = "textBox203H";
			this.textBox203H.Size = new System.Drawing.Size(56, 24);
			this.textBox203H.TabIndex = 35;
			// 
			// label137
			// 
			this.label137.AutoSize = true;
			this.label137.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label137.Location = new System.Drawing.Point(439, 89);
			this.label137.Name = "label137";
			this.label137.Size = new System.Drawing.Size(58, 17);
			this.label137.TabIndex = 34;
			this.label137.Text = "ppm/°C";
			// 
			// label139
			// 
			this.label139.AutoSize = true;
			this.label139.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label139.Location = new System.Drawing.Point(282, 91);
			this.label139.Name = "label139";
			this.label139.Size = new System.Drawing.Size(98, 17);
			this.label139.TabIndex = 33;
			this.label139.Text = "0x203H 41°C:";
			// 
			// textBox203L
			// 
			this.textBox203L.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBox203L.Location = new System.Drawing.Point(379, 64);
			this.textBox203L.Name = "textBox203L";
			this.textBox203L.Size = new System.Drawing.Size(56, 24);
			this.textBox203L.TabIndex = 32;
			// 
			// label141
			// 
			this.label141.AutoSize = true;
			this.label141.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label141.Location = new System.Drawing.Point(439, 66);
			this.label141.Name = "label141";
			this.label141.Size = new System.Drawing.Size(58, 17);
			this.label141.TabIndex = 31;
			this.label141.Text = "ppm/°C";
			// 
			// label143
			// 
			this.label143.AutoSize = true;
			this.label143.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label143.Location = new System.Drawing.Point(282, 68);
			this.label143.Name = "label143";
			this.label143.Size = new System.Drawing.Size(95, 17);
			this.label143.TabIndex = 30;
			this.label143.Text = "0x203L 33°C:";
			// 
			// textBox202H
			// 
			this.textBox202H.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBox202H.Location = new System.Drawing.Point(379, 41);
			this.textBox202H.Name = "textBox202H";
			this.textBox202H.Size = new System.Drawing.Size(56, 24);
			this.textBox202H.TabIndex = 29;
			// 
			// label145
			// 
			this.label145.AutoSize = true;
			this.label145.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label145.Location = new System.Drawing.Point(439, 43);
			this.label145.Name = "label145";
			this.label145.Size = new System.Drawing.Size(58, 17);
			this.label145.TabIndex = 28;
			this.label145.Text = "ppm/°C";
			// 
			// label147
			// 
			this.label147.AutoSize = true;
			this.label147.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label147.Location = new System.Drawing.Point(282, 45);
			this.label147.Name = "label147";
			this.label147.Size = new System.Drawing.Size(98, 17);
			this.label147.TabIndex = 27;
			this.label147.Text = "0x202H 25°C:";
			// 
			// textBox202L
			// 
			this.textBox202L.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBox202L.Location = new System.Drawing.Point(379, 18);
			this.textBox202L.Name = "textBox202L";
			this.textBox202L.Size = new System.Drawing.Size(56, 24);
			this.textBox202L.TabIndex = 26;
			// 
			// label149
			// 
			this.label149.AutoSize = true;
			this.label149.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label149.Location = new System.Drawing.Point(439, 20);
			this.label149.Name = "label149";
			this.label149.Size = new System.Drawing.Size(58, 17);
			this.label149.TabIndex = 25;
			this.label149.Text = "ppm/°C";
			// 
			// label151
			// 
			this.label151.AutoSize = true;
			this.label151.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label151.Location = new System.Drawing.Point(282, 22);
			this.label151.Name = "label151";
			this.label151.Size = new System.Drawing.Size(95, 17);
			this.label151.TabIndex = 24;
			this.label151.Text = "0x202L 17°C:";
			// 
			// textBox206L
			// 
			this.textBox206L.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBox206L.Location = new System.Drawing.Point(116, 181);
			this.textBox206L.Name = "textBox206L";
			this.textBox206L.Size = new System.Drawing.Size(56, 24);
			this.textBox206L.TabIndex = 23;
			// 
			// label116
			// 
			this.label116.AutoSize = true;
			this.label116.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label116.Location = new System.Drawing.Point(176, 183);
			this.label116.Name = "label116";
			this.label116.Size = new System.Drawing.Size(58, 17);
			this.label116.TabIndex = 22;
			this.label116.Text = "ppm/°C";
			// 
			// label118
			// 
			this.label118.AutoSize = true;
			this.label118.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label118.Location = new System.Drawing.Point(14, 183);
			this.label118.Name = "label118";
			this.label118.Size = new System.Drawing.Size(99, 17);
			this.label118.TabIndex = 21;
			this.label118.Text = "0x206L    9°C:";
			// 
			// textBox206H
			// 
			this.textBox206H.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBox206H.Location = new System.Drawing.Point(116, 158);
			this.textBox206H.Name = "textBox206H";
			this.textBox206H.Size = new System.Drawing.Size(56, 24);
			this.textBox206H.TabIndex = 20;
			// 
			// label120
			// 
			this.label120.AutoSize = true;
			this.label120.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label120.Location = new System.Drawing.Point(176, 160);
			this.label120.Name = "label120";
			this.label120.Size = new System.Drawing.Size(58, 17);
			this.label120.TabIndex = 19;
			this.label120.Text = "ppm/°C";
			// 
			// label122
			// 
			this.label122.AutoSize = true;
			this.label122.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label122.Location = new System.Drawing.Point(14, 160);
			this.label122.Name = "label122";
			this.label122.Size = new System.Drawing.Size(102, 17);
			this.label122.TabIndex = 18;
			this.label122.Text = "0x206H    1°C:";
			// 
			// textBox207L
			// 
			this.textBox207L.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBox207L.Location = new System.Drawing.Point(116, 134);
			this.textBox207L.Name = "textBox207L";
			this.textBox207L.Size = new System.Drawing.Size(56, 24);
			this.textBox207L.TabIndex = 17;
			// 
			// label107
			// 
			this.label107.AutoSize = true;
			this.label107.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label107.Location = new System.Drawing.Point(176, 136);
			this.label107.Name = "label107";
			this.label107.Size = new System.Drawing.Size(58, 17);
			this.label107.TabIndex = 16;
			this.label107.Text = "ppm/°C";
			// 
			// label110
			// 
			this.label110.AutoSize = true;
			this.label110.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label110.Location = new System.Drawing.Point(14, 136);
			this.label110.Name = "label110";
			this.label110.Size = new System.Drawing.Size(100, 17);
			this.label110.TabIndex = 15;
			this.label110.Text = "0x207L   -7°C:";
			// 
			// textBox207H
			// 
			this.textBox207H.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBox207H.Location = new System.Drawing.Point(116, 111);
			this.textBox207H.Name = "textBox207H";
			this.textBox207H.Size = new System.Drawing.Size(56, 24);
			this.textBox207H.TabIndex = 14;
			// 
			// label112
			// 
			this.label112.AutoSize = true;
			this.label112.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label112.Location = new System.Drawing.Point(176, 113);
			this.label112.Name = "label112";
			this.label112.Size = new System.Drawing.Size(58, 17);
			this.label112.TabIndex = 13;
			this.label112.Text = "ppm/°C";
			// 
			// label114
			// 
			this.label114.AutoSize = true;
			this.label114.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label114.Location = new System.Drawing.Point(14, 113);
			this.label114.Name = "label114";
			this.label114.Size = new System.Drawing.Size(103, 17);
			this.label114.TabIndex = 12;
			this.label114.Text = "0x207H -15°C:";
			// 
			// textBox208L
			// 
			this.textBox208L.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBox208L.Location = new System.Drawing.Point(116, 87);
			this.textBox208L.Name = "textBox208L";
			this.textBox208L.Size = new System.Drawing.Size(56, 24);
			this.textBox208L.TabIndex = 11;
			// 
			// label100
			// 
			this.label100.AutoSize = true;
			this.label100.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label100.Location = new System.Drawing.Point(176, 89);
			this.label100.Name = "label100";
			this.label100.Size = new System.Drawing.Size(58, 17);
			this.label100.TabIndex = 10;
			this.label100.Text = "ppm/°C";
			// 
			// label101
			// 
			this.label101.AutoSize = true;
			this.label101.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label101.Location = new System.Drawing.Point(14, 89);
			this.label101.Name = "label101";
			this.label101.Size = new System.Drawing.Size(100, 17);
			this.label101.TabIndex = 9;
			this.label101.Text = "0x208L -23°C:";
			// 
			// textBox208H
			// 
			this.textBox208H.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBox208H.Location = new System.Drawing.Point(116, 64);
			this.textBox208H.Name = "textBox208H";
			this.textBox208H.Size = new System.Drawing.Size(56, 24);
			this.textBox208H.TabIndex = 8;
			// 
			// label103
			// 
			this.label103.AutoSize = true;
			this.label103.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label103.Location = new System.Drawing.Point(176, 66);
			this.label103.Name = "label103";
			this.label103.Size = new System.Drawing.Size(58, 17);
			this.label103.TabIndex = 7;
			this.label103.Text = "ppm/°C";
			// 
			// label105
			// 
			this.label105.AutoSize = true;
			this.label105.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label105.Location = new System.Drawing.Point(14, 66);
			this.label105.Name = "label105";
			this.label105.Size = new System.Drawing.Size(103, 17);
			this.label105.TabIndex = 6;
			this.label105.Text = "0x208H -31°C:";
			// 
			// textBox209L
			// 
			this.textBox209L.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBox209L.Location = new System.Drawing.Point(116, 41);
			this.textBox209L.Name = "textBox209L";
			this.textBox209L.Size = new System.Drawing.Size(56, 24);
			this.textBox209L.TabIndex = 5;
			// 
			// label96
			// 
			this.label96.AutoSize = true;
			this.label96.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label96.Location = new System.Drawing.Point(176, 43);
			this.label96.Name = "label96";
			this.label96.Size = new System.Drawing.Size(58, 17);
			this.label96.TabIndex = 4;
			this.label96.Text = "ppm/°C";
			// 
			// label99
			// 
			this.label99.AutoSize = true;
			this.label99.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label99.Location = new System.Drawing.Point(14, 43);
			this.label99.Name = "label99";
			this.label99.Size = new System.Drawing.Size(100, 17);
			this.label99.TabIndex = 3;
			this.label99.Text = "0x209L -39°C:";
			// 
			// textBox209H
			// 
			this.textBox209H.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBox209H.Location = new System.Drawing.Point(116, 18);
			this.textBox209H.Name = "textBox209H";
			this.textBox209H.Size = new System.Drawing.Size(56, 24);
			this.textBox209H.TabIndex = 2;
			// 
			// label95
			// 
			this.label95.AutoSize = true;
			this.label95.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label95.Location = new System.Drawing.Point(176, 20);
			this.label95.Name = "label95";
			this.label95.Size = new System.Drawing.Size(58, 17);
			this.label95.TabIndex = 1;
			this.label95.Text = "ppm/°C";
			// 
			// label60
			// 
			this.label60.AutoSize = true;
			this.label60.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label60.Location = new System.Drawing.Point(14, 20);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(103, 17);
			this.label60.TabIndex = 0;
			this.label60.Text = "0x209H -47°C:";
			// 
			// label93
			// 
			this.label93.AutoSize = true;
			this.label93.Location = new System.Drawing.Point(1, 89);
			this.label93.Name = "label93";
			this.label93.Size = new System.Drawing.Size(107, 17);
			this.label93.TabIndex = 23;
			this.label93.Text = "Meter Constant";
			// 
			// comboBoxNMCMeterConstant
			// 
			this.comboBoxNMCMeterConstant.FormattingEnabled = true;
			this.comboBoxNMCMeterConstant.Items.AddRange(new object[] {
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
			this.comboBoxNMCMeterConstant.Location = new System.Drawing.Point(115, 86);
			this.comboBoxNMCMeterConstant.Name = "comboBoxNMCMeterConstant";
			this.comboBoxNMCMeterConstant.Size = new System.Drawing.Size(73, 24);
			this.comboBoxNMCMeterConstant.TabIndex = 22;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Font = new System.Drawing.Font("Arial", 8F);
			this.label22.Location = new System.Drawing.Point(187, 41);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(121, 16);
			this.label22.TabIndex = 21;
			this.label22.Text = "Voltage PGA Gain";
			// 
			// comboBoxNMC_VoltagePGAGain
			// 
			this.comboBoxNMC_VoltagePGAGain.FormattingEnabled = true;
			this.comboBoxNMC_VoltagePGAGain.Items.AddRange(new object[] {
            "1",
            "2",
            "4"});
			this.comboBoxNMC_VoltagePGAGain.Location = new System.Drawing.Point(281, 38);
			this.comboBoxNMC_VoltagePGAGain.Name = "comboBoxNMC_VoltagePGAGain";
			this.comboBoxNMC_VoltagePGAGain.Size = new System.Drawing.Size(49, 24);
			this.comboBoxNMC_VoltagePGAGain.TabIndex = 20;
			// 
			// comboBoxNMCCurrentScale
			// 
			this.comboBoxNMCCurrentScale.FormattingEnabled = true;
			this.comboBoxNMCCurrentScale.Items.AddRange(new object[] {
            "1/16",
            "1/8",
            "1/4",
            "1/2",
            "1",
            "2",
            "4",
            "8",
            "16"});
			this.comboBoxNMCCurrentScale.Location = new System.Drawing.Point(281, 87);
			this.comboBoxNMCCurrentScale.Name = "comboBoxNMCCurrentScale";
			this.comboBoxNMCCurrentScale.Size = new System.Drawing.Size(49, 24);
			this.comboBoxNMCCurrentScale.TabIndex = 16;
			// 
			// label202
			// 
			this.label202.AutoSize = true;
			this.label202.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label202.Location = new System.Drawing.Point(188, 89);
			this.label202.Name = "label202";
			this.label202.Size = new System.Drawing.Size(98, 17);
			this.label202.TabIndex = 17;
			this.label202.Text = "Current Scale";
			// 
			// label203
			// 
			this.label203.AutoSize = true;
			this.label203.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label203.Location = new System.Drawing.Point(189, 66);
			this.label203.Name = "label203";
			this.label203.Size = new System.Drawing.Size(96, 17);
			this.label203.TabIndex = 15;
			this.label203.Text = "Voltage Scale";
			// 
			// comboBoxNMCVoltageScale
			// 
			this.comboBoxNMCVoltageScale.FormattingEnabled = true;
			this.comboBoxNMCVoltageScale.Items.AddRange(new object[] {
            "1/16",
            "1/8",
            "1/4",
            "1/2",
            "1",
            "2",
            "4",
            "8",
            "16"});
			this.comboBoxNMCVoltageScale.Location = new System.Drawing.Point(281, 62);
			this.comboBoxNMCVoltageScale.Name = "comboBoxNMCVoltageScale";
			this.comboBoxNMCVoltageScale.Size = new System.Drawing.Size(49, 24);
			this.comboBoxNMCVoltageScale.TabIndex = 14;
			// 
			// buttonNMC_StartCalibration
			// 
			this.buttonNMC_StartCalibration.Location = new System.Drawing.Point(45, 80);
			this.buttonNMC_StartCalibration.Name = "buttonNMC_StartCalibration";
			this.buttonNMC_StartCalibration.Size = new System.Drawing.Size(72, 25);
			this.buttonNMC_StartCalibration.TabIndex = 145;
			this.buttonNMC_StartCalibration.Text = "Start";
			this.buttonNMC_StartCalibration.UseVisualStyleBackColor = true;
			this.buttonNMC_StartCalibration.Click += new System.EventHandler(this.buttonNMC_StartCalibration_Click);
			// 
			// label85
			// 
			this.label85.AutoSize = true;
			this.label85.Font = new System.Drawing.Font("Arial", 8F);
			this.label85.Location = new System.Drawing.Point(188, 17);
			this.label85.Name = "label85";
			this.label85.Size = new System.Drawing.Size(122, 16);
			this.label85.TabIndex = 9;
			this.label85.Text = "Current PGA Gain";
			// 
			// label92
			// 
			this.label92.AutoSize = true;
			this.label92.Location = new System.Drawing.Point(5, 57);
			this.label92.Name = "label92";
			this.label92.Size = new System.Drawing.Size(170, 17);
			this.label92.TabIndex = 80;
			this.label92.Text = "Measurement Calibration";
			// 
			// label91
			// 
			this.label91.AutoSize = true;
			this.label91.Location = new System.Drawing.Point(3, 40);
			this.label91.Name = "label91";
			this.label91.Size = new System.Drawing.Size(167, 17);
			this.label91.TabIndex = 79;
			this.label91.Text = "Power Offset Calibration";
			// 
			// label87
			// 
			this.label87.AutoSize = true;
			this.label87.Location = new System.Drawing.Point(5, 20);
			this.label87.Name = "label87";
			this.label87.Size = new System.Drawing.Size(174, 17);
			this.label87.TabIndex = 76;
			this.label87.Text = "Current Offset Calibration";
			// 
			// groupBoxNMC_Calibration
			// 
			this.groupBoxNMC_Calibration.Controls.Add(this.buttonNMC_StartCalibration);
			this.groupBoxNMC_Calibration.Controls.Add(this.label92);
			this.groupBoxNMC_Calibration.Controls.Add(this.label91);
			this.groupBoxNMC_Calibration.Controls.Add(this.label87);
			this.groupBoxNMC_Calibration.Controls.Add(this.checkBoxNMC_Current);
			this.groupBoxNMC_Calibration.Controls.Add(this.checkBoxNMC_Power);
			this.groupBoxNMC_Calibration.Controls.Add(this.checkBoxNMC_Measurement);
			this.groupBoxNMC_Calibration.ForeColor = System.Drawing.SystemColors.WindowText;
			this.groupBoxNMC_Calibration.Location = new System.Drawing.Point(336, 13);
			this.groupBoxNMC_Calibration.Name = "groupBoxNMC_Calibration";
			this.groupBoxNMC_Calibration.Size = new System.Drawing.Size(214, 116);
			this.groupBoxNMC_Calibration.TabIndex = 149;
			this.groupBoxNMC_Calibration.TabStop = false;
			this.groupBoxNMC_Calibration.Text = "Calibration";
			// 
			// checkBoxNMC_Current
			// 
			this.checkBoxNMC_Current.AutoSize = true;
			this.checkBoxNMC_Current.Location = new System.Drawing.Point(184, 20);
			this.checkBoxNMC_Current.Name = "checkBoxNMC_Current";
			this.checkBoxNMC_Current.Size = new System.Drawing.Size(18, 17);
			this.checkBoxNMC_Current.TabIndex = 73;
			this.checkBoxNMC_Current.UseVisualStyleBackColor = true;
			// 
			// checkBoxNMC_Power
			// 
			this.checkBoxNMC_Power.AutoSize = true;
			this.checkBoxNMC_Power.Location = new System.Drawing.Point(184, 40);
			this.checkBoxNMC_Power.Name = "checkBoxNMC_Power";
			this.checkBoxNMC_Power.Size = new System.Drawing.Size(18, 17);
			this.checkBoxNMC_Power.TabIndex = 72;
			this.checkBoxNMC_Power.UseVisualStyleBackColor = true;
			// 
			// checkBoxNMC_Measurement
			// 
			this.checkBoxNMC_Measurement.AutoSize = true;
			this.checkBoxNMC_Measurement.Checked = true;
			this.checkBoxNMC_Measurement.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxNMC_Measurement.Location = new System.Drawing.Point(184, 58);
			this.checkBoxNMC_Measurement.Name = "checkBoxNMC_Measurement";
			this.checkBoxNMC_Measurement.Size = new System.Drawing.Size(18, 17);
			this.checkBoxNMC_Measurement.TabIndex = 68;
			this.checkBoxNMC_Measurement.UseVisualStyleBackColor = true;
			// 
			// groupBoxPinStatus
			// 
			this.groupBoxPinStatus.Controls.Add(this.buttonReadPinStatus);
			this.groupBoxPinStatus.Controls.Add(this.textBoxWarnout);
			this.groupBoxPinStatus.Controls.Add(this.label19);
			this.groupBoxPinStatus.Controls.Add(this.textBoxIRQ0);
			this.groupBoxPinStatus.Controls.Add(this.labelIRQ0);
			this.groupBoxPinStatus.Controls.Add(this.textBoxIRQ1);
			this.groupBoxPinStatus.Controls.Add(this.labelIRQ1);
			this.groupBoxPinStatus.ForeColor = System.Drawing.Color.Blue;
			this.groupBoxPinStatus.Location = new System.Drawing.Point(5, 1);
			this.groupBoxPinStatus.Name = "groupBoxPinStatus";
			this.groupBoxPinStatus.Size = new System.Drawing.Size(550, 47);
			this.groupBoxPinStatus.TabIndex = 1;
			this.groupBoxPinStatus.TabStop = false;
			this.groupBoxPinStatus.Text = "Pin Status";
			// 
			// buttonReadPinStatus
			// 
			this.buttonReadPinStatus.ForeColor = System.Drawing.SystemColors.WindowText;
			this.buttonReadPinStatus.Location = new System.Drawing.Point(406, 16);
			this.buttonReadPinStatus.Name = "buttonReadPinStatus";
			this.buttonReadPinStatus.Size = new System.Drawing.Size(55, 22);
			this.buttonReadPinStatus.TabIndex = 6;
			this.buttonReadPinStatus.Text = "Read";
			this.buttonReadPinStatus.UseVisualStyleBackColor = true;
			this.buttonReadPinStatus.Click += new System.EventHandler(this.buttonReadPinStatus_Click);
			// 
			// textBoxWarnout
			// 
			this.textBoxWarnout.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxWarnout.Location = new System.Drawing.Point(340, 16);
			this.textBoxWarnout.Name = "textBoxWarnout";
			this.textBoxWarnout.ReadOnly = true;
			this.textBoxWarnout.Size = new System.Drawing.Size(31, 24);
			this.textBoxWarnout.TabIndex = 5;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label19.Location = new System.Drawing.Point(277, 20);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(67, 17);
			this.label19.TabIndex = 4;
			this.label19.Text = "Warnout:";
			// 
			// textBoxIRQ0
			// 
			this.textBoxIRQ0.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxIRQ0.Location = new System.Drawing.Point(228, 16);
			this.textBoxIRQ0.Name = "textBoxIRQ0";
			this.textBoxIRQ0.ReadOnly = true;
			this.textBoxIRQ0.Size = new System.Drawing.Size(31, 24);
			this.textBoxIRQ0.TabIndex = 3;
			// 
			// labelIRQ0
			// 
			this.labelIRQ0.AutoSize = true;
			this.labelIRQ0.ForeColor = System.Drawing.SystemColors.WindowText;
			this.labelIRQ0.Location = new System.Drawing.Point(181, 20);
			this.labelIRQ0.Name = "labelIRQ0";
			this.labelIRQ0.Size = new System.Drawing.Size(46, 17);
			this.labelIRQ0.TabIndex = 2;
			this.labelIRQ0.Text = "IRQ0:";
			// 
			// textBoxIRQ1
			// 
			this.textBoxIRQ1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxIRQ1.Location = new System.Drawing.Point(124, 16);
			this.textBoxIRQ1.Name = "textBoxIRQ1";
			this.textBoxIRQ1.ReadOnly = true;
			this.textBoxIRQ1.Size = new System.Drawing.Size(31, 24);
			this.textBoxIRQ1.TabIndex = 1;
			// 
			// labelIRQ1
			// 
			this.labelIRQ1.AutoSize = true;
			this.labelIRQ1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.labelIRQ1.Location = new System.Drawing.Point(72, 20);
			this.labelIRQ1.Name = "labelIRQ1";
			this.labelIRQ1.Size = new System.Drawing.Size(46, 17);
			this.labelIRQ1.TabIndex = 0;
			this.labelIRQ1.Text = "IRQ1:";
			// 
			// groupBoxNormalModeCalibration
			// 
			this.groupBoxNormalModeCalibration.Controls.Add(this.groupBoxNMC_Calibration);
			this.groupBoxNormalModeCalibration.Controls.Add(this.groupBoxNMC_Configuration);
			this.groupBoxNormalModeCalibration.ForeColor = System.Drawing.Color.Blue;
			this.groupBoxNormalModeCalibration.Location = new System.Drawing.Point(8, 3);
			this.groupBoxNormalModeCalibration.Name = "groupBoxNormalModeCalibration";
			this.groupBoxNormalModeCalibration.Size = new System.Drawing.Size(550, 134);
			this.groupBoxNormalModeCalibration.TabIndex = 4;
			this.groupBoxNormalModeCalibration.TabStop = false;
			this.groupBoxNormalModeCalibration.Text = "Normal Mode Calibration";
			// 
			// groupBoxNMC_Configuration
			// 
			this.groupBoxNMC_Configuration.Controls.Add(this.label93);
			this.groupBoxNMC_Configuration.Controls.Add(this.comboBoxNMCMeterConstant);
			this.groupBoxNMC_Configuration.Controls.Add(this.label22);
			this.groupBoxNMC_Configuration.Controls.Add(this.comboBoxNMC_VoltagePGAGain);
			this.groupBoxNMC_Configuration.Controls.Add(this.label202);
			this.groupBoxNMC_Configuration.Controls.Add(this.comboBoxNMCCurrentScale);
			this.groupBoxNMC_Configuration.Controls.Add(this.label203);
			this.groupBoxNMC_Configuration.Controls.Add(this.comboBoxNMCVoltageScale);
			this.groupBoxNMC_Configuration.Controls.Add(this.label85);
			this.groupBoxNMC_Configuration.Controls.Add(this.comboBoxNMC_CurrentPGAGain);
			this.groupBoxNMC_Configuration.Controls.Add(this.label15);
			this.groupBoxNMC_Configuration.Controls.Add(this.comboBoxNMC_CurrentSamplingType);
			this.groupBoxNMC_Configuration.Controls.Add(this.label9);
			this.groupBoxNMC_Configuration.Controls.Add(this.comboBoxNMC_GridFrequency);
			this.groupBoxNMC_Configuration.Controls.Add(this.labelNMC_WireType);
			this.groupBoxNMC_Configuration.Controls.Add(this.comboBoxNMC_WireType);
			this.groupBoxNMC_Configuration.ForeColor = System.Drawing.SystemColors.WindowText;
			this.groupBoxNMC_Configuration.Location = new System.Drawing.Point(3, 13);
			this.groupBoxNMC_Configuration.Name = "groupBoxNMC_Configuration";
			this.groupBoxNMC_Configuration.Size = new System.Drawing.Size(332, 116);
			this.groupBoxNMC_Configuration.TabIndex = 148;
			this.groupBoxNMC_Configuration.TabStop = false;
			this.groupBoxNMC_Configuration.Text = "Configuration";
			// 
			// comboBoxNMC_CurrentPGAGain
			// 
			this.comboBoxNMC_CurrentPGAGain.FormattingEnabled = true;
			this.comboBoxNMC_CurrentPGAGain.Items.AddRange(new object[] {
            "1",
            "2",
            "4"});
			this.comboBoxNMC_CurrentPGAGain.Location = new System.Drawing.Point(281, 14);
			this.comboBoxNMC_CurrentPGAGain.Name = "comboBoxNMC_CurrentPGAGain";
			this.comboBoxNMC_CurrentPGAGain.Size = new System.Drawing.Size(49, 24);
			this.comboBoxNMC_CurrentPGAGain.TabIndex = 8;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("Arial", 8F);
			this.label15.Location = new System.Drawing.Point(0, 65);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(153, 16);
			this.label15.TabIndex = 5;
			this.label15.Text = "Current Sampling Type";
			// 
			// comboBoxNMC_CurrentSamplingType
			// 
			this.comboBoxNMC_CurrentSamplingType.FormattingEnabled = true;
			this.comboBoxNMC_CurrentSamplingType.Items.AddRange(new object[] {
            "CT",
            "Rogowski coil"});
			this.comboBoxNMC_CurrentSamplingType.Location = new System.Drawing.Point(116, 62);
			this.comboBoxNMC_CurrentSamplingType.Name = "comboBoxNMC_CurrentSamplingType";
			this.comboBoxNMC_CurrentSamplingType.Size = new System.Drawing.Size(72, 24);
			this.comboBoxNMC_CurrentSamplingType.TabIndex = 4;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(1, 41);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(108, 17);
			this.label9.TabIndex = 3;
			this.label9.Text = "Grid Frequency";
			// 
			// comboBoxNMC_GridFrequency
			// 
			this.comboBoxNMC_GridFrequency.FormattingEnabled = true;
			this.comboBoxNMC_GridFrequency.Items.AddRange(new object[] {
            "50Hz",
            "60Hz"});
			this.comboBoxNMC_GridFrequency.Location = new System.Drawing.Point(116, 38);
			this.comboBoxNMC_GridFrequency.Name = "comboBoxNMC_GridFrequency";
			this.comboBoxNMC_GridFrequency.Size = new System.Drawing.Size(72, 24);
			this.comboBoxNMC_GridFrequency.TabIndex = 2;
			// 
			// labelNMC_WireType
			// 
			this.labelNMC_WireType.AutoSize = true;
			this.labelNMC_WireType.Location = new System.Drawing.Point(3, 18);
			this.labelNMC_WireType.Name = "labelNMC_WireType";
			this.labelNMC_WireType.Size = new System.Drawing.Size(74, 17);
			this.labelNMC_WireType.TabIndex = 1;
			this.labelNMC_WireType.Text = "Wire Type";
			// 
			// comboBoxNMC_WireType
			// 
			this.comboBoxNMC_WireType.FormattingEnabled = true;
			this.comboBoxNMC_WireType.Items.AddRange(new object[] {
            "3P4W",
            "3P3W"});
			this.comboBoxNMC_WireType.Location = new System.Drawing.Point(116, 14);
			this.comboBoxNMC_WireType.Name = "comboBoxNMC_WireType";
			this.comboBoxNMC_WireType.Size = new System.Drawing.Size(72, 24);
			this.comboBoxNMC_WireType.TabIndex = 0;
			// 
			// tabPageCalibration
			// 
			this.tabPageCalibration.Controls.Add(this.groupBoxNormalModeCalibration25);
			this.tabPageCalibration.Controls.Add(this.groupBoxNormalModeCalibration);
			this.tabPageCalibration.Location = new System.Drawing.Point(4, 61);
			this.tabPageCalibration.Name = "tabPageCalibration";
			this.tabPageCalibration.Size = new System.Drawing.Size(558, 388);
			this.tabPageCalibration.TabIndex = 3;
			this.tabPageCalibration.Text = "Calibration ";
			this.tabPageCalibration.UseVisualStyleBackColor = true;
			// 
			// groupBoxNormalModeCalibration25
			// 
			this.groupBoxNormalModeCalibration25.Controls.Add(this.groupBoxNMC25_Calibration);
			this.groupBoxNormalModeCalibration25.Controls.Add(this.groupBoxNMC25_Configuration);
			this.groupBoxNormalModeCalibration25.ForeColor = System.Drawing.Color.Blue;
			this.groupBoxNormalModeCalibration25.Location = new System.Drawing.Point(3, 13);
			this.groupBoxNormalModeCalibration25.Name = "groupBoxNormalModeCalibration25";
			this.groupBoxNormalModeCalibration25.Size = new System.Drawing.Size(549, 285);
			this.groupBoxNormalModeCalibration25.TabIndex = 5;
			this.groupBoxNormalModeCalibration25.TabStop = false;
			this.groupBoxNormalModeCalibration25.Text = "Calibration";
			this.groupBoxNormalModeCalibration25.Visible = false;
			// 
			// groupBoxNMC25_Calibration
			// 
			this.groupBoxNMC25_Calibration.Controls.Add(this.buttonNMC25_StartCalibration);
			this.groupBoxNMC25_Calibration.Controls.Add(this.label2);
			this.groupBoxNMC25_Calibration.Controls.Add(this.label3);
			this.groupBoxNMC25_Calibration.Controls.Add(this.checkBoxNMC25_Power);
			this.groupBoxNMC25_Calibration.Controls.Add(this.checkBoxNMC25_Measurement);
			this.groupBoxNMC25_Calibration.ForeColor = System.Drawing.SystemColors.WindowText;
			this.groupBoxNMC25_Calibration.Location = new System.Drawing.Point(342, 17);
			this.groupBoxNMC25_Calibration.Name = "groupBoxNMC25_Calibration";
			this.groupBoxNMC25_Calibration.Size = new System.Drawing.Size(213, 266);
			this.groupBoxNMC25_Calibration.TabIndex = 149;
			this.groupBoxNMC25_Calibration.TabStop = false;
			this.groupBoxNMC25_Calibration.Text = "Calibration";
			// 
			// buttonNMC25_StartCalibration
			// 
			this.buttonNMC25_StartCalibration.Location = new System.Drawing.Point(45, 135);
			this.buttonNMC25_StartCalibration.Name = "buttonNMC25_StartCalibration";
			this.buttonNMC25_StartCalibration.Size = new System.Drawing.Size(72, 25);
			this.buttonNMC25_StartCalibration.TabIndex = 145;
			this.buttonNMC25_StartCalibration.Text = "Start";
			this.buttonNMC25_StartCalibration.UseVisualStyleBackColor = true;
			this.buttonNMC25_StartCalibration.Click += new System.EventHandler(this.buttonNMC25_StartCalibration_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(7, 107);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(170, 17);
			this.label2.TabIndex = 80;
			this.label2.Text = "Measurement Calibration";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(10, 86);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(167, 17);
			this.label3.TabIndex = 79;
			this.label3.Text = "Power Offset Calibration";
			// 
			// checkBoxNMC25_Power
			// 
			this.checkBoxNMC25_Power.AutoSize = true;
			this.checkBoxNMC25_Power.Checked = true;
			this.checkBoxNMC25_Power.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxNMC25_Power.Location = new System.Drawing.Point(180, 84);
			this.checkBoxNMC25_Power.Name = "checkBoxNMC25_Power";
			this.checkBoxNMC25_Power.Size = new System.Drawing.Size(18, 17);
			this.checkBoxNMC25_Power.TabIndex = 72;
			this.checkBoxNMC25_Power.UseVisualStyleBackColor = true;
			// 
			// checkBoxNMC25_Measurement
			// 
			this.checkBoxNMC25_Measurement.AutoSize = true;
			this.checkBoxNMC25_Measurement.Checked = true;
			this.checkBoxNMC25_Measurement.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxNMC25_Measurement.Location = new System.Drawing.Point(180, 107);
			this.checkBoxNMC25_Measurement.Name = "checkBoxNMC25_Measurement";
			this.checkBoxNMC25_Measurement.Size = new System.Drawing.Size(18, 17);
			this.checkBoxNMC25_Measurement.TabIndex = 68;
			this.checkBoxNMC25_Measurement.UseVisualStyleBackColor = true;
			// 
			// groupBoxNMC25_Configuration
			// 
			this.groupBoxNMC25_Configuration.Controls.Add(this.groupBoxNMC25_MCC);
			this.groupBoxNMC25_Configuration.Controls.Add(this.label12);
			this.groupBoxNMC25_Configuration.Controls.Add(this.comboBoxNMC25_CurrentScale);
			this.groupBoxNMC25_Configuration.Controls.Add(this.label265);
			this.groupBoxNMC25_Configuration.Controls.Add(this.comboBoxNMC25_VoltageScale);
			this.groupBoxNMC25_Configuration.Controls.Add(this.label266);
			this.groupBoxNMC25_Configuration.Controls.Add(this.comboBoxNMC25_CurrentPGAGain);
			this.groupBoxNMC25_Configuration.Controls.Add(this.label267);
			this.groupBoxNMC25_Configuration.Controls.Add(this.comboBoxNMC25_CurrentSamplingType);
			this.groupBoxNMC25_Configuration.Controls.Add(this.label268);
			this.groupBoxNMC25_Configuration.Controls.Add(this.comboBoxNMC25_GridFrequency);
			this.groupBoxNMC25_Configuration.Controls.Add(this.label269);
			this.groupBoxNMC25_Configuration.Controls.Add(this.comboBoxNMC25_WireType);
			this.groupBoxNMC25_Configuration.ForeColor = System.Drawing.SystemColors.WindowText;
			this.groupBoxNMC25_Configuration.Location = new System.Drawing.Point(3, 13);
			this.groupBoxNMC25_Configuration.Name = "groupBoxNMC25_Configuration";
			this.groupBoxNMC25_Configuration.Size = new System.Drawing.Size(335, 266);
			this.groupBoxNMC25_Configuration.TabIndex = 148;
			this.groupBoxNMC25_Configuration.TabStop = false;
			this.groupBoxNMC25_Configuration.Text = "Configuration";
			// 
			// groupBoxNMC25_MCC
			// 
			this.groupBoxNMC25_MCC.Controls.Add(this.label5);
			this.groupBoxNMC25_MCC.Controls.Add(this.panelCT);
			this.groupBoxNMC25_MCC.Controls.Add(this.label6);
			this.groupBoxNMC25_MCC.Controls.Add(this.panelShunt);
		}
	}
}
