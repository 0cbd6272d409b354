using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Microsoft.Win32;


namespace ATM90EXXGUI
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Lays out controls and wires handlers; every control field must already be constructed.
        /// </summary>
        private void InitializeComponentRegisterMeasurement() {
            //groupBoxPM_PartialMeasurementModePowerControl
            this.groupBoxPM_PartialMeasurementModePowerControl.Controls.Add(this.checkBoxPMMPC_Mmbgoc);
            this.groupBoxPM_PartialMeasurementModePowerControl.Controls.Add(this.label45);
            this.groupBoxPM_PartialMeasurementModePowerControl.Controls.Add(this.checkBoxPMMPC_Pmcs);
            this.groupBoxPM_PartialMeasurementModePowerControl.Controls.Add(this.label46);
            this.groupBoxPM_PartialMeasurementModePowerControl.Controls.Add(this.label48);
            this.groupBoxPM_PartialMeasurementModePowerControl.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBoxPM_PartialMeasurementModePowerControl.Location = new System.Drawing.Point(5, 157);
            this.groupBoxPM_PartialMeasurementModePowerControl.Name = "groupBoxPM_PartialMeasurementModePowerControl";
            this.groupBoxPM_PartialMeasurementModePowerControl.Size = new System.Drawing.Size(358, 100);
            this.groupBoxPM_PartialMeasurementModePowerControl.TabIndex = 82;
            this.groupBoxPM_PartialMeasurementModePowerControl.TabStop = false;
            this.groupBoxPM_PartialMeasurementModePowerControl.Text = "Partial Measurement Mode Power Control";
            //
            // buttonPMMPC_Set
            //
            this.buttonPMMPC_Set.Location = new System.Drawing.Point(304, 46);
            this.buttonPMMPC_Set.Name = "buttonPMMPC_Set";
            this.buttonPMMPC_Set.Size = new System.Drawing.Size(48, 22);
            this.buttonPMMPC_Set.TabIndex = 82;
            this.buttonPMMPC_Set.Text = "Set";
            this.buttonPMMPC_Set.UseVisualStyleBackColor = true;
            this.buttonPMMPC_Set.Click += new System.EventHandler(this.buttonPMMPC_Set_Click);
            // 
            // checkBoxPMMPC_VXcpd
            // 
            this.checkBoxPMMPC_VXcpd.AutoSize = true;
            this.checkBoxPMMPC_VXcpd.Checked = true;
            this.checkBoxPMMPC_VXcpd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPMMPC_VXcpd.Location = new System.Drawing.Point(286, 83);
            this.checkBoxPMMPC_VXcpd.Name = "checkBoxPMMPC_VXcpd";
            this.checkBoxPMMPC_VXcpd.Size = new System.Drawing.Size(18, 17);
            this.checkBoxPMMPC_VXcpd.TabIndex = 79;
            this.checkBoxPMMPC_VXcpd.UseVisualStyleBackColor = true;
            // 
            // checkBoxPMMPC_Acbgoc
            // 
            this.checkBoxPMMPC_Acbgoc.AutoSize = true;
            this.checkBoxPMMPC_Acbgoc.Checked = true;
            this.checkBoxPMMPC_Acbgoc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPMMPC_Acbgoc.Location = new System.Drawing.Point(286, 68);
            this.checkBoxPMMPC_Acbgoc.Name = "checkBoxPMMPC_Acbgoc";
            this.checkBoxPMMPC_Acbgoc.Size = new System.Drawing.Size(18, 17);
            this.checkBoxPMMPC_Acbgoc.TabIndex = 77;
            this.checkBoxPMMPC_Acbgoc.UseVisualStyleBackColor = true;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(4, 46);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(221, 17);
            this.label43.TabIndex = 73;
            this.label43.Text = "DSP register block-gate off clock";
            // 
            // checkBoxPMMPC_Drbgoc
            // 
            this.checkBoxPMMPC_Drbgoc.AutoSize = true;
            this.checkBoxPMMPC_Drbgoc.Checked = true;
            this.checkBoxPMMPC_Drbgoc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPMMPC_Drbgoc.Location = new System.Drawing.Point(286, 53);
            this.checkBoxPMMPC_Drbgoc.Name = "checkBoxPMMPC_Drbgoc";
            this.checkBoxPMMPC_Drbgoc.Size = new System.Drawing.Size(18, 17);
            this.checkBoxPMMPC_Drbgoc.TabIndex = 76;
            this.checkBoxPMMPC_Drbgoc.UseVisualStyleBackColor = true;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(4, 17);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(163, 17);
            this.label44.TabIndex = 71;
            this.label44.Text = "Partial mode-clock slow";
            // 
            // checkBoxPMMPC_Mmbgoc
            // 
            this.checkBoxPMMPC_Mmbgoc.AutoSize = true;
            this.checkBoxPMMPC_Mmbgoc.Checked = true;
            this.checkBoxPMMPC_Mmbgoc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPMMPC_Mmbgoc.Location = new System.Drawing.Point(286, 38);
            this.checkBoxPMMPC_Mmbgoc.Name = "checkBoxPMMPC_Mmbgoc";
            this.checkBoxPMMPC_Mmbgoc.Size = new System.Drawing.Size(18, 17);
            this.checkBoxPMMPC_Mmbgoc.TabIndex = 75;
            this.checkBoxPMMPC_Mmbgoc.UseVisualStyleBackColor = true;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(3, 31);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(281, 17);
            this.label45.TabIndex = 72;
            this.label45.Text = "Metering ＆measuring block-gate off clock";
            // 
            // checkBoxPMMPC_Pmcs
            // 
            this.checkBoxPMMPC_Pmcs.AutoSize = true;
            this.checkBoxPMMPC_Pmcs.Checked = true;
            this.checkBoxPMMPC_Pmcs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPMMPC_Pmcs.Location = new System.Drawing.Point(286, 23);
            this.checkBoxPMMPC_Pmcs.Name = "checkBoxPMMPC_Pmcs";
            this.checkBoxPMMPC_Pmcs.Size = new System.Drawing.Size(18, 17);
            this.checkBoxPMMPC_Pmcs.TabIndex = 74;
            this.checkBoxPMMPC_Pmcs.UseVisualStyleBackColor = true;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(4, 61);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(229, 17);
            this.label46.TabIndex = 68;
            this.label46.Text = "Analog control block-gate off clock";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(4, 76);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(206, 17);
            this.label48.TabIndex = 69;
            this.label48.Text = "V0/V1/V2 channel-power down";
            // 
            // groupBoxPM_DetectModeControl
            // 
            this.groupBoxPM_DetectModeControl.Controls.Add(this.buttonDMC_Set);
            this.groupBoxPM_DetectModeControl.Controls.Add(this.checkBoxDMC_l3positive);
            this.groupBoxPM_DetectModeControl.Controls.Add(this.checkBoxDMC_l3negative);
            this.groupBoxPM_DetectModeControl.Controls.Add(this.checkBoxDMC_l2negative);
            this.groupBoxPM_DetectModeControl.Controls.Add(this.label38);
            this.groupBoxPM_DetectModeControl.Controls.Add(this.checkBoxDMC_l2positive);
            this.groupBoxPM_DetectModeControl.Controls.Add(this.label41);
            this.groupBoxPM_DetectModeControl.Controls.Add(this.checkBoxDMC_l1negative);
            this.groupBoxPM_DetectModeControl.Controls.Add(this.label39);
            this.groupBoxPM_DetectModeControl.Controls.Add(this.checkBoxDMC_l1positive);
            this.groupBoxPM_DetectModeControl.Controls.Add(this.label37);
            this.groupBoxPM_DetectModeControl.Controls.Add(this.label35);
            this.groupBoxPM_DetectModeControl.Controls.Add(this.label36);
            this.groupBoxPM_DetectModeControl.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBoxPM_DetectModeControl.Location = new System.Drawing.Point(8, 46);
            this.groupBoxPM_DetectModeControl.Name = "groupBoxPM_DetectModeControl";
            this.groupBoxPM_DetectModeControl.Size = new System.Drawing.Size(357, 114);
            this.groupBoxPM_DetectModeControl.TabIndex = 81;
            this.groupBoxPM_DetectModeControl.TabStop = false;
            this.groupBoxPM_DetectModeControl.Text = "Detect Mode Control";
            //
            // buttonDMC_Set
            //
            this.buttonDMC_Set.Location = new System.Drawing.Point(301, 56);
            this.buttonDMC_Set.Name = "buttonDMC_Set";
            this.buttonDMC_Set.Size = new System.Drawing.Size(50, 22);
            this.buttonDMC_Set.TabIndex = 82;
            this.buttonDMC_Set.Text = "Set";
            this.buttonDMC_Set.UseVisualStyleBackColor = true;
            this.buttonDMC_Set.Click += new System.EventHandler(this.buttonDMC_Set_Click);
            // 
            // checkBoxDMC_l3positive
            // 
            this.checkBoxDMC_l3positive.AutoSize = true;
            this.checkBoxDMC_l3positive.Location = new System.Drawing.Point(283, 77);
            this.checkBoxDMC_l3positive.Name = "checkBoxDMC_l3positive";
            this.checkBoxDMC_l3positive.Size = new System.Drawing.Size(18, 17);
            this.checkBoxDMC_l3positive.TabIndex = 79;
            this.checkBoxDMC_l3positive.UseVisualStyleBackColor = true;
            // 
            // checkBoxDMC_l3negative
            // 
            this.checkBoxDMC_l3negative.AutoSize = true;
            this.checkBoxDMC_l3negative.Location = new System.Drawing.Point(283, 92);
            this.checkBoxDMC_l3negative.Name = "checkBoxDMC_l3negative";
            this.checkBoxDMC_l3negative.Size = new System.Drawing.Size(18, 17);
            this.checkBoxDMC_l3negative.TabIndex = 78;
            this.checkBoxDMC_l3negative.UseVisualStyleBackColor = true;
            // 
            // checkBoxDMC_l2negative
            // 
            this.checkBoxDMC_l2negative.AutoSize = true;
            this.checkBoxDMC_l2negative.Location = new System.Drawing.Point(283, 62);
            this.checkBoxDMC_l2negative.Name = "checkBoxDMC_l2negative";
            this.checkBoxDMC_l2negative.Size = new System.Drawing.Size(18, 17);
            this.checkBoxDMC_l2negative.TabIndex = 77;
            this.checkBoxDMC_l2negative.UseVisualStyleBackColor = true;
            // 
            // textBoxReadRegData
            // 
            this.textBoxReadRegData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textBoxReadRegData.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxReadRegData.Location = new System.Drawing.Point(9, 74);
            this.textBoxReadRegData.Multiline = true;
            this.textBoxReadRegData.Name = "textBoxReadRegData";
            this.textBoxReadRegData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxReadRegData.Size = new System.Drawing.Size(180, 154);
            this.textBoxReadRegData.TabIndex = 2;
            // 
            // textBoxReadCount
            // 
            this.textBoxReadCount.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxReadCount.Location = new System.Drawing.Point(72, 47);
            this.textBoxReadCount.Name = "textBoxReadCount";
            this.textBoxReadCount.Size = new System.Drawing.Size(43, 24);
            this.textBoxReadCount.TabIndex = 4;
            // 
            // labelReadCount
            // 
            this.labelReadCount.AutoSize = true;
            this.labelReadCount.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelReadCount.Location = new System.Drawing.Point(10, 50);
            this.labelReadCount.Name = "labelReadCount";
            this.labelReadCount.Size = new System.Drawing.Size(51, 17);
            this.labelReadCount.TabIndex = 3;
            this.labelReadCount.Text = "Count:";
            // 
            // groupBoxReadReg
            // 
            this.groupBoxReadReg.Controls.Add(this.buttonReadRegDataOpen);
            this.groupBoxReadReg.Controls.Add(this.buttonReadRegDataExport);
            this.groupBoxReadReg.Controls.Add(this.buttonClearReadRegData);
            this.groupBoxReadReg.Controls.Add(this.textBoxReadRegData);
            this.groupBoxReadReg.Controls.Add(this.textBoxReadCount);
            this.groupBoxReadReg.Controls.Add(this.labelReadCount);
            this.groupBoxReadReg.Controls.Add(this.buttonReadReg);
            this.groupBoxReadReg.Controls.Add(this.textBoxReadAddr);
            this.groupBoxReadReg.Controls.Add(this.labelReadAddr);
            this.groupBoxReadReg.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxReadReg.Location = new System.Drawing.Point(4, 3);
            this.groupBoxReadReg.Name = "groupBoxReadReg";
            this.groupBoxReadReg.Size = new System.Drawing.Size(207, 268);
            this.groupBoxReadReg.TabIndex = 0;
            this.groupBoxReadReg.TabStop = false;
            this.groupBoxReadReg.Text = "Read Reg";
            // 
            // buttonReadReg
            // 
            this.buttonReadReg.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonReadReg.Location = new System.Drawing.Point(136, 32);
            this.buttonReadReg.Name = "buttonReadReg";
            this.buttonReadReg.Size = new System.Drawing.Size(53, 24);
            this.buttonReadReg.TabIndex = 2;
            this.buttonReadReg.Text = "Read";
            this.buttonReadReg.UseVisualStyleBackColor = true;
            this.buttonReadReg.Click += new System.EventHandler(this.buttonReadReg_Click);
            // 
            // textBoxReadAddr
            // 
            this.textBoxReadAddr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxReadAddr.Location = new System.Drawing.Point(73, 20);
            this.textBoxReadAddr.Name = "textBoxReadAddr";
            this.textBoxReadAddr.Size = new System.Drawing.Size(42, 24);
            this.textBoxReadAddr.TabIndex = 1;
            // 
            // labelReadAddr
            // 
            this.labelReadAddr.AutoSize = true;
            this.labelReadAddr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelReadAddr.Location = new System.Drawing.Point(10, 23);
            this.labelReadAddr.Name = "labelReadAddr";
            this.labelReadAddr.Size = new System.Drawing.Size(61, 17);
            this.labelReadAddr.TabIndex = 0;
            this.labelReadAddr.Text = "Addr: 0x";
            // 
            // textBoxWriteAddr
            // 
            this.textBoxWriteAddr.Location = new System.Drawing.Point(72, 22);
            this.textBoxWriteAddr.Name = "textBoxWriteAddr";
            this.textBoxWriteAddr.Size = new System.Drawing.Size(43, 24);
            this.textBoxWriteAddr.TabIndex = 6;
            // 
            // tabControlMainframe
            // 
            this.tabControlMainframe.Controls.Add(this.tabPageRegister);
            this.tabControlMainframe.Controls.Add(this.tabPageMeterConfiguration);
            this.tabControlMainframe.Controls.Add(this.tabPageFunctionConfiguration);
            this.tabControlMainframe.Controls.Add(this.tabPageMeasurement);
            this.tabControlMainframe.Controls.Add(this.tabPageInterruptStatus);
            this.tabControlMainframe.Controls.Add(this.tabPageCalibration);
            this.tabControlMainframe.Controls.Add(this.tabPageTempCompensation);
            this.tabControlMainframe.Controls.Add(this.tabPageCompensation);
            this.tabControlMainframe.Controls.Add(this.tabPageFourierAnalysis);
            this.tabControlMainframe.Controls.Add(this.tabPageRTC);
            this.tabControlMainframe.Font = new System.Drawing.Font("Arial", 8.5F);
            this.tabControlMainframe.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tabControlMainframe.ItemSize = new System.Drawing.Size(52, 19);
            this.tabControlMainframe.Location = new System.Drawing.Point(2, 60);
            this.tabControlMainframe.Multiline = true;
            this.tabControlMainframe.Name = "tabControlMainframe";
            this.tabControlMainframe.SelectedIndex = 0;
            this.tabControlMainframe.Size = new System.Drawing.Size(566, 453);
            this.tabControlMainframe.TabIndex = 18;
            this.tabControlMainframe.SelectedIndexChanged += new System.EventHandler(this.tabControlMainframe_SelectedIndexChanged);
            // 
            // tabPageRegister
            // 
            this.tabPageRegister.Controls.Add(this.groupBoxRegList);
            this.tabPageRegister.Controls.Add(this.groupBoxWriteReg);
            this.tabPageRegister.Controls.Add(this.groupBoxReadReg);
            this.tabPageRegister.Location = new System.Drawing.Point(4, 61);
            this.tabPageRegister.Name = "tabPageRegister";
            this.tabPageRegister.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRegister.Size = new System.Drawing.Size(558, 388);
            this.tabPageRegister.TabIndex = 0;
            this.tabPageRegister.Text = "Register";
            this.tabPageRegister.UseVisualStyleBackColor = true;
            // 
            // groupBoxRegList
            // 
            this.groupBoxRegList.Controls.Add(this.checkBoxRegName);
            this.groupBoxRegList.Controls.Add(this.listViewRegister);
            this.groupBoxRegList.Controls.Add(this.buttonRegListRefresh);
            this.groupBoxRegList.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxRegList.Location = new System.Drawing.Point(225, 2);
            this.groupBoxRegList.Name = "groupBoxRegList";
            this.groupBoxRegList.Size = new System.Drawing.Size(315, 386);
            this.groupBoxRegList.TabIndex = 3;
            this.groupBoxRegList.TabStop = false;
            this.groupBoxRegList.Text = "Register List";
            // 
            // checkBoxRegName
            // 
            this.checkBoxRegName.AutoSize = true;
            this.checkBoxRegName.Checked = true;
            this.checkBoxRegName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRegName.Location = new System.Drawing.Point(15, 21);
            this.checkBoxRegName.Name = "checkBoxRegName";
            this.checkBoxRegName.Size = new System.Drawing.Size(18, 17);
            this.checkBoxRegName.TabIndex = 3;
            this.checkBoxRegName.UseVisualStyleBackColor = true;
            this.checkBoxRegName.Click += new System.EventHandler(this.checkBoxRegName_Click);
            // 
            // listViewRegister
            // 
            this.listViewRegister.CheckBoxes = true;
            this.listViewRegister.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderRegName,
            this.columnHeaderAddr,
            this.columnHeaderData});
            this.listViewRegister.FullRowSelect = true;
            this.listViewRegister.GridLines = true;
            this.listViewRegister.Location = new System.Drawing.Point(7, 17);
            this.listViewRegister.Name = "listViewRegister";
            this.listViewRegister.Size = new System.Drawing.Size(300, 328);
            this.listViewRegister.TabIndex = 2;
            this.listViewRegister.UseCompatibleStateImageBehavior = false;
            this.listViewRegister.View = System.Windows.Forms.View.Details;
            this.listViewRegister.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewRegister_ColumnClick);
            this.listViewRegister.DoubleClick += new System.EventHandler(this.listViewRegister_DoubleClick);
            //
            // columnHeaderRegName
            //
            this.columnHeaderRegName.Text = "        Reg Name";
            this.columnHeaderRegName.Width = 120;

            //
            // columnHeaderAddr
            //
            this.columnHeaderAddr.Text = "Addr";
            this.columnHeaderAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeaderAddr.Width = 80;

            //
            // columnHeaderData
            //
            this.columnHeaderData.Text = "Data";
            this.columnHeaderData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeaderData.Width = 80;

            // 
            // buttonRegListRefresh
            // 
            this.buttonRegListRefresh.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonRegListRefresh.Location = new System.Drawing.Point(119, 353);
            this.buttonRegListRefresh.Name = "buttonRegListRefresh";
            this.buttonRegListRefresh.Size = new System.Drawing.Size(80, 24);
            this.buttonRegListRefresh.TabIndex = 1;
            this.buttonRegListRefresh.Text = "Refresh";
            this.buttonRegListRefresh.UseVisualStyleBackColor = true;
            this.buttonRegListRefresh.Click += new System.EventHandler(this.buttonRegListRefresh_Click);
            // 
            // groupBoxWriteReg
            // 
            this.groupBoxWriteReg.Controls.Add(this.panelAutoAccEn);
            this.groupBoxWriteReg.Controls.Add(this.panelAutoCS);
            this.groupBoxWriteReg.Controls.Add(this.buttonWriteImport);
            this.groupBoxWriteReg.Controls.Add(this.textBoxWriteData);
            this.groupBoxWriteReg.Controls.Add(this.textBoxWriteAddr);
            this.groupBoxWriteReg.Controls.Add(this.labelWriteData);
            this.groupBoxWriteReg.Controls.Add(this.labelWriteAddr);
            this.groupBoxWriteReg.Controls.Add(this.buttonWriteReg);
            this.groupBoxWriteReg.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxWriteReg.Location = new System.Drawing.Point(4, 272);
            this.groupBoxWriteReg.Name = "groupBoxWriteReg";
            this.groupBoxWriteReg.Size = new System.Drawing.Size(207, 117);
            this.groupBoxWriteReg.TabIndex = 1;
            this.groupBoxWriteReg.TabStop = false;
            this.groupBoxWriteReg.Text = "Write Reg";
            // 
            // panelAutoAccEn
            // 
            this.panelAutoAccEn.Controls.Add(this.checkBoxAutoAccEn);
            this.panelAutoAccEn.Controls.Add(this.labelAutoAccEn);
            this.panelAutoAccEn.Location = new System.Drawing.Point(4, 75);
            this.panelAutoAccEn.Name = "panelAutoAccEn";
            this.panelAutoAccEn.Size = new System.Drawing.Size(103, 31);
            this.panelAutoAccEn.TabIndex = 15;
            // 
            // checkBoxAutoAccEn
            // 
            this.checkBoxAutoAccEn.AutoSize = true;
            this.checkBoxAutoAccEn.Location = new System.Drawing.Point(85, 10);
            this.checkBoxAutoAccEn.Name = "checkBoxAutoAccEn";
            this.checkBoxAutoAccEn.Size = new System.Drawing.Size(18, 17);
            this.checkBoxAutoAccEn.TabIndex = 13;
            this.checkBoxAutoAccEn.UseVisualStyleBackColor = true;
            // 
            // labelAutoAccEn
            // 
            this.labelAutoAccEn.AutoSize = true;
            this.labelAutoAccEn.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelAutoAccEn.Location = new System.Drawing.Point(4, 10);
            this.labelAutoAccEn.Name = "labelAutoAccEn";
            this.labelAutoAccEn.Size = new System.Drawing.Size(84, 17);
            this.labelAutoAccEn.TabIndex = 12;
            this.labelAutoAccEn.Text = "AutoAccEn:";
            // 
            // panelAutoCS
            // 
            this.panelAutoCS.Controls.Add(this.checkBoxAutoCS);
            this.panelAutoCS.Controls.Add(this.labelAutoCS);
            this.panelAutoCS.Location = new System.Drawing.Point(4, 82);
            this.panelAutoCS.Name = "panelAutoCS";
            this.panelAutoCS.Size = new System.Drawing.Size(119, 24);
            this.panelAutoCS.TabIndex = 14;
            this.panelAutoCS.Visible = false;
            // 
            // checkBoxAutoCS
            // 
            this.checkBoxAutoCS.AutoSize = true;
            this.checkBoxAutoCS.Location = new System.Drawing.Point(64, 3);
            this.checkBoxAutoCS.Name = "checkBoxAutoCS";
            this.checkBoxAutoCS.Size = new System.Drawing.Size(18, 17);
            this.checkBoxAutoCS.TabIndex = 13;
            this.checkBoxAutoCS.UseVisualStyleBackColor = true;
            // 
            // labelAutoCS
            // 
            this.labelAutoCS.AutoSize = true;
            this.labelAutoCS.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelAutoCS.Location = new System.Drawing.Point(3, 5);
            this.labelAutoCS.Name = "labelAutoCS";
            this.labelAutoCS.Size = new System.Drawing.Size(62, 17);
            this.labelAutoCS.TabIndex = 12;
            this.labelAutoCS.Text = "AutoCS:";
            // 
            // buttonWriteImport
            // 
            this.buttonWriteImport.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonWriteImport.Location = new System.Drawing.Point(126, 51);
            this.buttonWriteImport.Name = "buttonWriteImport";
            this.buttonWriteImport.Size = new System.Drawing.Size(53, 24);
            this.buttonWriteImport.TabIndex = 11;
            this.buttonWriteImport.Text = "Import";
            this.buttonWriteImport.UseVisualStyleBackColor = true;
            this.buttonWriteImport.Click += new System.EventHandler(this.buttonWriteImport_Click);
            // 
            // textBoxWriteData
            // 
            this.textBoxWriteData.Location = new System.Drawing.Point(72, 49);
            this.textBoxWriteData.Name = "textBoxWriteData";
            this.textBoxWriteData.Size = new System.Drawing.Size(43, 24);
            this.textBoxWriteData.TabIndex = 9;

            // 
            // tabPageMeasurement
            // 
            this.tabPageMeasurement.Controls.Add(this.groupBoxVoltageCurrentPeakMeasurement);
            this.tabPageMeasurement.Controls.Add(this.groupBoxParameterMeasurement);
            this.tabPageMeasurement.Location = new System.Drawing.Point(4, 61);
            this.tabPageMeasurement.Name = "tabPageMeasurement";
            this.tabPageMeasurement.Size = new System.Drawing.Size(558, 388);
            this.tabPageMeasurement.TabIndex = 2;
            this.tabPageMeasurement.Text = "Measurement";
            this.tabPageMeasurement.UseVisualStyleBackColor = true;
            // 
            // groupBoxVoltageCurrentPeakMeasurement
            // 
            this.groupBoxVoltageCurrentPeakMeasurement.Controls.Add(this.textBoxVCPM_IC);
            this.groupBoxVoltageCurrentPeakMeasurement.Controls.Add(this.label16);
            this.groupBoxVoltageCurrentPeakMeasurement.Controls.Add(this.textBoxVCPM_IB);
            this.groupBoxVoltageCurrentPeakMeasurement.Controls.Add(this.label17);
            this.groupBoxVoltageCurrentPeakMeasurement.Controls.Add(this.textBoxVCPM_IA);
            this.groupBoxVoltageCurrentPeakMeasurement.Controls.Add(this.label18);
            this.groupBoxVoltageCurrentPeakMeasurement.Controls.Add(this.buttonVCPM_URefresh);
            this.groupBoxVoltageCurrentPeakMeasurement.Controls.Add(this.textBoxVCPM_UC);
            this.groupBoxVoltageCurrentPeakMeasurement.Controls.Add(this.label1);
            this.groupBoxVoltageCurrentPeakMeasurement.Controls.Add(this.textBoxVCPM_UB);
            this.groupBoxVoltageCurrentPeakMeasurement.Controls.Add(this.label13);
            this.groupBoxVoltageCurrentPeakMeasurement.Controls.Add(this.textBoxVCPM_UA);
            this.groupBoxVoltageCurrentPeakMeasurement.Controls.Add(this.label14);
            this.groupBoxVoltageCurrentPeakMeasurement.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxVoltageCurrentPeakMeasurement.Location = new System.Drawing.Point(8, 293);
            this.groupBoxVoltageCurrentPeakMeasurement.Name = "groupBoxVoltageCurrentPeakMeasurement";
            this.groupBoxVoltageCurrentPeakMeasurement.Size = new System.Drawing.Size(494, 95);
            this.groupBoxVoltageCurrentPeakMeasurement.TabIndex = 2;
            this.groupBoxVoltageCurrentPeakMeasurement.TabStop = false;
            this.groupBoxVoltageCurrentPeakMeasurement.Text = "Voltage ＆ Current Peak Measurement";
            // 
            // textBoxVCPM_IC
            // 
            this.textBoxVCPM_IC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxVCPM_IC.Location = new System.Drawing.Point(296, 69);
            this.textBoxVCPM_IC.Name = "textBoxVCPM_IC";
            this.textBoxVCPM_IC.ReadOnly = true;
            this.textBoxVCPM_IC.Size = new System.Drawing.Size(63, 24);
            this.textBoxVCPM_IC.TabIndex = 143;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label16.Location = new System.Drawing.Point(241, 70);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 17);
            this.label16.TabIndex = 140;
            this.label16.Text = "IpeakC";
            // 
            // textBoxVCPM_IB
            // 
            this.textBoxVCPM_IB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxVCPM_IB.Location = new System.Drawing.Point(296, 44);
            this.textBoxVCPM_IB.Name = "textBoxVCPM_IB";
            this.textBoxVCPM_IB.ReadOnly = true;
            this.textBoxVCPM_IB.Size = new System.Drawing.Size(63, 24);
            this.textBoxVCPM_IB.TabIndex = 142;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label17.Location = new System.Drawing.Point(241, 47);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(52, 17);
            this.label17.TabIndex = 139;
            this.label17.Text = "IpeakB";
            // 
            // textBoxVCPM_IA
            // 
            this.textBoxVCPM_IA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxVCPM_IA.Location = new System.Drawing.Point(296, 19);
            this.textBoxVCPM_IA.Name = "textBoxVCPM_IA";
            this.textBoxVCPM_IA.ReadOnly = true;
            this.textBoxVCPM_IA.Size = new System.Drawing.Size(63, 24);
            this.textBoxVCPM_IA.TabIndex = 141;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label18.Location = new System.Drawing.Point(242, 25);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(51, 17);
            this.label18.TabIndex = 138;
            this.label18.Text = "IpeakA";
            // 
            // buttonVCPM_URefresh
            // 
            this.buttonVCPM_URefresh.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonVCPM_URefresh.Location = new System.Drawing.Point(392, 42);
            this.buttonVCPM_URefresh.Name = "buttonVCPM_URefresh";
            this.buttonVCPM_URefresh.Size = new System.Drawing.Size(68, 25);
            this.buttonVCPM_URefresh.TabIndex = 137;
            this.buttonVCPM_URefresh.Text = "Refresh";
            this.buttonVCPM_URefresh.UseVisualStyleBackColor = true;
            this.buttonVCPM_URefresh.Click += new System.EventHandler(this.buttonVCPM_URefresh_Click);
            // 
            // textBoxVCPM_UC
            // 
            this.textBoxVCPM_UC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxVCPM_UC.Location = new System.Drawing.Point(141, 70);
            this.textBoxVCPM_UC.Name = "textBoxVCPM_UC";
            this.textBoxVCPM_UC.ReadOnly = true;
            this.textBoxVCPM_UC.Size = new System.Drawing.Size(66, 24);
            this.textBoxVCPM_UC.TabIndex = 136;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label1.Location = new System.Drawing.Point(83, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 17);
            this.label1.TabIndex = 101;
            this.label1.Text = "UpeakC";
            // 
            // textBoxVCPM_UB
            // 
            this.textBoxVCPM_UB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxVCPM_UB.Location = new System.Drawing.Point(141, 45);
            this.textBoxVCPM_UB.Name = "textBoxVCPM_UB";
            this.textBoxVCPM_UB.ReadOnly = true;
            this.textBoxVCPM_UB.Size = new System.Drawing.Size(66, 24);
            this.textBoxVCPM_UB.TabIndex = 135;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label13.Location = new System.Drawing.Point(84, 48);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 17);
            this.label13.TabIndex = 100;
            this.label13.Text = "UpeakB";
            // 
            // textBoxVCPM_UA
            // 
            this.textBoxVCPM_UA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxVCPM_UA.Location = new System.Drawing.Point(141, 20);
            this.textBoxVCPM_UA.Name = "textBoxVCPM_UA";
            this.textBoxVCPM_UA.ReadOnly = true;
            this.textBoxVCPM_UA.Size = new System.Drawing.Size(66, 24);
            this.textBoxVCPM_UA.TabIndex = 134;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label14.Location = new System.Drawing.Point(84, 24);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(58, 17);
            this.label14.TabIndex = 99;
            this.label14.Text = "UpeakA";
            // 
            // groupBoxParameterMeasurement
            // 
            this.groupBoxParameterMeasurement.Controls.Add(this.panelMeasurementC);
            this.groupBoxParameterMeasurement.Controls.Add(this.panelMeasurementT);
            this.groupBoxParameterMeasurement.Controls.Add(this.textBoxPM_PFB);
            this.groupBoxParameterMeasurement.Controls.Add(this.textBoxPM_AngleB);
            this.groupBoxParameterMeasurement.Controls.Add(this.textBoxPM_PmeanHB);
            this.groupBoxParameterMeasurement.Controls.Add(this.textBoxPM_PmeanFB);
            this.groupBoxParameterMeasurement.Controls.Add(this.textBoxPM_SmeanB);
            this.groupBoxParameterMeasurement.Controls.Add(this.textBoxPM_QmeanB);
            this.groupBoxParameterMeasurement.Controls.Add(this.textBoxPM_PmeanB);
            this.groupBoxParameterMeasurement.Controls.Add(this.textBoxPM_IrmsB);
            this.groupBoxParameterMeasurement.Controls.Add(this.textBoxPM_UrmsB);
            this.groupBoxParameterMeasurement.Controls.Add(this.textBoxPM_PFA);
            this.groupBoxParameterMeasurement.Controls.Add(this.textBoxPM_AngleA);
            this.groupBoxParameterMeasurement.Controls.Add(this.textBoxPM_PmeanHA);
            this.groupBoxParameterMeasurement.Controls.Add(this.textBoxPM_PmeanFA);
            this.groupBoxParameterMeasurement.Controls.Add(this.textBoxPM_SmeanA);
            this.groupBoxParameterMeasurement.Controls.Add(this.textBoxPM_QmeanA);
            this.groupBoxParameterMeasurement.Controls.Add(this.textBoxPM_PmeanA);
            this.groupBoxParameterMeasurement.Controls.Add(this.textBoxPM_IrmsA);
            this.groupBoxParameterMeasurement.Controls.Add(this.textBoxPM_UrmsA);
            this.groupBoxParameterMeasurement.Controls.Add(this.labelPmeanF);
            this.groupBoxParameterMeasurement.Controls.Add(this.labelAngle);
            this.groupBoxParameterMeasurement.Controls.Add(this.labelPmeanH);
            this.groupBoxParameterMeasurement.Controls.Add(this.buttonPM_Refresh);
            this.groupBoxParameterMeasurement.Controls.Add(this.labelFreq);
            this.groupBoxParameterMeasurement.Controls.Add(this.labelMeasurementA);
            this.groupBoxParameterMeasurement.Controls.Add(this.labelMeasurementB);
            this.groupBoxParameterMeasurement.Controls.Add(this.labelUrms);
            this.groupBoxParameterMeasurement.Controls.Add(this.labelSmeanL);
            this.groupBoxParameterMeasurement.Controls.Add(this.labelPFL);
            this.groupBoxParameterMeasurement.Controls.Add(this.labelIrmsL);
            this.groupBoxParameterMeasurement.Controls.Add(this.labelPmeanL);
            this.groupBoxParameterMeasurement.Controls.Add(this.labelQmeanL);
            this.groupBoxParameterMeasurement.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxParameterMeasurement.Location = new System.Drawing.Point(9, 2);
            this.groupBoxParameterMeasurement.Name = "groupBoxParameterMeasurement";
            this.groupBoxParameterMeasurement.Size = new System.Drawing.Size(546, 290);
            this.groupBoxParameterMeasurement.TabIndex = 1;
            this.groupBoxParameterMeasurement.TabStop = false;
            this.groupBoxParameterMeasurement.Text = "Parameter Measurement";
            // 
            // panelMeasurementC
            // 
            this.panelMeasurementC.Controls.Add(this.textBoxPM_PFC);
            this.panelMeasurementC.Controls.Add(this.textBoxPM_AngleC);
            this.panelMeasurementC.Controls.Add(this.textBoxPM_PmeanHC);
            this.panelMeasurementC.Controls.Add(this.textBoxPM_PmeanFC);
            this.panelMeasurementC.Controls.Add(this.textBoxPM_SmeanC);
            this.panelMeasurementC.Controls.Add(this.textBoxPM_QmeanC);
            this.panelMeasurementC.Controls.Add(this.textBoxPM_PmeanC);
            this.panelMeasurementC.Controls.Add(this.textBoxPM_IrmsC);
            this.panelMeasurementC.Controls.Add(this.textBoxPM_UrmsC);
            this.panelMeasurementC.Controls.Add(this.labelMeasurementC);
            this.panelMeasurementC.Location = new System.Drawing.Point(370, 17);
            this.panelMeasurementC.Name = "panelMeasurementC";
            this.panelMeasurementC.Size = new System.Drawing.Size(91, 251);
            this.panelMeasurementC.TabIndex = 136;
            // 
            // textBoxPM_PFC
            // 
            this.textBoxPM_PFC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPM_PFC.Location = new System.Drawing.Point(9, 142);
            this.textBoxPM_PFC.Name = "textBoxPM_PFC";
            this.textBoxPM_PFC.ReadOnly = true;
            this.textBoxPM_PFC.Size = new System.Drawing.Size(67, 24);
            this.textBoxPM_PFC.TabIndex = 133;
            // 
            // textBoxPM_AngleC
            // 
            this.textBoxPM_AngleC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPM_AngleC.Location = new System.Drawing.Point(9, 219);
            this.textBoxPM_AngleC.Name = "textBoxPM_AngleC";
            this.textBoxPM_AngleC.ReadOnly = true;
            this.textBoxPM_AngleC.Size = new System.Drawing.Size(67, 24);
            this.textBoxPM_AngleC.TabIndex = 132;
            // 
            // textBoxPM_PmeanHC
            // 
            this.textBoxPM_PmeanHC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPM_PmeanHC.Location = new System.Drawing.Point(9, 193);
            this.textBoxPM_PmeanHC.Name = "textBoxPM_PmeanHC";
            this.textBoxPM_PmeanHC.ReadOnly = true;
            this.textBoxPM_PmeanHC.Size = new System.Drawing.Size(67, 24);
            this.textBoxPM_PmeanHC.TabIndex = 131;
            // 
            // textBoxPM_PmeanFC
            // 
            this.textBoxPM_PmeanFC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPM_PmeanFC.Location = new System.Drawing.Point(9, 168);
            this.textBoxPM_PmeanFC.Name = "textBoxPM_PmeanFC";
            this.textBoxPM_PmeanFC.ReadOnly = true;
            this.textBoxPM_PmeanFC.Size = new System.Drawing.Size(67, 24);
            this.textBoxPM_PmeanFC.TabIndex = 130;
            // 
            // textBoxPM_SmeanC
            // 
            this.textBoxPM_SmeanC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPM_SmeanC.Location = new System.Drawing.Point(9, 117);
            this.textBoxPM_SmeanC.Name = "textBoxPM_SmeanC";
            this.textBoxPM_SmeanC.ReadOnly = true;
            this.textBoxPM_SmeanC.Size = new System.Drawing.Size(67, 24);
            this.textBoxPM_SmeanC.TabIndex = 129;
            // 
            // textBoxPM_QmeanC
            // 
            this.textBoxPM_QmeanC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPM_QmeanC.Location = new System.Drawing.Point(9, 92);
            this.textBoxPM_QmeanC.Name = "textBoxPM_QmeanC";
            this.textBoxPM_QmeanC.ReadOnly = true;
            this.textBoxPM_QmeanC.Size = new System.Drawing.Size(67, 24);
            this.textBoxPM_QmeanC.TabIndex = 128;
            // 
            // textBoxPM_PmeanC
            // 
            this.textBoxPM_PmeanC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPM_PmeanC.Location = new System.Drawing.Point(9, 67);
            this.textBoxPM_PmeanC.Name = "textBoxPM_PmeanC";
            this.textBoxPM_PmeanC.ReadOnly = true;
            this.textBoxPM_PmeanC.Size = new System.Drawing.Size(67, 24);
            this.textBoxPM_PmeanC.TabIndex = 127;
            // 
            // textBoxPM_IrmsC
            // 
            this.textBoxPM_IrmsC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPM_IrmsC.Location = new System.Drawing.Point(9, 42);
            this.textBoxPM_IrmsC.Name = "textBoxPM_IrmsC";
            this.textBoxPM_IrmsC.ReadOnly = true;
            this.textBoxPM_IrmsC.Size = new System.Drawing.Size(67, 24);
            this.textBoxPM_IrmsC.TabIndex = 126;
            // 
            // textBoxPM_UrmsC
            // 
            this.textBoxPM_UrmsC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPM_UrmsC.Location = new System.Drawing.Point(9, 17);
            this.textBoxPM_UrmsC.Name = "textBoxPM_UrmsC";
            this.textBoxPM_UrmsC.ReadOnly = true;
            this.textBoxPM_UrmsC.Size = new System.Drawing.Size(67, 24);
            this.textBoxPM_UrmsC.TabIndex = 125;
            // 
            // labelMeasurementC
            // 
            this.labelMeasurementC.AutoSize = true;
            this.labelMeasurementC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelMeasurementC.Location = new System.Drawing.Point(29, 0);
            this.labelMeasurementC.Name = "labelMeasurementC";
            this.labelMeasurementC.Size = new System.Drawing.Size(19, 17);
            this.labelMeasurementC.TabIndex = 20;
            this.labelMeasurementC.Text = "C";
            // 
            // panelMeasurementT
            // 
            this.panelMeasurementT.Controls.Add(this.textBoxPM_FreqT);
            this.panelMeasurementT.Controls.Add(this.labelMeasurementT);
            this.panelMeasurementT.Controls.Add(this.textBoxPM_PFT);
            this.panelMeasurementT.Controls.Add(this.textBoxPM_PmeanHT);
            this.panelMeasurementT.Controls.Add(this.textBoxPM_PmeanFT);
            this.panelMeasurementT.Controls.Add(this.textBoxPM_SmeanT);
            this.panelMeasurementT.Controls.Add(this.textBoxPM_QmeanT);
            this.panelMeasurementT.Controls.Add(this.textBoxPM_PmeanT);
            this.panelMeasurementT.Location = new System.Drawing.Point(110, 17);
            this.panelMeasurementT.Name = "panelMeasurementT";
            this.panelMeasurementT.Size = new System.Drawing.Size(82, 268);
            this.panelMeasurementT.TabIndex = 135;
            // 
            // textBoxPM_FreqT
            // 
            this.textBoxPM_FreqT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPM_FreqT.Location = new System.Drawing.Point(5, 244);
            this.textBoxPM_FreqT.Name = "textBoxPM_FreqT";
            this.textBoxPM_FreqT.ReadOnly = true;
            this.textBoxPM_FreqT.Size = new System.Drawing.Size(74, 24);
            this.textBoxPM_FreqT.TabIndex = 104;
            // 
            // labelMeasurementT
            // 
            this.labelMeasurementT.AutoSize = true;
            this.labelMeasurementT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelMeasurementT.Location = new System.Drawing.Point(16, 0);
            this.labelMeasurementT.Name = "labelMeasurementT";
            this.labelMeasurementT.Size = new System.Drawing.Size(38, 17);
            this.labelMeasurementT.TabIndex = 100;
            this.labelMeasurementT.Text = "Total";
            // 
            // textBoxPM_PFT
            // 
            this.textBoxPM_PFT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPM_PFT.Location = new System.Drawing.Point(5, 142);
            this.textBoxPM_PFT.Name = "textBoxPM_PFT";
            this.textBoxPM_PFT.ReadOnly = true;
            this.textBoxPM_PFT.Size = new System.Drawing.Size(74, 24);
            this.textBoxPM_PFT.TabIndex = 99;
            // 
            // textBoxPM_PmeanHT
            // 
            this.textBoxPM_PmeanHT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPM_PmeanHT.Location = new System.Drawing.Point(5, 193);
            this.textBoxPM_PmeanHT.Name = "textBoxPM_PmeanHT";
            this.textBoxPM_PmeanHT.ReadOnly = true;
            this.textBoxPM_PmeanHT.Size = new System.Drawing.Size(74, 24);
            this.textBoxPM_PmeanHT.TabIndex = 46;
            // 
            // textBoxPM_PmeanFT
            // 
            this.textBoxPM_PmeanFT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPM_PmeanFT.Location = new System.Drawing.Point(5, 168);
            this.textBoxPM_PmeanFT.Name = "textBoxPM_PmeanFT";
            this.textBoxPM_PmeanFT.ReadOnly = true;
            this.textBoxPM_PmeanFT.Size = new System.Drawing.Size(74, 24);
            this.textBoxPM_PmeanFT.TabIndex = 17;
            // 
            // textBoxPM_SmeanT
            // 
            this.textBoxPM_SmeanT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPM_SmeanT.Location = new System.Drawing.Point(5, 117);
            this.textBoxPM_SmeanT.Name = "textBoxPM_SmeanT";
            this.textBoxPM_SmeanT.ReadOnly = true;
            this.textBoxPM_SmeanT.Size = new System.Drawing.Size(74, 24);
            this.textBoxPM_SmeanT.TabIndex = 16;
            // 
            // textBoxPM_QmeanT
            // 
            this.textBoxPM_QmeanT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPM_QmeanT.Location = new System.Drawing.Point(5, 92);
            this.textBoxPM_QmeanT.Name = "textBoxPM_QmeanT";
            this.textBoxPM_QmeanT.ReadOnly = true;
            this.textBoxPM_QmeanT.Size = new System.Drawing.Size(74, 24);
            this.textBoxPM_QmeanT.TabIndex = 15;
            // 
            // textBoxPM_PmeanT
            // 
            this.textBoxPM_PmeanT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPM_PmeanT.Location = new System.Drawing.Point(5, 67);
            this.textBoxPM_PmeanT.Name = "textBoxPM_PmeanT";
            this.textBoxPM_PmeanT.ReadOnly = true;
            this.textBoxPM_PmeanT.Size = new System.Drawing.Size(74, 24);
            this.textBoxPM_PmeanT.TabIndex = 14;
            // 
            // textBoxPM_PFB
            // 
            this.textBoxPM_PFB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPM_PFB.Location = new System.Drawing.Point(284, 159);
            this.textBoxPM_PFB.Name = "textBoxPM_PFB";
            this.textBoxPM_PFB.ReadOnly = true;
            this.textBoxPM_PFB.Size = new System.Drawing.Size(67, 24);
            this.textBoxPM_PFB.TabIndex = 123;
            // 
            // textBoxPM_AngleB
            // 
            this.textBoxPM_AngleB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPM_AngleB.Location = new System.Drawing.Point(284, 236);
            this.textBoxPM_AngleB.Name = "textBoxPM_AngleB";
            this.textBoxPM_AngleB.ReadOnly = true;
            this.textBoxPM_AngleB.Size = new System.Drawing.Size(67, 24);
            this.textBoxPM_AngleB.TabIndex = 122;
            // 
            // textBoxPM_PmeanHB
            // 
            this.textBoxPM_PmeanHB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPM_PmeanHB.Location = new System.Drawing.Point(284, 210);
            this.textBoxPM_PmeanHB.Name = "textBoxPM_PmeanHB";
            this.textBoxPM_PmeanHB.ReadOnly = true;
            this.textBoxPM_PmeanHB.Size = new System.Drawing.Size(67, 24);
            this.textBoxPM_PmeanHB.TabIndex = 121;
            // 
            // textBoxPM_PmeanFB
            // 
            this.textBoxPM_PmeanFB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPM_PmeanFB.Location = new System.Drawing.Point(284, 185);
            this.textBoxPM_PmeanFB.Name = "textBoxPM_PmeanFB";
            this.textBoxPM_PmeanFB.ReadOnly = true;
            this.textBoxPM_PmeanFB.Size = new System.Drawing.Size(67, 24);
            this.textBoxPM_PmeanFB.TabIndex = 120;
            // 
            // textBoxPM_SmeanB
            // 
            this.textBoxPM_SmeanB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPM_SmeanB.Location = new System.Drawing.Point(284, 134);
            this.textBoxPM_SmeanB.Name = "textBoxPM_SmeanB";
            this.textBoxPM_SmeanB.ReadOnly = true;
            this.textBoxPM_SmeanB.Size = new System.Drawing.Size(67, 24);
            this.textBoxPM_SmeanB.TabIndex = 119;
            // 
            // textBoxPM_QmeanB
            // 
            this.textBoxPM_QmeanB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPM_QmeanB.Location = new System.Drawing.Point(284, 109);
            this.textBoxPM_QmeanB.Name = "textBoxPM_QmeanB";
            this.textBoxPM_QmeanB.ReadOnly = true;
            this.textBoxPM_QmeanB.Size = new System.Drawing.Size(67, 24);
            this.textBoxPM_QmeanB.TabIndex = 118;
            // 
            // textBoxPM_PmeanB
            // 
            this.textBoxPM_PmeanB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPM_PmeanB.Location = new System.Drawing.Point(284, 84);
            this.textBoxPM_PmeanB.Name = "textBoxPM_PmeanB";
            this.textBoxPM_PmeanB.ReadOnly = true;
            this.textBoxPM_PmeanB.Size = new System.Drawing.Size(67, 24);
            this.textBoxPM_PmeanB.TabIndex = 117;
            // 
            // textBoxPM_IrmsB
            // 
            this.textBoxPM_IrmsB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPM_IrmsB.Location = new System.Drawing.Point(284, 59);
            this.textBoxPM_IrmsB.Name = "textBoxPM_IrmsB";
            this.textBoxPM_IrmsB.ReadOnly = true;
            this.textBoxPM_IrmsB.Size = new System.Drawing.Size(67, 24);
            this.textBoxPM_IrmsB.TabIndex = 116;
            // 
            // textBoxPM_UrmsB
            // 
            this.textBoxPM_UrmsB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPM_UrmsB.Location = new System.Drawing.Point(284, 34);
            this.textBoxPM_UrmsB.Name = "textBoxPM_UrmsB";
            this.textBoxPM_UrmsB.ReadOnly = true;
            this.textBoxPM_UrmsB.Size = new System.Drawing.Size(67, 24);
            this.textBoxPM_UrmsB.TabIndex = 115;
            // 
            // textBoxPM_PFA
            // 
            this.textBoxPM_PFA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPM_PFA.Location = new System.Drawing.Point(201, 159);
            this.textBoxPM_PFA.Name = "textBoxPM_PFA";
            this.textBoxPM_PFA.ReadOnly = true;
            this.textBoxPM_PFA.Size = new System.Drawing.Size(68, 24);
            this.textBoxPM_PFA.TabIndex = 113;
            // 
            // textBoxPM_AngleA
            // 
            this.textBoxPM_AngleA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPM_AngleA.Location = new System.Drawing.Point(201, 236);
            this.textBoxPM_AngleA.Name = "textBoxPM_AngleA";
            this.textBoxPM_AngleA.ReadOnly = true;
            this.textBoxPM_AngleA.Size = new System.Drawing.Size(68, 24);
            this.textBoxPM_AngleA.TabIndex = 112;
            // 
            // textBoxPM_PmeanHA
            // 
            this.textBoxPM_PmeanHA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPM_PmeanHA.Location = new System.Drawing.Point(201, 210);
            this.textBoxPM_PmeanHA.Name = "textBoxPM_PmeanHA";
            this.textBoxPM_PmeanHA.ReadOnly = true;
            this.textBoxPM_PmeanHA.Size = new System.Drawing.Size(68, 24);
            this.textBoxPM_PmeanHA.TabIndex = 111;
            // 
            // textBoxPM_PmeanFA
            // 
            this.textBoxPM_PmeanFA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPM_PmeanFA.Location = new System.Drawing.Point(201, 185);
            this.textBoxPM_PmeanFA.Name = "textBoxPM_PmeanFA";
            this.textBoxPM_PmeanFA.ReadOnly = true;
            this.textBoxPM_PmeanFA.Size = new System.Drawing.Size(68, 24);
            this.textBoxPM_PmeanFA.TabIndex = 110;
            // 
            // textBoxPM_SmeanA
            // 
            this.textBoxPM_SmeanA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPM_SmeanA.Location = new System.Drawing.Point(201, 134);
            this.textBoxPM_SmeanA.Name = "textBoxPM_SmeanA";
            this.textBoxPM_SmeanA.ReadOnly = true;
            this.textBoxPM_SmeanA.Size = new System.Drawing.Size(68, 24);
            this.textBoxPM_SmeanA.TabIndex = 109;
            // 
            // textBoxPM_QmeanA
            // 
            this.textBoxPM_QmeanA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPM_QmeanA.Location = new System.Drawing.Point(201, 109);
            this.textBoxPM_QmeanA.Name = "textBoxPM_QmeanA";
            this.textBoxPM_QmeanA.ReadOnly = true;
            this.textBoxPM_QmeanA.Size = new System.Drawing.Size(68, 24);
            this.textBoxPM_QmeanA.TabIndex = 108;
            // 
            // textBoxPM_PmeanA
            // 
            this.textBoxPM_PmeanA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPM_PmeanA.Location = new System.Drawing.Point(201, 84);
            this.textBoxPM_PmeanA.Name = "textBoxPM_PmeanA";
            this.textBoxPM_PmeanA.ReadOnly = true;
            this.textBoxPM_PmeanA.Size = new System.Drawing.Size(68, 24);
            this.textBoxPM_PmeanA.TabIndex = 107;
            // 
            // textBoxPM_IrmsA
            // 
            this.textBoxPM_IrmsA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPM_IrmsA.Location = new System.Drawing.Point(201, 59);
            this.textBoxPM_IrmsA.Name = "textBoxPM_IrmsA";
            this.textBoxPM_IrmsA.ReadOnly = true;
            this.textBoxPM_IrmsA.Size = new System.Drawing.Size(68, 24);
            this.textBoxPM_IrmsA.TabIndex = 106;
            // 
            // textBoxPM_UrmsA
            // 
            this.textBoxPM_UrmsA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPM_UrmsA.Location = new System.Drawing.Point(201, 34);
            this.textBoxPM_UrmsA.Name = "textBoxPM_UrmsA";
            this.textBoxPM_UrmsA.ReadOnly = true;
            this.textBoxPM_UrmsA.Size = new System.Drawing.Size(68, 24);
            this.textBoxPM_UrmsA.TabIndex = 105;
            // 
            // labelPmeanF
            // 
            this.labelPmeanF.AutoSize = true;
            this.labelPmeanF.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelPmeanF.Location = new System.Drawing.Point(3, 187);
            this.labelPmeanF.Name = "labelPmeanF";
            this.labelPmeanF.Size = new System.Drawing.Size(99, 17);
            this.labelPmeanF.TabIndex = 98;
            this.labelPmeanF.Text = "PmeanF(KW)";
            // 
            // labelAngle
            // 
            this.labelAngle.AutoSize = true;
            this.labelAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelAngle.Location = new System.Drawing.Point(6, 241);
            this.labelAngle.Name = "labelAngle";
            this.labelAngle.Size = new System.Drawing.Size(105, 17);
            this.labelAngle.TabIndex = 96;
            this.labelAngle.Text = "Phase Angle(°)";
            // 
            // labelPmeanH
            // 
            this.labelPmeanH.AutoSize = true;
            this.labelPmeanH.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelPmeanH.Location = new System.Drawing.Point(1, 212);
            this.labelPmeanH.Name = "labelPmeanH";
            this.labelPmeanH.Size = new System.Drawing.Size(100, 17);
            this.labelPmeanH.TabIndex = 76;
            this.labelPmeanH.Text = "PmeanH(KW)";
            // 
            // buttonPM_Refresh
            // 
            this.buttonPM_Refresh.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonPM_Refresh.Location = new System.Drawing.Point(467, 131);
            this.buttonPM_Refresh.Name = "buttonPM_Refresh";
            this.buttonPM_Refresh.Size = new System.Drawing.Size(73, 27);
            this.buttonPM_Refresh.TabIndex = 75;
            this.buttonPM_Refresh.Text = "Refresh";
            this.buttonPM_Refresh.UseVisualStyleBackColor = true;
            this.buttonPM_Refresh.Click += new System.EventHandler(this.buttonPM_Refresh_Click);
            // 
            // labelFreq
            // 
            this.labelFreq.AutoSize = true;
            this.labelFreq.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelFreq.Location = new System.Drawing.Point(29, 264);
            this.labelFreq.Name = "labelFreq";
            this.labelFreq.Size = new System.Drawing.Size(66, 17);
            this.labelFreq.TabIndex = 62;
            this.labelFreq.Text = "Freq(Hz)";
            // 
            // labelMeasurementA
            // 
            this.labelMeasurementA.AutoSize = true;
            this.labelMeasurementA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelMeasurementA.Location = new System.Drawing.Point(229, 14);
            this.labelMeasurementA.Name = "labelMeasurementA";
            this.labelMeasurementA.Size = new System.Drawing.Size(17, 17);
            this.labelMeasurementA.TabIndex = 19;
            this.labelMeasurementA.Text = "A";
            // 
            // labelMeasurementB
            // 
            this.labelMeasurementB.AutoSize = true;
            this.labelMeasurementB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelMeasurementB.Location = new System.Drawing.Point(307, 14);
            this.labelMeasurementB.Name = "labelMeasurementB";
            this.labelMeasurementB.Size = new System.Drawing.Size(18, 17);
            this.labelMeasurementB.TabIndex = 18;
            this.labelMeasurementB.Text = "B";
            // 
            // labelUrms
            // 
            this.labelUrms.AutoSize = true;
            this.labelUrms.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelUrms.Location = new System.Drawing.Point(35, 37);
            this.labelUrms.Name = "labelUrms";
            this.labelUrms.Size = new System.Drawing.Size(63, 17);
            this.labelUrms.TabIndex = 9;
            this.labelUrms.Text = "Urms(V)";
            // 
            // labelSmeanL
            // 
            this.labelSmeanL.AutoSize = true;
            this.labelSmeanL.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelSmeanL.Location = new System.Drawing.Point(8, 137);
            this.labelSmeanL.Name = "labelSmeanL";
            this.labelSmeanL.Size = new System.Drawing.Size(92, 17);
            this.labelSmeanL.TabIndex = 10;
            this.labelSmeanL.Text = "Smean(KVA)";
            // 
            // labelPFL
            // 
            this.labelPFL.AutoSize = true;
            this.labelPFL.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelPFL.Location = new System.Drawing.Point(76, 162);
            this.labelPFL.Name = "labelPFL";
            this.labelPFL.Size = new System.Drawing.Size(27, 17);
            this.labelPFL.TabIndex = 11;
            this.labelPFL.Text = "PF";
            // 
            // labelIrmsL
            // 
            this.labelIrmsL.AutoSize = true;
            this.labelIrmsL.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelIrmsL.Location = new System.Drawing.Point(40, 60);
            this.labelIrmsL.Name = "labelIrmsL";
            this.labelIrmsL.Size = new System.Drawing.Size(56, 17);
            this.labelIrmsL.TabIndex = 6;
            this.labelIrmsL.Text = "Irms(A)";
            // 
            // labelPmeanL
            // 
            this.labelPmeanL.AutoSize = true;
            this.labelPmeanL.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelPmeanL.Location = new System.Drawing.Point(14, 87);
            this.labelPmeanL.Name = "labelPmeanL";
            this.labelPmeanL.Size = new System.Drawing.Size(90, 17);
            this.labelPmeanL.TabIndex = 7;
            this.labelPmeanL.Text = "Pmean(KW)";
            // 
            // labelQmeanL
            // 
            this.labelQmeanL.AutoSize = true;
            this.labelQmeanL.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelQmeanL.Location = new System.Drawing.Point(7, 111);
            this.labelQmeanL.Name = "labelQmeanL";
            this.labelQmeanL.Size = new System.Drawing.Size(97, 17);
            this.labelQmeanL.TabIndex = 8;
            this.labelQmeanL.Text = "Qmean(Kvar)";
            // 
            // tabPageInterruptStatus
            // 
            this.tabPageInterruptStatus.Controls.Add(this.groupBoxInterruptConfiguration);
            this.tabPageInterruptStatus.Controls.Add(this.groupBoxIRQ0MergeConfiguration);
            this.tabPageInterruptStatus.Controls.Add(this.groupBoxInterruptEMMStatus);
            this.tabPageInterruptStatus.Controls.Add(this.groupBoxPinStatus);
            this.tabPageInterruptStatus.Location = new System.Drawing.Point(4, 61);
            this.tabPageInterruptStatus.Name = "tabPageInterruptStatus";
            this.tabPageInterruptStatus.Size = new System.Drawing.Size(558, 388);
            this.tabPageInterruptStatus.TabIndex = 5;
            this.tabPageInterruptStatus.Text = "Interrupt & Status";
            this.tabPageInterruptStatus.UseVisualStyleBackColor = true;
            // 
            // groupBoxInterruptConfiguration
            // 
            this.groupBoxInterruptConfiguration.Controls.Add(this.groupBox4);
            this.groupBoxInterruptConfiguration.Controls.Add(this.groupBox3);
            this.groupBoxInterruptConfiguration.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxInterruptConfiguration.Location = new System.Drawing.Point(215, 50);
            this.groupBoxInterruptConfiguration.Name = "groupBoxInterruptConfiguration";
            this.groupBoxInterruptConfiguration.Size = new System.Drawing.Size(329, 342);
            this.groupBoxInterruptConfiguration.TabIndex = 6;
            this.groupBoxInterruptConfiguration.TabStop = false;
            this.groupBoxInterruptConfiguration.Text = "Interrupt Configuration";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkBoxr2_4);
            this.groupBox4.Controls.Add(this.buttonRegister2_set);
            this.groupBox4.Controls.Add(this.checkBoxr2_8);
            this.groupBox4.Controls.Add(this.textBoxRegister2);
            this.groupBox4.Controls.Add(this.checkBoxr2_9);
            this.groupBox4.Controls.Add(this.labelRegister2);
            this.groupBox4.Controls.Add(this.checkBoxr2_12);
            this.groupBox4.Controls.Add(this.label159);
            this.groupBox4.Controls.Add(this.checkBoxr2_13);
            this.groupBox4.Controls.Add(this.label160);
            this.groupBox4.Controls.Add(this.checkBoxr2_10);
            this.groupBox4.Controls.Add(this.label158);
            this.groupBox4.Controls.Add(this.checkBoxr2_11);
            this.groupBox4.Controls.Add(this.label157);
            this.groupBox4.Controls.Add(this.checkBoxr2_14);
            this.groupBox4.Controls.Add(this.label156);
            this.groupBox4.Controls.Add(this.checkBoxr2_15);
            this.groupBox4.Controls.Add(this.label155);
            this.groupBox4.Controls.Add(this.checkBoxr2_0);
            this.groupBox4.Controls.Add(this.labelr2_13);
            this.groupBox4.Controls.Add(this.checkBoxr2_1);
            this.groupBox4.Controls.Add(this.label153);
            this.groupBox4.Controls.Add(this.checkBoxr2_5);
            this.groupBox4.Controls.Add(this.label152);
            this.groupBox4.Controls.Add(this.labelr2_11);
            this.groupBox4.Controls.Add(this.labelr2_10);
            this.groupBox4.Controls.Add(this.labelr2_14);
            this.groupBox4.Controls.Add(this.label150);
            this.groupBox4.Controls.Add(this.labelr2_15);
            this.groupBox4.Controls.Add(this.labelr2_9);
            this.groupBox4.Controls.Add(this.labelr2_12);
            this.groupBox4.Controls.Add(this.label148);
            this.groupBox4.Controls.Add(this.label130);
            this.groupBox4.Controls.Add(this.labelr2_8);
            this.groupBox4.Controls.Add(this.labelr2_0);
            this.groupBox4.Controls.Add(this.label146);
            this.groupBox4.Controls.Add(this.label132);
            this.groupBox4.Controls.Add(this.labelr2_7);
            this.groupBox4.Controls.Add(this.labelr2_1);
            this.groupBox4.Controls.Add(this.checkBoxr2_7);
            this.groupBox4.Controls.Add(this.label134);
            this.groupBox4.Controls.Add(this.label144);
            this.groupBox4.Controls.Add(this.checkBoxr2_2);
            this.groupBox4.Controls.Add(this.labelr2_6);
            this.groupBox4.Controls.Add(this.labelr2_2);
            this.groupBox4.Controls.Add(this.checkBoxr2_6);
            this.groupBox4.Controls.Add(this.label136);
            this.groupBox4.Controls.Add(this.label142);
            this.groupBox4.Controls.Add(this.checkBoxr2_3);
            this.groupBox4.Controls.Add(this.labelr2_5);
            this.groupBox4.Controls.Add(this.labelr2_3);
            this.groupBox4.Controls.Add(this.label140);
            this.groupBox4.Controls.Add(this.label138);
            this.groupBox4.Controls.Add(this.labelr2_4);
            this.groupBox4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox4.Location = new System.Drawing.Point(168, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(156, 328);
            this.groupBox4.TabIndex = 119;
            this.groupBox4.TabStop = false;
            // 
            // checkBoxr2_4
            // 
            this.checkBoxr2_4.AutoSize = true;
            this.checkBoxr2_4.Location = new System.Drawing.Point(119, 227);
            this.checkBoxr2_4.Name = "checkBoxr2_4";
            this.checkBoxr2_4.Size = new System.Drawing.Size(38, 21);
            this.checkBoxr2_4.TabIndex = 187;
            this.checkBoxr2_4.Text = "0";
            this.checkBoxr2_4.UseVisualStyleBackColor = true;
            this.checkBoxr2_4.CheckedChanged += new System.EventHandler(this.checkBoxr2_4_CheckedChanged);
            // 
            // buttonRegister2_set
            // 
            this.buttonRegister2_set.Location = new System.Drawing.Point(43, 302);
            this.buttonRegister2_set.Name = "buttonRegister2_set";
            this.buttonRegister2_set.Size = new System.Drawing.Size(69, 20);
            this.buttonRegister2_set.TabIndex = 121;
            this.buttonRegister2_set.Text = "Set";
            this.buttonRegister2_set.UseVisualStyleBackColor = true;
            this.buttonRegister2_set.Click += new System.EventHandler(this.buttonRegister2_set_Click);
            // 
            // checkBoxr2_8
            // 
            this.checkBoxr2_8.AutoSize = true;
            this.checkBoxr2_8.Location = new System.Drawing.Point(119, 163);
            this.checkBoxr2_8.Name = "checkBoxr2_8";
            this.checkBoxr2_8.Size = new System.Drawing.Size(38, 21);
            this.checkBoxr2_8.TabIndex = 186;
            this.checkBoxr2_8.Text = "0";
            this.checkBoxr2_8.UseVisualStyleBackColor = true;
            this.checkBoxr2_8.Visible = false;
            this.checkBoxr2_8.CheckedChanged += new System.EventHandler(this.checkBoxr2_8_CheckedChanged);
            // 
            // textBoxRegister2
            // 
            this.textBoxRegister2.Location = new System.Drawing.Point(109, 16);
            this.textBoxRegister2.Name = "textBoxRegister2";
            this.textBoxRegister2.ReadOnly = true;
            this.textBoxRegister2.Size = new System.Drawing.Size(42, 24);
            this.textBoxRegister2.TabIndex = 1;
            // 
            // checkBoxr2_9
            // 
            this.checkBoxr2_9.AutoSize = true;
            this.checkBoxr2_9.Location = new System.Drawing.Point(119, 148);
            this.checkBoxr2_9.Name = "checkBoxr2_9";
            this.checkBoxr2_9.Size = new System.Drawing.Size(38, 21);
            this.checkBoxr2_9.TabIndex = 185;
            this.checkBoxr2_9.Text = "0";
            this.checkBoxr2_9.UseVisualStyleBackColor = true;
            this.checkBoxr2_9.CheckedChanged += new System.EventHandler(this.checkBoxr2_9_CheckedChanged);
            // 
            // labelRegister2
            // 
            this.labelRegister2.AutoSize = true;
            this.labelRegister2.Font = new System.Drawing.Font("Arial", 8.5F);
            this.labelRegister2.Location = new System.Drawing.Point(3, 19);
            this.labelRegister2.Name = "labelRegister2";
            this.labelRegister2.Size = new System.Drawing.Size(115, 17);
            this.labelRegister2.TabIndex = 0;
            this.labelRegister2.Text = "FuncEn1[0x04]=";
            // 
            // checkBoxr2_12
            // 
            this.checkBoxr2_12.AutoSize = true;
            this.checkBoxr2_12.Location = new System.Drawing.Point(119, 101);
            this.checkBoxr2_12.Name = "checkBoxr2_12";
            this.checkBoxr2_12.Size = new System.Drawing.Size(38, 21);
            this.checkBoxr2_12.TabIndex = 184;
            this.checkBoxr2_12.Text = "0";
            this.checkBoxr2_12.UseVisualStyleBackColor = true;
            this.checkBoxr2_12.Visible = false;
            this.checkBoxr2_12.CheckedChanged += new System.EventHandler(this.checkBoxr2_12_CheckedChanged);
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Location = new System.Drawing.Point(27, 42);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(47, 17);
            this.label159.TabIndex = 138;
        }
    }
}
