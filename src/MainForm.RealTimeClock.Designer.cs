namespace ATM90EXXGUI
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class MainForm : Form
    {
        private void InitializeComponentRealTimeClock()
	    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.labelIMS_r1.Location = new System.Drawing.Point(2, 21);
            this.labelIMS_r1.Name = "labelIMS_r1";
            this.labelIMS_r1.Size = new System.Drawing.Size(125, 16);
            this.labelIMS_r1.TabIndex = 17;
            this.labelIMS_r1.Text = "SysStatus0[0x01]=";
            // 
            // buttonIEMMSView
            // 
            this.buttonIEMMSView.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonIEMMSView.Location = new System.Drawing.Point(26, 140);
            this.buttonIEMMSView.Name = "buttonIEMMSView";
            this.buttonIEMMSView.Size = new System.Drawing.Size(119, 22);
            this.buttonIEMMSView.TabIndex = 24;
            this.buttonIEMMSView.Text = "View Register Bits";
            this.buttonIEMMSView.UseVisualStyleBackColor = true;
            this.buttonIEMMSView.Click += new System.EventHandler(this.buttonIEMMSView_Click);
            // 
            // textBoxIEMMS1
            // 
            this.textBoxIEMMS1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxIEMMS1.Location = new System.Drawing.Point(138, 18);
            this.textBoxIEMMS1.Name = "textBoxIEMMS1";
            this.textBoxIEMMS1.ReadOnly = true;
            this.textBoxIEMMS1.Size = new System.Drawing.Size(44, 24);
            this.textBoxIEMMS1.TabIndex = 18;     
            // 
            // tabPageRTC
            // 
            this.tabPageRTC.Controls.Add(this.groupBoxRealTimeClock);
            this.tabPageRTC.Location = new System.Drawing.Point(4, 61);
            this.tabPageRTC.Name = "tabPageRTC";
            this.tabPageRTC.Size = new System.Drawing.Size(558, 388);
            this.tabPageRTC.TabIndex = 9;
            this.tabPageRTC.Text = "Real Time Clock";
            this.tabPageRTC.UseVisualStyleBackColor = true;
            // 
            // groupBoxRealTimeClock
            // 
            this.groupBoxRealTimeClock.Controls.Add(this.textBoxSystemClock_time);
            this.groupBoxRealTimeClock.Controls.Add(this.textBoxSystemClock_date);
            this.groupBoxRealTimeClock.Controls.Add(this.maskedTextBoxMeterClock_date);
            this.groupBoxRealTimeClock.Controls.Add(this.buttonMeterClockSet);
            this.groupBoxRealTimeClock.Controls.Add(this.maskedTextBoxMeterClock_time);
            this.groupBoxRealTimeClock.Controls.Add(this.buttonMeterClockRead);
            this.groupBoxRealTimeClock.Controls.Add(this.label275);
            this.groupBoxRealTimeClock.Controls.Add(this.label281);
            this.groupBoxRealTimeClock.Controls.Add(this.buttonSystemClockSet);
            this.groupBoxRealTimeClock.Location = new System.Drawing.Point(13, 16);
            this.groupBoxRealTimeClock.Name = "groupBoxRealTimeClock";
            this.groupBoxRealTimeClock.Size = new System.Drawing.Size(247, 128);
            this.groupBoxRealTimeClock.TabIndex = 13;
            this.groupBoxRealTimeClock.TabStop = false;
            this.groupBoxRealTimeClock.Text = "Real Time Clock";
            // 
            // textBoxSystemClock_time
            // 
            this.textBoxSystemClock_time.Location = new System.Drawing.Point(74, 48);
            this.textBoxSystemClock_time.Name = "textBoxSystemClock_time";
            this.textBoxSystemClock_time.ReadOnly = true;
            this.textBoxSystemClock_time.Size = new System.Drawing.Size(52, 24);
            this.textBoxSystemClock_time.TabIndex = 16;
            // 
            // textBoxSystemClock_date
            // 
            this.textBoxSystemClock_date.Location = new System.Drawing.Point(8, 48);
            this.textBoxSystemClock_date.Name = "textBoxSystemClock_date";
            this.textBoxSystemClock_date.ReadOnly = true;
            this.textBoxSystemClock_date.Size = new System.Drawing.Size(64, 24);
            this.textBoxSystemClock_date.TabIndex = 15;
            // 
            // maskedTextBoxMeterClock_date
            // 
            this.maskedTextBoxMeterClock_date.Location = new System.Drawing.Point(7, 94);
            this.maskedTextBoxMeterClock_date.Mask = "0000-00-00";
            this.maskedTextBoxMeterClock_date.Name = "maskedTextBoxMeterClock_date";
            this.maskedTextBoxMeterClock_date.Size = new System.Drawing.Size(64, 24);
            this.maskedTextBoxMeterClock_date.TabIndex = 16;
            this.maskedTextBoxMeterClock_date.ValidatingType = typeof(System.DateTime);
            // 
            // buttonMeterClockSet
            // 
            this.buttonMeterClockSet.Location = new System.Drawing.Point(201, 92);
            this.buttonMeterClockSet.Name = "buttonMeterClockSet";
            this.buttonMeterClockSet.Size = new System.Drawing.Size(40, 24);
            this.buttonMeterClockSet.TabIndex = 15;
            this.buttonMeterClockSet.Text = "Set ";
            this.buttonMeterClockSet.UseVisualStyleBackColor = true;
            this.buttonMeterClockSet.Click += new System.EventHandler(this.buttonMeterClockSet_Click);
            // 
            // maskedTextBoxMeterClock_time
            // 
            this.maskedTextBoxMeterClock_time.Location = new System.Drawing.Point(74, 94);
            this.maskedTextBoxMeterClock_time.Mask = "00:00:00";
            this.maskedTextBoxMeterClock_time.Name = "maskedTextBoxMeterClock_time";
            this.maskedTextBoxMeterClock_time.Size = new System.Drawing.Size(52, 24);
            this.maskedTextBoxMeterClock_time.TabIndex = 15;
            // 
            // buttonMeterClockRead
            // 
            this.buttonMeterClockRead.Location = new System.Drawing.Point(132, 92);
            this.buttonMeterClockRead.Name = "buttonMeterClockRead";
            this.buttonMeterClockRead.Size = new System.Drawing.Size(52, 24);
            this.buttonMeterClockRead.TabIndex = 16;
            this.buttonMeterClockRead.Text = "Read";
            this.buttonMeterClockRead.UseVisualStyleBackColor = true;
            this.buttonMeterClockRead.Click += new System.EventHandler(this.buttonMeterClockRead_Click);
            // 
            // label275
            // 
            this.label275.AutoSize = true;
            this.label275.Location = new System.Drawing.Point(6, 75);
            this.label275.Name = "label275";
            this.label275.Size = new System.Drawing.Size(93, 17);
            this.label275.TabIndex = 13;
            this.label275.Text = "Meter  Clock:";
            // 
            // label281
            // 
            this.label281.AutoSize = true;
            this.label281.Location = new System.Drawing.Point(7, 25);
            this.label281.Name = "label281";
            this.label281.Size = new System.Drawing.Size(103, 17);
            this.label281.TabIndex = 11;
            this.label281.Text = "System Clock:";
            // 
            // buttonSystemClockSet
            // 
            this.buttonSystemClockSet.Location = new System.Drawing.Point(131, 46);
            this.buttonSystemClockSet.Name = "buttonSystemClockSet";
            this.buttonSystemClockSet.Size = new System.Drawing.Size(110, 24);
            this.buttonSystemClockSet.TabIndex = 10;
            this.buttonSystemClockSet.Text = "Set to Meter";
            this.buttonSystemClockSet.UseVisualStyleBackColor = true;
            this.buttonSystemClockSet.Click += new System.EventHandler(this.buttonSystemClockSet_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(16, 516);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(469, 40);
            this.pictureBox1.TabIndex = 25;
            this.pictureBox1.TabStop = false;
            // 
            // timerSystemClock
            // 
            this.timerSystemClock.Interval = 1000;
            this.timerSystemClock.Tick += new System.EventHandler(this.timerSystemClock_Tick);

            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;    
            this.ClientSize = new System.Drawing.Size(953, 560);
            this.Controls.Add(this.groupBoxSerialPort);
            this.Controls.Add(this.groupboxSendData);
            this.Controls.Add(this.groupBoxReceiveData);
            this.Controls.Add(this.buttonExit);
            this.Controls.Add(this.buttonClearStatusWindow);
            this.Controls.Add(this.buttonClearDataWindow);
            this.Controls.Add(this.groupBoxStatus);
            this.Controls.Add(this.tabControlMainframe);
            this.Controls.Add(this.pictureBox1);
            this.Font = new Font("Arial", 8.5F, FontStyle.Regular);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ATM90EXX GUI (V1.0.2)";
            this.Load += new System.EventHandler(this.MainForm_Load);

            this.groupBoxSerialPort.ResumeLayout(false);
            this.groupBoxSerialPort.PerformLayout();
            this.tabPageTempCompensation.ResumeLayout(false);
            this.tabPageTempCompensation.PerformLayout();
            this.groupBoxADCTempCompensation.ResumeLayout(false);
            this.groupBoxADCTempCompensation.PerformLayout();
            this.groupBoxUGainTempCompensation.ResumeLayout(false);
            this.groupBoxUGainTempCompensation.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBoxTempSensorConfigure.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxReferenceVoltagebasedTempCompensation.ResumeLayout(false);
            this.groupBoxReferenceVoltagebasedTempCompensation.PerformLayout();
            this.groupBoxNMC_Calibration.ResumeLayout(false);
            this.groupBoxNMC_Calibration.PerformLayout();
            this.groupBoxPinStatus.ResumeLayout(false);
            this.groupBoxPinStatus.PerformLayout();
            this.groupBoxNormalModeCalibration.ResumeLayout(false);
            this.groupBoxNMC_Configuration.ResumeLayout(false);
            this.groupBoxNMC_Configuration.PerformLayout();
            this.tabPageCalibration.ResumeLayout(false);
            this.groupBoxNormalModeCalibration25.ResumeLayout(false);
            this.groupBoxNMC25_Calibration.ResumeLayout(false);
            this.groupBoxNMC25_Calibration.PerformLayout();
            this.groupBoxNMC25_Configuration.ResumeLayout(false);
            this.groupBoxNMC25_Configuration.PerformLayout();
            this.groupBoxNMC25_MCC.ResumeLayout(false);
            this.groupBoxNMC25_MCC.PerformLayout();
            this.panelCT.ResumeLayout(false);
            this.panelCT.PerformLayout();
            this.panelShunt.ResumeLayout(false);
            this.panelShunt.PerformLayout();
            this.groupBoxPhiFreqCompensation.ResumeLayout(false);
            this.groupBoxPhiFreqCompensation.PerformLayout();
            this.groupBoxGainIrmsCompensation.ResumeLayout(false);
            this.groupBoxGainIrmsCompensation.PerformLayout();
            this.groupboxSendData.ResumeLayout(false);
            this.groupboxSendData.PerformLayout();
            this.groupBoxReceiveData.ResumeLayout(false);
            this.groupBoxReceiveData.PerformLayout();
            this.groupBoxStatus.ResumeLayout(false);
            this.groupBoxTHDN.ResumeLayout(false);
            this.groupBoxTHDN.PerformLayout();
            this.tabPageFourierAnalysis.ResumeLayout(false);
            this.tabPageFourierAnalysis.PerformLayout();
            this.groupBoxTHD_Test.ResumeLayout(false);
            this.groupBoxTHD_Test.PerformLayout();
            this.tabPageCompensation.ResumeLayout(false);
            this.tabPageCompensation.PerformLayout();
            this.groupBoxGainIrmsPhiIrmsCompensation.ResumeLayout(false);
            this.groupBoxGainIrmsPhiIrmsCompensation.PerformLayout();
            this.groupBoxPhiIrmsCompensation.ResumeLayout(false);
            this.groupBoxPhiIrmsCompensation.PerformLayout();
            this.groupBoxMeterID.ResumeLayout(false);
            this.groupBoxMeterID.PerformLayout();
            this.groupBoxParametersDisplaySetting.ResumeLayout(false);
            this.groupBoxParametersDisplaySetting.PerformLayout();
            this.panelPDST.ResumeLayout(false);
            this.panelPDST.PerformLayout();
            this.panelPDSA.ResumeLayout(false);
            this.panelPDSA.PerformLayout();
            this.tabPageFunctionConfiguration.ResumeLayout(false);
            this.groupBoxStartupPowerE25.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBoxNeutralCurrentDetection.ResumeLayout(false);
            this.groupBoxNeutralCurrentDetection.PerformLayout();
            this.groupBoxFC_Configuration.ResumeLayout(false);
            this.groupBoxFC_Configuration.PerformLayout();
            this.panelFC_CT.ResumeLayout(false);
            this.panelFC_CT.PerformLayout();
            this.panelFC_Shunt.ResumeLayout(false);
            this.panelFC_Shunt.PerformLayout();
            this.groupBoxZeroCrossing.ResumeLayout(false);
            this.groupBoxZeroCrossing.PerformLayout();
            this.groupBoxVoltageCurrentPeak.ResumeLayout(false);
            this.groupBoxVoltageCurrentPeak.PerformLayout();
            this.groupBoxVoltageSagPhaseLoss.ResumeLayout(false);
            this.groupBoxVoltageSagPhaseLoss.PerformLayout();
            this.groupBoxFrequencyMonitoring.ResumeLayout(false);
            this.groupBoxFrequencyMonitoring.PerformLayout();
            this.groupBoxStartupPower.ResumeLayout(false);
            this.groupBoxStartupPower.PerformLayout();
            this.groupBoxSP_StartupPowerforPhaseParticipating.ResumeLayout(false);
            this.groupBoxSP_StartupPowerforPhaseParticipating.PerformLayout();
            this.groupBoxSP_StartupPowerforAPS.ResumeLayout(false);
            this.groupBoxSP_StartupPowerforAPS.PerformLayout();
            this.groupBoxSTSE25.ResumeLayout(false);
            this.groupBoxSTSE25.PerformLayout();
            this.groupBoxOverVoltageOverCurrent.ResumeLayout(false);
            this.groupBoxOverVoltageOverCurrent.PerformLayout();
            this.tabPageMeterConfiguration.ResumeLayout(false);
            this.groupBoxWireType.ResumeLayout(false);
            this.groupBoxWireType.PerformLayout();
            this.groupBoxSmallPowerMode.ResumeLayout(false);
            this.groupBoxSmallPowerMode.PerformLayout();
            this.groupBoxMeterConstant.ResumeLayout(false);
            this.groupBoxMeterConstant.PerformLayout();
            this.groupBoxUIScale.ResumeLayout(false);
            this.groupBoxUIScale.PerformLayout();
            this.groupBoxPowerMode.ResumeLayout(false);
            this.groupBoxPowerMode.PerformLayout();
            this.groupBoxPM_PartialMeasurementModePowerControl.ResumeLayout(false);
            this.groupBoxPM_PartialMeasurementModePowerControl.PerformLayout();
            this.groupBoxPM_DetectModeControl.ResumeLayout(false);
            this.groupBoxPM_DetectModeControl.PerformLayout();
            this.groupBoxReadReg.ResumeLayout(false);
            this.groupBoxReadReg.PerformLayout();
            this.tabControlMainframe.ResumeLayout(false);
            this.tabPageRegister.ResumeLayout(false);
            this.groupBoxRegList.ResumeLayout(false);
            this.groupBoxRegList.PerformLayout();
            this.groupBoxWriteReg.ResumeLayout(false);
            this.groupBoxWriteReg.PerformLayout();
            this.panelAutoAccEn.ResumeLayout(false);
            this.panelAutoAccEn.PerformLayout();
            this.panelAutoCS.ResumeLayout(false);
            this.panelAutoCS.PerformLayout();
            this.tabPageMeasurement.ResumeLayout(false);
            this.groupBoxVoltageCurrentPeakMeasurement.ResumeLayout(false);
            this.groupBoxVoltageCurrentPeakMeasurement.PerformLayout();
            this.groupBoxParameterMeasurement.ResumeLayout(false);
            this.groupBoxParameterMeasurement.PerformLayout();
            this.panelMeasurementC.ResumeLayout(false);
            this.panelMeasurementC.PerformLayout();
            this.panelMeasurementT.ResumeLayout(false);
            this.panelMeasurementT.PerformLayout();
            this.tabPageInterruptStatus.ResumeLayout(false);
            this.groupBoxInterruptConfiguration.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBoxIRQ0MergeConfiguration.ResumeLayout(false);
            this.groupBoxIRQ0MergeConfiguration.PerformLayout();
            this.groupBoxInterruptEMMStatus.ResumeLayout(false);
            this.groupBoxInterruptEMMStatus.PerformLayout();
            this.tabPageRTC.ResumeLayout(false);
            this.groupBoxRealTimeClock.ResumeLayout(false);
            this.groupBoxRealTimeClock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }			
    }
}
