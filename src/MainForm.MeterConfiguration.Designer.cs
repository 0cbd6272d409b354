using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;

namespace ATM90EXXGUI
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Sets layout and Click handlers; the startup/no-load power group starts hidden.
        /// </summary>
        private void InitializeComponentMeterConfiguration()
        {
            groupBoxGainIrmsPhiIrmsCompensation.Size = new System.Drawing.Size(499, 266);
            groupBoxGainIrmsPhiIrmsCompensation.TabIndex = 54;
            groupBoxGainIrmsPhiIrmsCompensation.TabStop = false;
            groupBoxGainIrmsPhiIrmsCompensation.Text = "GainIrms/PhiIrms Compensation";

            groupBoxPhiIrmsCompensation.Controls.Add(this.buttonPIC_Default);
            groupBoxPhiIrmsCompensation.Controls.Add(this.label201);
            groupBoxPhiIrmsCompensation.Controls.Add(this.label215);
            groupBoxPhiIrmsCompensation.Controls.Add(this.label216);
            groupBoxPhiIrmsCompensation.Controls.Add(this.buttonPIC_Set);
            groupBoxPhiIrmsCompensation.Controls.Add(this.textBoxPIC_EI0C);
            groupBoxPhiIrmsCompensation.Controls.Add(this.label219);
            groupBoxPhiIrmsCompensation.Controls.Add(this.textBoxPIC_EI1A);
            groupBoxPhiIrmsCompensation.Controls.Add(this.label220);
            groupBoxPhiIrmsCompensation.Controls.Add(this.label223);
            groupBoxPhiIrmsCompensation.Controls.Add(this.textBoxPIC_EIMinC);
            groupBoxPhiIrmsCompensation.Controls.Add(this.textBoxPIC_IMinC);
            groupBoxPhiIrmsCompensation.Controls.Add(this.textBoxPIC_EI0A);
            groupBoxPhiIrmsCompensation.Controls.Add(this.label225);
            groupBoxPhiIrmsCompensation.Controls.Add(this.label226);
            groupBoxPhiIrmsCompensation.Controls.Add(this.textBoxPIC_IMaxA);
            groupBoxPhiIrmsCompensation.Controls.Add(this.label227);
            groupBoxPhiIrmsCompensation.Controls.Add(this.textBoxPIC_EIMaxA);
            groupBoxPhiIrmsCompensation.Controls.Add(this.textBoxPIC_EIMaxC);
            groupBoxPhiIrmsCompensation.Controls.Add(this.label228);
            groupBoxPhiIrmsCompensation.Controls.Add(this.textBoxPIC_IMaxC);
            groupBoxPhiIrmsCompensation.Controls.Add(this.label230);
            groupBoxPhiIrmsCompensation.Controls.Add(this.label249);
            groupBoxPhiIrmsCompensation.Controls.Add(this.textBoxPIC_IMinA);
            groupBoxPhiIrmsCompensation.Controls.Add(this.textBoxPIC_EIMinA);
            groupBoxPhiIrmsCompensation.Controls.Add(this.label250);
            groupBoxPhiIrmsCompensation.Controls.Add(this.label253);
            groupBoxPhiIrmsCompensation.Controls.Add(this.textBoxPIC_EI1C);
            groupBoxPhiIrmsCompensation.Controls.Add(this.label254);
            groupBoxPhiIrmsCompensation.Controls.Add(this.label257);
            groupBoxPhiIrmsCompensation.Controls.Add(this.textBoxPIC_EI1B);
            groupBoxPhiIrmsCompensation.Controls.Add(this.label259);
            groupBoxPhiIrmsCompensation.Controls.Add(this.label260);
            groupBoxPhiIrmsCompensation.Controls.Add(this.textBoxPIC_EIMinB);
            groupBoxPhiIrmsCompensation.Controls.Add(this.textBoxPIC_IMinB);
            groupBoxPhiIrmsCompensation.Controls.Add(this.textBoxPIC_EI0B);
            groupBoxPhiIrmsCompensation.Controls.Add(this.label261);
            groupBoxPhiIrmsCompensation.Controls.Add(this.label262);
            groupBoxPhiIrmsCompensation.Controls.Add(this.textBoxPIC_IMaxB);
            groupBoxPhiIrmsCompensation.Controls.Add(this.label264);
            groupBoxPhiIrmsCompensation.Controls.Add(this.textBoxPIC_EIMaxB);
            groupBoxPhiIrmsCompensation.Location = new System.Drawing.Point(287, 45);
            groupBoxPhiIrmsCompensation.Name = "groupBoxPhiIrmsCompensation";
            groupBoxPhiIrmsCompensation.Size = new System.Drawing.Size(203, 215);
            groupBoxPhiIrmsCompensation.TabIndex = 92;
            groupBoxPhiIrmsCompensation.TabStop = false;
            groupBoxPhiIrmsCompensation.Text = "PhiIrms Compensation";

            this.buttonPIC_Default.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonPIC_Default.Location = new System.Drawing.Point(33, 188);
            this.buttonPIC_Default.Name = "buttonPIC_Default";
            this.buttonPIC_Default.Size = new System.Drawing.Size(63, 27);
            this.buttonPIC_Default.TabIndex = 64;
            this.buttonPIC_Default.Text = "Default";
            this.buttonPIC_Default.UseVisualStyleBackColor = true;
            this.buttonPIC_Default.Click += new System.EventHandler(this.buttonPIC_Default_Click);

            this.buttonPIC_Set.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonPIC_Set.Location = new System.Drawing.Point(115, 188);
            this.buttonPIC_Set.Name = "buttonPIC_Set";
            this.buttonPIC_Set.Size = new System.Drawing.Size(63, 27);
            this.buttonPIC_Set.TabIndex = 53;
            this.buttonPIC_Set.Text = "Set";
            this.buttonPIC_Set.UseVisualStyleBackColor = true;
            this.buttonPIC_Set.Click += new System.EventHandler(this.buttonPIC_Set_Click);

            this.textBoxPIC_EI0C.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPIC_EI0C.Location = new System.Drawing.Point(136, 41);
            this.textBoxPIC_EI0C.Name = "textBoxPIC_EI0C";
            this.textBoxPIC_EI0C.Size = new System.Drawing.Size(42, 24);
            this.textBoxPIC_EI0C.TabIndex = 114;

            this.label219.AutoSize = true;
            this.label219.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label219.Location = new System.Drawing.Point(179, 166);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(21, 17);
            this.label219.TabIndex = 122;
            this.label219.Text = "%";

            this.textBoxPIC_EI1A.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPIC_EI1A.Location = new System.Drawing.Point(9, 64);
            this.textBoxPIC_EI1A.Name = "textBoxPIC_EI1A";
            this.textBoxPIC_EI1A.Size = new System.Drawing.Size(42, 24);
            this.textBoxPIC_EI1A.TabIndex = 75;

            this.label220.AutoSize = true;
            this.label220.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label220.Location = new System.Drawing.Point(181, 143);
            this.label220.Name = "label220";
            this.label220.Size = new System.Drawing.Size(17, 17);
            this.label220.TabIndex = 123;
            this.label220.Text = "A";

            this.label223.AutoSize = true;
            this.label223.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label223.Location = new System.Drawing.Point(52, 68);
            this.label223.Name = "label223";
            this.label223.Size = new System.Drawing.Size(21, 17);
            this.label223.TabIndex = 74;
            this.label223.Text = "%";

            this.textBoxPIC_EIMinC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPIC_EIMinC.Location = new System.Drawing.Point(136, 161);
            this.textBoxPIC_EIMinC.Name = "textBoxPIC_EIMinC";
            this.textBoxPIC_EIMinC.Size = new System.Drawing.Size(42, 24);
            this.textBoxPIC_EIMinC.TabIndex = 125;

            this.textBoxPIC_IMinC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPIC_IMinC.Location = new System.Drawing.Point(136, 139);
            this.textBoxPIC_IMinC.Name = "textBoxPIC_IMinC";
            this.textBoxPIC_IMinC.Size = new System.Drawing.Size(42, 24);
            this.textBoxPIC_IMinC.TabIndex = 124;

            this.textBoxPIC_EI0A.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPIC_EI0A.Location = new System.Drawing.Point(9, 41);
            this.textBoxPIC_EI0A.Name = "textBoxPIC_EI0A";
            this.textBoxPIC_EI0A.Size = new System.Drawing.Size(42, 24);
            this.textBoxPIC_EI0A.TabIndex = 78;

            this.label225.AutoSize = true;
            this.label225.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label225.Location = new System.Drawing.Point(52, 45);
            this.label225.Name = "label225";
            this.label225.Size = new System.Drawing.Size(21, 17);
            this.label225.TabIndex = 77;
            this.label225.Text = "%";

            this.label226.AutoSize = true;
            this.label226.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label226.Location = new System.Drawing.Point(179, 118);
            this.label226.Name = "label226";
            this.label226.Size = new System.Drawing.Size(21, 17);
            this.label226.TabIndex = 116;
            this.label226.Text = "%";

            this.textBoxPIC_IMaxA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPIC_IMaxA.Location = new System.Drawing.Point(9, 91);
            this.textBoxPIC_IMaxA.Name = "textBoxPIC_IMaxA";
            this.textBoxPIC_IMaxA.Size = new System.Drawing.Size(42, 24);
            this.textBoxPIC_IMaxA.TabIndex = 82;

            this.label227.AutoSize = true;
            this.label227.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label227.Location = new System.Drawing.Point(181, 95);
            this.label227.Name = "label227";
            this.label227.Size = new System.Drawing.Size(17, 17);
            this.label227.TabIndex = 117;
            this.label227.Text = "A";

            this.textBoxPIC_EIMaxA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPIC_EIMaxA.Location = new System.Drawing.Point(9, 113);
            this.textBoxPIC_EIMaxA.Name = "textBoxPIC_EIMaxA";
            this.textBoxPIC_EIMaxA.Size = new System.Drawing.Size(42, 24);
            this.textBoxPIC_EIMaxA.TabIndex = 83;

            this.textBoxPIC_EIMaxC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPIC_EIMaxC.Location = new System.Drawing.Point(136, 113);
            this.textBoxPIC_EIMaxC.Name = "textBoxPIC_EIMaxC";
            this.textBoxPIC_EIMaxC.Size = new System.Drawing.Size(42, 24);
            this.textBoxPIC_EIMaxC.TabIndex = 119;

            this.label228.AutoSize = true;
            this.label228.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label228.Location = new System.Drawing.Point(54, 94);
            this.label228.Name = "label228";
            this.label228.Size = new System.Drawing.Size(17, 17);
            this.label228.TabIndex = 81;
            this.label228.Text = "A";

            this.textBoxPIC_IMaxC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPIC_IMaxC.Location = new System.Drawing.Point(136, 91);
            this.textBoxPIC_IMaxC.Name = "textBoxPIC_IMaxC";
            this.textBoxPIC_IMaxC.Size = new System.Drawing.Size(42, 24);
            this.textBoxPIC_IMaxC.TabIndex = 118;

            this.label230.AutoSize = true;
            this.label230.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label230.Location = new System.Drawing.Point(52, 117);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(21, 17);
            this.label230.TabIndex = 80;
            this.label230.Text = "%";

            this.label249.AutoSize = true;
            this.label249.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label249.Location = new System.Drawing.Point(179, 46);
            this.label249.Name = "label249";
            this.label249.Size = new System.Drawing.Size(21, 17);
            this.label249.TabIndex = 113;
            this.label249.Text = "%";

            this.textBoxPIC_IMinA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPIC_IMinA.Location = new System.Drawing.Point(9, 139);
            this.textBoxPIC_IMinA.Name = "textBoxPIC_IMinA";
            this.textBoxPIC_IMinA.Size = new System.Drawing.Size(42, 24);
            this.textBoxPIC_IMinA.TabIndex = 88;

            this.textBoxPIC_EIMinA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPIC_EIMinA.Location = new System.Drawing.Point(9, 161);
            this.textBoxPIC_EIMinA.Name = "textBoxPIC_EIMinA";
            this.textBoxPIC_EIMinA.Size = new System.Drawing.Size(42, 24);
            this.textBoxPIC_EIMinA.TabIndex = 89;

            this.label250.AutoSize = true;
            this.label250.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label250.Location = new System.Drawing.Point(179, 69);
            this.label250.Name = "label250";
            this.label250.Size = new System.Drawing.Size(21, 17);
            this.label250.TabIndex = 110;
            this.label250.Text = "%";

            this.label253.AutoSize = true;
            this.label253.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label253.Location = new System.Drawing.Point(54, 142);
            this.label253.Name = "label253";
            this.label253.Size = new System.Drawing.Size(17, 17);
            this.label253.TabIndex = 87;
            this.label253.Text = "A";

            this.textBoxPIC_EI1C.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPIC_EI1C.Location = new System.Drawing.Point(136, 64);
            this.textBoxPIC_EI1C.Name = "textBoxPIC_EI1C";
            this.textBoxPIC_EI1C.Size = new System.Drawing.Size(42, 24);
            this.textBoxPIC_EI1C.TabIndex = 111;

            this.label254.AutoSize = true;
            this.label254.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label254.Location = new System.Drawing.Point(52, 165);
            this.label254.Name = "label254";
            this.label254.Size = new System.Drawing.Size(21, 17);
            this.label254.TabIndex = 86;
            this.label254.Text = "%";

            this.label257.AutoSize = true;
            this.label257.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label257.Location = new System.Drawing.Point(118, 166);
            this.label257.Name = "label257";
            this.label257.Size = new System.Drawing.Size(21, 17);
            this.label257.TabIndex = 104;
            this.label257.Text = "%";

            this.textBoxPIC_EI1B.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPIC_EI1B.Location = new System.Drawing.Point(75, 64);
            this.textBoxPIC_EI1B.Name = "textBoxPIC_EI1B";
            this.textBoxPIC_EI1B.Size = new System.Drawing.Size(42, 24);
            this.textBoxPIC_EI1B.TabIndex = 93;

            this.label259.AutoSize = true;
            this.label259.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label259.Location = new System.Drawing.Point(120, 143);
            this.label259.Name = "label259";
            this.label259.Size = new System.Drawing.Size(17, 17);
            this.label259.TabIndex = 105;
            this.label259.Text = "A";

            this.label260.AutoSize = true;
            this.label260.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label260.Location = new System.Drawing.Point(118, 69);
            this.label260.Name = "label260";
            this.label260.Size = new System.Drawing.Size(21, 17);
            this.label260.TabIndex = 92;
            this.label260.Text = "%";

            this.textBoxPIC_EIMinB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPIC_EIMinB.Location = new System.Drawing.Point(75, 161);
            this.textBoxPIC_EIMinB.Name = "textBoxPIC_EIMinB";
            this.textBoxPIC_EIMinB.Size = new System.Drawing.Size(42, 24);
            this.textBoxPIC_EIMinB.TabIndex = 107;

            this.textBoxPIC_IMinB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPIC_IMinB.Location = new System.Drawing.Point(75, 139);
            this.textBoxPIC_IMinB.Name = "textBoxPIC_IMinB";
            this.textBoxPIC_IMinB.Size = new System.Drawing.Size(42, 24);
            this.textBoxPIC_IMinB.TabIndex = 106;

            this.textBoxPIC_EI0B.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPIC_EI0B.Location = new System.Drawing.Point(75, 41);
            this.textBoxPIC_EI0B.Name = "textBoxPIC_EI0B";
            this.textBoxPIC_EI0B.Size = new System.Drawing.Size(42, 24);
            this.textBoxPIC_EI0B.TabIndex = 96;

            this.label261.AutoSize = true;
            this.label261.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label261.Location = new System.Drawing.Point(118, 46);
            this.label261.Name = "label261";
            this.label261.Size = new System.Drawing.Size(21, 17);
            this.label261.TabIndex = 95;
            this.label261.Text = "%";

            this.label262.AutoSize = true;
            this.label262.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label262.Location = new System.Drawing.Point(118, 118);
            this.label262.Name = "label262";
            this.label262.Size = new System.Drawing.Size(21, 17);
            this.label262.TabIndex = 98;
            this.label262.Text = "%";

            this.checkBoxSmeanC.AutoSize = true;
            this.checkBoxSmeanC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBoxSmeanC.Location = new System.Drawing.Point(317, 79);
            this.checkBoxSmeanC.Name = "checkBoxSmeanC";
            this.checkBoxSmeanC.Size = new System.Drawing.Size(18, 17);
            this.checkBoxSmeanC.TabIndex = 103;
            this.checkBoxSmeanC.UseVisualStyleBackColor = true;

            this.checkBoxQmeanC.AutoSize = true;
            this.checkBoxQmeanC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBoxQmeanC.Location = new System.Drawing.Point(317, 64);
            this.checkBoxQmeanC.Name = "checkBoxQmeanC";
            this.checkBoxQmeanC.Size = new System.Drawing.Size(18, 17);
            this.checkBoxQmeanC.TabIndex = 101;
            this.checkBoxQmeanC.UseVisualStyleBackColor = true;

            this.checkBoxPmeanC.AutoSize = true;
            this.checkBoxPmeanC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBoxPmeanC.Location = new System.Drawing.Point(317, 49);
            this.checkBoxPmeanC.Name = "checkBoxPmeanC";
            this.checkBoxPmeanC.Size = new System.Drawing.Size(18, 17);
            this.checkBoxPmeanC.TabIndex = 100;
            this.checkBoxPmeanC.UseVisualStyleBackColor = true;

            this.buttonSetID.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonSetID.Location = new System.Drawing.Point(102, 46);
            this.buttonSetID.Name = "buttonSetID";
            this.buttonSetID.Size = new System.Drawing.Size(50, 22);
            this.buttonSetID.TabIndex = 3;
            this.buttonSetID.Text = "Set ID";
            this.buttonSetID.UseVisualStyleBackColor = true;
            this.buttonSetID.Click += new System.EventHandler(this.buttonSetID_Click);

            groupBoxMeterID.Controls.Add(this.buttonSetID);
            groupBoxMeterID.Controls.Add(this.buttonGetID);
            groupBoxMeterID.Controls.Add(this.textBoxMeterID);
            groupBoxMeterID.Controls.Add(this.labelID);
            groupBoxMeterID.ForeColor = System.Drawing.Color.Blue;
            groupBoxMeterID.Location = new System.Drawing.Point(9, 127);
            groupBoxMeterID.Name = "groupBoxMeterID";
            groupBoxMeterID.Size = new System.Drawing.Size(176, 75);
            groupBoxMeterID.TabIndex = 0;
            groupBoxMeterID.TabStop = false;
            groupBoxMeterID.Text = "Meter ID";

            this.buttonGetID.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonGetID.Location = new System.Drawing.Point(30, 46);
            this.buttonGetID.Name = "buttonGetID";
            this.buttonGetID.Size = new System.Drawing.Size(50, 22);
            this.buttonGetID.TabIndex = 2;
            this.buttonGetID.Text = "Get ID";
            this.buttonGetID.UseVisualStyleBackColor = true;
            this.buttonGetID.Click += new System.EventHandler(this.buttonGetID_Click);

            this.textBoxMeterID.Location = new System.Drawing.Point(42, 19);
            this.textBoxMeterID.Name = "textBoxMeterID";
            this.textBoxMeterID.Size = new System.Drawing.Size(122, 24);
            this.textBoxMeterID.TabIndex = 1;

            this.labelID.AutoSize = true;
            this.labelID.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelID.Location = new System.Drawing.Point(11, 23);
            this.labelID.Name = "labelID";
            this.labelID.Size = new System.Drawing.Size(30, 17);
            this.labelID.TabIndex = 0;
            this.labelID.Text = "ID: ";

            this.checkBoxPFmeanC.AutoSize = true;
            this.checkBoxPFmeanC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBoxPFmeanC.Location = new System.Drawing.Point(317, 94);
            this.checkBoxPFmeanC.Name = "checkBoxPFmeanC";
            this.checkBoxPFmeanC.Size = new System.Drawing.Size(18, 17);
            this.checkBoxPFmeanC.TabIndex = 102;
            this.checkBoxPFmeanC.UseVisualStyleBackColor = true;

            groupBoxParametersDisplaySetting.Controls.Add(this.panelPDST);
            groupBoxParametersDisplaySetting.Controls.Add(this.panelPDSA);
            groupBoxParametersDisplaySetting.Controls.Add(this.checkBoxSmeanC);
            groupBoxParametersDisplaySetting.Controls.Add(this.checkBoxPFmeanC);
            groupBoxParametersDisplaySetting.Controls.Add(this.checkBoxQmeanC);
            groupBoxParametersDisplaySetting.Controls.Add(this.checkBoxPmeanC);
            groupBoxParametersDisplaySetting.Controls.Add(this.buttonParametersSettingSet);
            groupBoxParametersDisplaySetting.Controls.Add(this.checkBoxIrmsC);
            groupBoxParametersDisplaySetting.Controls.Add(this.buttonParametersSettingRead);
            groupBoxParametersDisplaySetting.Controls.Add(this.buttonParametersSettingAllOn);
            groupBoxParametersDisplaySetting.Controls.Add(this.checkBoxUrmsC);
            groupBoxParametersDisplaySetting.Controls.Add(this.labelPFmeanC);
            groupBoxParametersDisplaySetting.Controls.Add(this.buttonParametersSettingDefault);
            groupBoxParametersDisplaySetting.Controls.Add(this.labelSmeanC);
            groupBoxParametersDisplaySetting.Controls.Add(this.labelQmeanC);
            groupBoxParametersDisplaySetting.Controls.Add(this.labelPmeanC);
            groupBoxParametersDisplaySetting.Controls.Add(this.labelIrmsC);
            groupBoxParametersDisplaySetting.Controls.Add(this.labelUrmsC);
            groupBoxParametersDisplaySetting.Controls.Add(this.checkBoxSmeanB);
            groupBoxParametersDisplaySetting.Controls.Add(this.checkBoxPFmeanB);
            groupBoxParametersDisplaySetting.Controls.Add(this.checkBoxQmeanB);
            groupBoxParametersDisplaySetting.Controls.Add(this.checkBoxPmeanB);
            groupBoxParametersDisplaySetting.Controls.Add(this.checkBoxIrmsB);
            groupBoxParametersDisplaySetting.Controls.Add(this.checkBoxUrmsB);
            groupBoxParametersDisplaySetting.Controls.Add(this.labelPFmeanB);
            groupBoxParametersDisplaySetting.Controls.Add(this.labelSmeanB);
            groupBoxParametersDisplaySetting.Controls.Add(this.labelQmeanB);
            groupBoxParametersDisplaySetting.Controls.Add(this.labelPmeanB);
            groupBoxParametersDisplaySetting.Controls.Add(this.labelIrmsB);
            groupBoxParametersDisplaySetting.Controls.Add(this.labelUrmsB);
            groupBoxParametersDisplaySetting.ForeColor = System.Drawing.Color.Blue;
            groupBoxParametersDisplaySetting.Location = new System.Drawing.Point(9, 5);
            groupBoxParametersDisplaySetting.Name = "groupBoxParametersDisplaySetting";
            groupBoxParametersDisplaySetting.Size = new System.Drawing.Size(543, 120);
            groupBoxParametersDisplaySetting.TabIndex = 13;
            groupBoxParametersDisplaySetting.TabStop = false;
            groupBoxParametersDisplaySetting.Text = "Parameters Display Setting";

            this.panelPDST.Controls.Add(this.checkBoxPFmeanT);
            this.panelPDST.Controls.Add(this.checkBoxFreq);
            this.panelPDST.Controls.Add(this.checkBoxSVmeanT);
            this.panelPDST.Controls.Add(this.checkBoxSAmeanT);
            this.panelPDST.Controls.Add(this.checkBoxQmeanT);
            this.panelPDST.Controls.Add(this.checkBoxPmeanT);
            this.panelPDST.Controls.Add(this.label23);
            this.panelPDST.Controls.Add(this.label24);
            this.panelPDST.Controls.Add(this.labelSVmeanT);
            this.panelPDST.Controls.Add(this.label26);
            this.panelPDST.Controls.Add(this.label27);
            this.panelPDST.Controls.Add(this.label28);
            this.panelPDST.Location = new System.Drawing.Point(354, 17);
            this.panelPDST.Name = "panelPDST";
            this.panelPDST.Size = new System.Drawing.Size(97, 100);
            this.panelPDST.TabIndex = 105;

            this.checkBoxPFmeanT.AutoSize = true;
            this.checkBoxPFmeanT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBoxPFmeanT.Location = new System.Drawing.Point(74, 62);
            this.checkBoxPFmeanT.Name = "checkBoxPFmeanT";
            this.checkBoxPFmeanT.Size = new System.Drawing.Size(18, 17);
            this.checkBoxPFmeanT.TabIndex = 91;
            this.checkBoxPFmeanT.UseVisualStyleBackColor = true;

            this.checkBoxFreq.AutoSize = true;
            this.checkBoxFreq.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBoxFreq.Location = new System.Drawing.Point(74, 77);
            this.checkBoxFreq.Name = "checkBoxFreq";
            this.checkBoxFreq.Size = new System.Drawing.Size(18, 17);
            this.checkBoxFreq.TabIndex = 90;
            this.checkBoxFreq.UseVisualStyleBackColor = true;

            this.checkBoxSVmeanT.AutoSize = true;
            this.checkBoxSVmeanT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBoxSVmeanT.Location = new System.Drawing.Point(74, 47);
            this.checkBoxSVmeanT.Name = "checkBoxSVmeanT";
            this.checkBoxSVmeanT.Size = new System.Drawing.Size(18, 17);
            this.checkBoxSVmeanT.TabIndex = 89;
            this.checkBoxSVmeanT.UseVisualStyleBackColor = true;

            this.checkBoxSAmeanT.AutoSize = true;
            this.checkBoxSAmeanT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBoxSAmeanT.Location = new System.Drawing.Point(74, 32);
            this.checkBoxSAmeanT.Name = "checkBoxSAmeanT";
            this.checkBoxSAmeanT.Size = new System.Drawing.Size(18, 17);
            this.checkBoxSAmeanT.TabIndex = 88;
            this.checkBoxSAmeanT.UseVisualStyleBackColor = true;

            this.checkBoxQmeanT.AutoSize = true;
            this.checkBoxQmeanT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBoxQmeanT.Location = new System.Drawing.Point(74, 17);
            this.checkBoxQmeanT.Name = "checkBoxQmeanT";
            this.checkBoxQmeanT.Size = new System.Drawing.Size(18, 17);
            this.checkBoxQmeanT.TabIndex = 87;
            this.checkBoxQmeanT.UseVisualStyleBackColor = true;

            this.checkBoxPmeanT.AutoSize = true;
            this.checkBoxPmeanT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBoxPmeanT.Location = new System.Drawing.Point(74, 2);
            this.checkBoxPmeanT.Name = "checkBoxPmeanT";
            this.checkBoxPmeanT.Size = new System.Drawing.Size(18, 17);
            this.checkBoxPmeanT.TabIndex = 86;
            this.checkBoxPmeanT.UseVisualStyleBackColor = true;

            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label23.Location = new System.Drawing.Point(33, 78);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(42, 17);
            this.label23.TabIndex = 82;
            this.label23.Text = "Freq:";

            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label24.Location = new System.Drawing.Point(4, 63);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(75, 17);
            this.label24.TabIndex = 81;
            this.label24.Text = "PFmeanT:";

            this.labelSVmeanT.AutoSize = true;
            this.labelSVmeanT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelSVmeanT.Location = new System.Drawing.Point(4, 46);
            this.labelSVmeanT.Name = "labelSVmeanT";
            this.labelSVmeanT.Size = new System.Drawing.Size(75, 17);
            this.labelSVmeanT.TabIndex = 80;
            this.labelSVmeanT.Text = "SVmeanT:";

            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label26.Location = new System.Drawing.Point(4, 31);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(75, 17);
            this.label26.TabIndex = 85;
            this.label26.Text = "SAmeanT:";

            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label27.Location = new System.Drawing.Point(10, 16);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(68, 17);
            this.label27.TabIndex = 84;
            this.label27.Text = "QmeanT:";

            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label28.Location = new System.Drawing.Point(11, 2);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(66, 17);
            this.label28.TabIndex = 83;
            this.label28.Text = "PmeanT:";

            panelPDSA.Controls.Add(this.checkBoxSmeanA);
            panelPDSA.Controls.Add(this.checkBoxPFmeanA);
            panelPDSA.Controls.Add(this.checkBoxQmeanA);
            panelPDSA.Controls.Add(this.checkBoxPmeanA);
            panelPDSA.Controls.Add(this.checkBoxIrmsA);
            panelPDSA.Controls.Add(this.checkBoxUrmsA);
            panelPDSA.Controls.Add(this.labelPFmeanA);
            panelPDSA.Controls.Add(this.labelSmeanA);
            panelPDSA.Controls.Add(this.labelQmeanA);
            panelPDSA.Controls.Add(this.labelPmeanA);
            panelPDSA.Controls.Add(this.labelIrmsA);
            panelPDSA.Controls.Add(this.labelUrmsA);
            panelPDSA.Location = new System.Drawing.Point(5, 17);
            panelPDSA.Name = "panelPDSA";
            panelPDSA.Size = new System.Drawing.Size(104, 100);
            panelPDSA.TabIndex = 104;

            this.checkBoxSmeanA.AutoSize = true;
            this.checkBoxSmeanA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBoxSmeanA.Location = new System.Drawing.Point(80, 63);
            this.checkBoxSmeanA.Name = "checkBoxSmeanA";
            this.checkBoxSmeanA.Size = new System.Drawing.Size(18, 17);
            this.checkBoxSmeanA.TabIndex = 67;
            this.checkBoxSmeanA.UseVisualStyleBackColor = true;

            this.checkBoxPFmeanA.AutoSize = true;
            this.checkBoxPFmeanA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBoxPFmeanA.Location = new System.Drawing.Point(80, 78);
            this.checkBoxPFmeanA.Name = "checkBoxPFmeanA";
            this.checkBoxPFmeanA.Size = new System.Drawing.Size(18, 17);
            this.checkBoxPFmeanA.TabIndex = 66;
            this.checkBoxPFmeanA.UseVisualStyleBackColor = true;

            this.checkBoxQmeanA.AutoSize = true;
            this.checkBoxQmeanA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBoxQmeanA.Location = new System.Drawing.Point(80, 48);
            this.checkBoxQmeanA.Name = "checkBoxQmeanA";
            this.checkBoxQmeanA.Size = new System.Drawing.Size(18, 17);
            this.checkBoxQmeanA.TabIndex = 65;
            this.checkBoxQmeanA.UseVisualStyleBackColor = true;

            this.checkBoxPmeanA.AutoSize = true;
            this.checkBoxPmeanA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBoxPmeanA.Location = new System.Drawing.Point(80, 33);
            this.checkBoxPmeanA.Name = "checkBoxPmeanA";
            this.checkBoxPmeanA.Size = new System.Drawing.Size(18, 17);
            this.checkBoxPmeanA.TabIndex = 64;
            this.checkBoxPmeanA.UseVisualStyleBackColor = true;

            this.checkBoxIrmsA.AutoSize = true;
            this.checkBoxIrmsA.Checked = true;
            this.checkBoxIrmsA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxIrmsA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBoxIrmsA.Location = new System.Drawing.Point(80, 18);
            this.checkBoxIrmsA.Name = "checkBoxIrmsA";
            this.checkBoxIrmsA.Size = new System.Drawing.Size(18, 17);
            this.checkBoxIrmsA.TabIndex = 63;
            this.checkBoxIrmsA.UseVisualStyleBackColor = true;

            this.checkBoxUrmsA.AutoSize = true;
            this.checkBoxUrmsA.Checked = true;
            this.checkBoxUrmsA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUrmsA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBoxUrmsA.Location = new System.Drawing.Point(80, 3);
            this.checkBoxUrmsA.Name = "checkBoxUrmsA";
            this.checkBoxUrmsA.Size = new System.Drawing.Size(18, 17);
            this.checkBoxUrmsA.TabIndex = 62;
            this.checkBoxUrmsA.UseVisualStyleBackColor = true;

            this.labelPFmeanA.AutoSize = true;
            this.labelPFmeanA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelPFmeanA.Location = new System.Drawing.Point(2, 77);
            this.labelPFmeanA.Name = "labelPFmeanA";
            this.labelPFmeanA.Size = new System.Drawing.Size(77, 17);
            this.labelPFmeanA.TabIndex = 5;
            this.labelPFmeanA.Text = "PFmeanA:";

            this.labelSmeanA.AutoSize = true;
            this.labelSmeanA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelSmeanA.Location = new System.Drawing.Point(9, 63);
            this.labelSmeanA.Name = "labelSmeanA";
            this.labelSmeanA.Size = new System.Drawing.Size(68, 17);
            this.labelSmeanA.TabIndex = 5;
            this.labelSmeanA.Text = "SmeanA:";

            this.labelQmeanA.AutoSize = true;
            this.labelQmeanA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelQmeanA.Location = new System.Drawing.Point(8, 46);
            this.labelQmeanA.Name = "labelQmeanA";
            this.labelQmeanA.Size = new System.Drawing.Size(70, 17);
            this.labelQmeanA.TabIndex = 5;
            this.labelQmeanA.Text = "QmeanA:";

            this.labelPmeanA.AutoSize = true;
            this.labelPmeanA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelPmeanA.Location = new System.Drawing.Point(9, 31);
            this.labelPmeanA.Name = "labelPmeanA";
            this.labelPmeanA.Size = new System.Drawing.Size(68, 17);
            this.labelPmeanA.TabIndex = 5;
            this.labelPmeanA.Text = "PmeanA:";

            this.labelIrmsA.AutoSize = true;
            this.labelIrmsA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelIrmsA.Location = new System.Drawing.Point(24, 16);
            this.labelIrmsA.Name = "labelIrmsA";
            this.labelIrmsA.Size = new System.Drawing.Size(50, 17);
            this.labelIrmsA.TabIndex = 5;
            this.labelIrmsA.Text = "IrmsA:";

            this.labelUrmsA.AutoSize = true;
            this.labelUrmsA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelUrmsA.Location = new System.Drawing.Point(18, 2);
            this.labelUrmsA.Name = "labelUrmsA";
            this.labelUrmsA.Size = new System.Drawing.Size(57, 17);
            this.labelUrmsA.TabIndex = 5;
            this.labelUrmsA.Text = "UrmsA:";

            this.buttonParametersSettingSet.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonParametersSettingSet.Location = new System.Drawing.Point(466, 90);
            this.buttonParametersSettingSet.Name = "buttonParametersSettingSet";
            this.buttonParametersSettingSet.Size = new System.Drawing.Size(57, 22);
            this.buttonParametersSettingSet.TabIndex = 61;
            this.buttonParametersSettingSet.Text = "Set";
            this.buttonParametersSettingSet.UseVisualStyleBackColor = true;
            this.buttonParametersSettingSet.Click += new System.EventHandler(this.buttonParametersSettingSet_Click);

            this.checkBoxIrmsC.AutoSize = true;
            this.checkBoxIrmsC.Checked = true;
            this.checkBoxIrmsC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxIrmsC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBoxIrmsC.Location = new System.Drawing.Point(317, 34);
            this.checkBoxIrmsC.Name = "checkBoxIrmsC";
            this.checkBoxIrmsC.Size = new System.Drawing.Size(18, 17);
            this.checkBoxIrmsC.TabIndex = 99;
            this.checkBoxIrmsC.UseVisualStyleBackColor = true;

            this.buttonParametersSettingRead.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonParametersSettingRead.Location = new System.Drawing.Point(466, 65);
            this.buttonParametersSettingRead.Name = "buttonParametersSettingRead";
            this.buttonParametersSettingRead.Size = new System.Drawing.Size(57, 22);
            this.buttonParametersSettingRead.TabIndex = 60;
            this.buttonParametersSettingRead.Text = "Read";
            this.buttonParametersSettingRead.UseVisualStyleBackColor = true;
            this.buttonParametersSettingRead.Click += new System.EventHandler(this.buttonParametersSettingRead_Click);

            this.buttonParametersSettingAllOn.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonParametersSettingAllOn.Location = new System.Drawing.Point(466, 41);
            this.buttonParametersSettingAllOn.Name = "buttonParametersSettingAllOn";
            this.buttonParametersSettingAllOn.Size = new System.Drawing.Size(71, 22);
            this.buttonParametersSettingAllOn.TabIndex = 59;
            this.buttonParametersSettingAllOn.Text = "All On";
            this.buttonParametersSettingAllOn.UseVisualStyleBackColor = true;
            this.buttonParametersSettingAllOn.Click += new System.EventHandler(this.buttonParametersSettingAllOn_Click);

            this.checkBoxUrmsC.AutoSize = true;
            this.checkBoxUrmsC.Checked = true;
            this.checkBoxUrmsC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUrmsC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBoxUrmsC.Location = new System.Drawing.Point(317, 19);
            this.checkBoxUrmsC.Name = "checkBoxUrmsC";
            this.checkBoxUrmsC.Size = new System.Drawing.Size(18, 17);
            this.checkBoxUrmsC.TabIndex = 98;
            this.checkBoxUrmsC.UseVisualStyleBackColor = true;

            this.labelPFmeanC.AutoSize = true;
            this.labelPFmeanC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelPFmeanC.Location = new System.Drawing.Point(236, 94);
            this.labelPFmeanC.Name = "labelPFmeanC";
            this.labelPFmeanC.Size = new System.Drawing.Size(79, 17);
            this.labelPFmeanC.TabIndex = 94;
            this.labelPFmeanC.Text = "PFmeanC:";

            this.buttonParametersSettingDefault.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonParametersSettingDefault.Location = new System.Drawing.Point(466, 16);
            this.buttonParametersSettingDefault.Name = "buttonParametersSettingDefault";
            this.buttonParametersSettingDefault.Size = new System.Drawing.Size(71, 22);
            this.buttonParametersSettingDefault.TabIndex = 36;
            this.buttonParametersSettingDefault.Text = "Default";
            this.buttonParametersSettingDefault.UseVisualStyleBackColor = true;
            this.buttonParametersSettingDefault.Click += new System.EventHandler(this.buttonParametersSettingDefault_Click);

            this.labelSmeanC.AutoSize = true;
            this.labelSmeanC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelSmeanC.Location = new System.Drawing.Point(243, 80);
            this.labelSmeanC.Name = "labelSmeanC";
            this.labelSmeanC.Size = new System.Drawing.Size(70, 17);
            this.labelSmeanC.TabIndex = 93;
            this.labelSmeanC.Text = "SmeanC:";

            this.labelQmeanC.AutoSize = true;
            this.labelQmeanC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelQmeanC.Location = new System.Drawing.Point(242, 63);
            this.labelQmeanC.Name = "labelQmeanC";
            this.labelQmeanC.Size = new System.Drawing.Size(72, 17);
            this.labelQmeanC.TabIndex = 92;
            this.labelQmeanC.Text = "QmeanC:";

            this.labelPmeanC.AutoSize = true;
            this.labelPmeanC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelPmeanC.Location = new System.Drawing.Point(243, 48);
            this.labelPmeanC.Name = "labelPmeanC";
            this.labelPmeanC.Size = new System.Drawing.Size(70, 17);
            this.labelPmeanC.TabIndex = 97;
            this.labelPmeanC.Text = "PmeanC:";

            this.labelIrmsC.AutoSize = true;
            this.labelIrmsC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelIrmsC.Location = new System.Drawing.Point(258, 33);
            this.labelIrmsC.Name = "labelIrmsC";
            this.labelIrmsC.Size = new System.Drawing.Size(52, 17);
            this.labelIrmsC.TabIndex = 96;
            this.labelIrmsC.Text = "IrmsC:";

            this.labelUrmsC.AutoSize = true;
            this.labelUrmsC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelUrmsC.Location = new System.Drawing.Point(252, 19);
            this.labelUrmsC.Name = "labelUrmsC";
            this.labelUrmsC.Size = new System.Drawing.Size(59, 17);
            this.labelUrmsC.TabIndex = 95;
            this.labelUrmsC.Text = "UrmsC:";

            this.checkBoxSmeanB.AutoSize = true;
            this.checkBoxSmeanB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBoxSmeanB.Location = new System.Drawing.Point(209, 79);
            this.checkBoxSmeanB.Name = "checkBoxSmeanB";
            this.checkBoxSmeanB.Size = new System.Drawing.Size(18, 17);
            this.checkBoxSmeanB.TabIndex = 79;
            this.checkBoxSmeanB.UseVisualStyleBackColor = true;

            this.checkBoxPFmeanB.AutoSize = true;
            this.checkBoxPFmeanB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBoxPFmeanB.Location = new System.Drawing.Point(209, 94);
            this.checkBoxPFmeanB.Name = "checkBoxPFmeanB";
            this.checkBoxPFmeanB.Size = new System.Drawing.Size(18, 17);
            this.checkBoxPFmeanB.TabIndex = 78;
            this.checkBoxPFmeanB.UseVisualStyleBackColor = true;

            this.checkBoxQmeanB.AutoSize = true;
            this.checkBoxQmeanB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBoxQmeanB.Location = new System.Drawing.Point(209, 64);
            this.checkBoxQmeanB.Name = "checkBoxQmeanB";
            this.checkBoxQmeanB.Size = new System.Drawing.Size(18, 17);
            this.checkBoxQmeanB.TabIndex = 77;
            this.checkBoxQmeanB.UseVisualStyleBackColor = true;

            this.checkBoxPmeanB.AutoSize = true;
            this.checkBoxPmeanB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBoxPmeanB.Location = new System.Drawing.Point(209, 49);
            this.checkBoxPmeanB.Name = "checkBoxPmeanB";
            this.checkBoxPmeanB.Size = new System.Drawing.Size(18, 17);
            this.checkBoxPmeanB.TabIndex = 76;
            this.checkBoxPmeanB.UseVisualStyleBackColor = true;

            this.checkBoxIrmsB.AutoSize = true;
            this.checkBoxIrmsB.Checked = true;
            this.checkBoxIrmsB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxIrmsB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBoxIrmsB.Location = new System.Drawing.Point(209, 34);
            this.checkBoxIrmsB.Name = "checkBoxIrmsB";
            this.checkBoxIrmsB.Size = new System.Drawing.Size(18, 17);
            this.checkBoxIrmsB.TabIndex = 75;
            this.checkBoxIrmsB.UseVisualStyleBackColor = true;

            this.checkBoxUrmsB.AutoSize = true;
            this.checkBoxUrmsB.Checked = true;
            this.checkBoxUrmsB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUrmsB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBoxUrmsB.Location = new System.Drawing.Point(209, 19);
            this.checkBoxUrmsB.Name = "checkBoxUrmsB";
            this.checkBoxUrmsB.Size = new System.Drawing.Size(18, 17);
            this.checkBoxUrmsB.TabIndex = 74;
            this.checkBoxUrmsB.UseVisualStyleBackColor = true;

            this.labelPFmeanB.AutoSize = true;
            this.labelPFmeanB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelPFmeanB.Location = new System.Drawing.Point(129, 94);
            this.labelPFmeanB.Name = "labelPFmeanB";
            this.labelPFmeanB.Size = new System.Drawing.Size(78, 17);
            this.labelPFmeanB.TabIndex = 70;
            this.labelPFmeanB.Text = "PFmeanB:";

            this.labelSmeanB.AutoSize = true;
            this.labelSmeanB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelSmeanB.Location = new System.Drawing.Point(136, 80);
            this.labelSmeanB.Name = "labelSmeanB";
            this.labelSmeanB.Size = new System.Drawing.Size(69, 17);
            this.labelSmeanB.TabIndex = 69;
            this.labelSmeanB.Text = "SmeanB:";

            this.labelQmeanB.AutoSize = true;
            this.labelQmeanB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelQmeanB.Location = new System.Drawing.Point(135, 63);
            this.labelQmeanB.Name = "labelQmeanB";
            this.labelQmeanB.Size = new System.Drawing.Size(71, 17);
            this.labelQmeanB.TabIndex = 68;
            this.labelQmeanB.Text = "QmeanB:";

            this.labelPmeanB.AutoSize = true;
            this.labelPmeanB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelPmeanB.Location = new System.Drawing.Point(136, 48);
            this.labelPmeanB.Name = "labelPmeanB";
            this.labelPmeanB.Size = new System.Drawing.Size(69, 17);
            this.labelPmeanB.TabIndex = 73;
            this.labelPmeanB.Text = "PmeanB:";

            this.labelIrmsB.AutoSize = true;
            this.labelIrmsB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelIrmsB.Location = new System.Drawing.Point(151, 33);
            this.labelIrmsB.Name = "labelIrmsB";
            this.labelIrmsB.Size = new System.Drawing.Size(51, 17);
            this.labelIrmsB.TabIndex = 72;
            this.labelIrmsB.Text = "IrmsB:";

            this.labelUrmsB.AutoSize = true;
            this.labelUrmsB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelUrmsB.Location = new System.Drawing.Point(145, 19);
            this.labelUrmsB.Name = "labelUrmsB";
            this.labelUrmsB.Size = new System.Drawing.Size(58, 17);
            this.labelUrmsB.TabIndex = 71;
            this.labelUrmsB.Text = "UrmsB:";

            this.checkBoxDMC_l1negative.AutoSize = true;
            this.checkBoxDMC_l1negative.Location = new System.Drawing.Point(283, 32);
            this.checkBoxDMC_l1negative.Name = "checkBoxDMC_l1negative";
            this.checkBoxDMC_l1negative.Size = new System.Drawing.Size(18, 17);
            this.checkBoxDMC_l1negative.TabIndex = 75;
            this.checkBoxDMC_l1negative.UseVisualStyleBackColor = true;

            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(4, 31);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(273, 17);
            this.label39.TabIndex = 72;
            this.label39.Text = "l1 channel negative detector-power down";

            this.checkBoxDMC_l1positive.AutoSize = true;
            this.checkBoxDMC_l1positive.Location = new System.Drawing.Point(283, 20);
            this.checkBoxDMC_l1positive.Name = "checkBoxDMC_l1positive";
            this.checkBoxDMC_l1positive.Size = new System.Drawing.Size(18, 17);
            this.checkBoxDMC_l1positive.TabIndex = 74;
            this.checkBoxDMC_l1positive.UseVisualStyleBackColor = true;

            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(4, 61);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(273, 17);
            this.label37.TabIndex = 68;
            this.label37.Text = "l2 channel negative detector-power down";

            this.label42.AutoSize = true;
            this.label42.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label42.Location = new System.Drawing.Point(5, 21);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(141, 17);
            this.label42.TabIndex = 80;
            this.label42.Text = "Power Mode Switch:";

            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(4, 91);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(273, 17);
            this.label35.TabIndex = 70;
            this.label35.Text = "l3 channel negative detector-power down";

            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(4, 76);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(268, 17);
            this.label36.TabIndex = 69;
            this.label36.Text = "l3 channel positive detector-power down";

            this.buttonPowerModeSet.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonPowerModeSet.Location = new System.Drawing.Point(308, 18);
            this.buttonPowerModeSet.Name = "buttonPowerModeSet";
            this.buttonPowerModeSet.Size = new System.Drawing.Size(49, 22);
            this.buttonPowerModeSet.TabIndex = 10;
            this.buttonPowerModeSet.Text = "Set";
            this.buttonPowerModeSet.UseVisualStyleBackColor = true;
            this.buttonPowerModeSet.Click += new System.EventHandler(this.buttonPowerModeSet_Click);

            this.comboBoxPowerModeSwitch.FormattingEnabled = true;
            this.comboBoxPowerModeSwitch.Items.AddRange(new object[] {
            "Normal Mode",
            "Partial Measurement Mode",
            "Detection Mode",
            "Idle Mode"});
            this.comboBoxPowerModeSwitch.Location = new System.Drawing.Point(144, 17);
            this.comboBoxPowerModeSwitch.Name = "comboBoxPowerModeSwitch";
            this.comboBoxPowerModeSwitch.Size = new System.Drawing.Size(157, 24);
            this.comboBoxPowerModeSwitch.TabIndex = 0;

            tabPageFunctionConfiguration.Controls.Add(this.groupBoxStartupPowerE25);
            tabPageFunctionConfiguration.Controls.Add(this.groupBoxNeutralCurrentDetection);
            tabPageFunctionConfiguration.Controls.Add(this.groupBoxFC_Configuration);
            tabPageFunctionConfiguration.Controls.Add(this.groupBoxZeroCrossing);
            tabPageFunctionConfiguration.Controls.Add(this.groupBoxVoltageCurrentPeak);
            tabPageFunctionConfiguration.Controls.Add(this.groupBoxVoltageSagPhaseLoss);
            tabPageFunctionConfiguration.Controls.Add(this.groupBoxFrequencyMonitoring);
            tabPageFunctionConfiguration.Controls.Add(this.groupBoxStartupPower);
            tabPageFunctionConfiguration.Controls.Add(this.groupBoxSTSE25);
            tabPageFunctionConfiguration.Controls.Add(this.groupBoxOverVoltageOverCurrent);
            tabPageFunctionConfiguration.Location = new System.Drawing.Point(4, 61);
            tabPageFunctionConfiguration.Name = "tabPageFunctionConfiguration";
            tabPageFunctionConfiguration.Size = new System.Drawing.Size(558, 388);
            tabPageFunctionConfiguration.TabIndex = 4;
            tabPageFunctionConfiguration.Text = "Function Configuration";
            tabPageFunctionConfiguration.UseVisualStyleBackColor = true;

            groupBoxStartupPowerE25.Controls.Add(this.groupBox2);
            groupBoxStartupPowerE25.Controls.Add(this.groupBox5);
            groupBoxStartupPowerE25.ForeColor = System.Drawing.Color.Blue;
            groupBoxStartupPowerE25.Location = new System.Drawing.Point(310, 0);
            groupBoxStartupPowerE25.Name = "groupBoxStartupPowerE25";
            groupBoxStartupPowerE25.Size = new System.Drawing.Size(248, 196);
            groupBoxStartupPowerE25.TabIndex = 80;
            groupBoxStartupPowerE25.TabStop = false;
            groupBoxStartupPowerE25.Text = "Startup/No-load Power";
            groupBoxStartupPowerE25.Visible = false;

            this.groupBox2.Controls.Add(this.label277);
            this.groupBox2.Controls.Add(this.label278);
            this.groupBox2.Controls.Add(this.label279);
            this.groupBox2.Controls.Add(this.buttonNLPE25_Set);
            this.groupBox2.Controls.Add(this.label280);
            this.groupBox2.Controls.Add(this.textBoxRNLPE25);
            this.groupBox2.Controls.Add(this.textBoxANLPE25);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox2.Location = new System.Drawing.Point(8, 105);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(240, 86);
            this.groupBox2.TabIndex = 64;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "No-load Power";

            this.label277.AutoSize = true;
            this.label277.Location = new System.Drawing.Point(212, 39);
            this.label277.Name = "label277";
            this.label277.Size = new System.Drawing.Size(17, 17);
            this.label277.TabIndex = 67;
            this.label277.Text = "A";

            this.label278.AutoSize = true;
            this.label278.Location = new System.Drawing.Point(212, 18);
            this.label278.Name = "label278";
            this.label278.Size = new System.Drawing.Size(17, 17);
            this.label278.TabIndex = 66;
            this.label278.Text = "A";

            this.label279.AutoSize = true;
            this.label279.Location = new System.Drawing.Point(2, 41);
            this.label279.Name = "label279";
            this.label279.Size = new System.Drawing.Size(169, 17);
            this.label279.TabIndex = 64;
            this.label279.Text = "Reactive No Load Power";

            this.buttonNLPE25_Set.Location = new System.Drawing.Point(76, 59);
            this.buttonNLPE25_Set.Name = "buttonNLPE25_Set";
            this.buttonNLPE25_Set.Size = new System.Drawing.Size(58, 22);
            this.buttonNLPE25_Set.TabIndex = 66;
            this.buttonNLPE25_Set.Text = "Set";
            this.buttonNLPE25_Set.UseVisualStyleBackColor = true;
            this.buttonNLPE25_Set.Click += new System.EventHandler(this.buttonNLPE25_Set_Click);

            this.label280.AutoSize = true;
            this.label280.Location = new System.Drawing.Point(3, 19);
            this.label280.Name = "label280";
            this.label280.Size = new System.Drawing.Size(151, 17);
            this.label280.TabIndex = 63;
            this.label280.Text = "Active No Load Power";

            this.textBoxRNLPE25.Location = new System.Drawing.Point(167, 36);
            this.textBoxRNLPE25.Name = "textBoxRNLPE25";
            this.textBoxRNLPE25.Size = new System.Drawing.Size(45, 24);
            this.textBoxRNLPE25.TabIndex = 68;

            this.textBoxANLPE25.Location = new System.Drawing.Point(167, 14);
            this.textBoxANLPE25.Name = "textBoxANLPE25";
            this.textBoxANLPE25.Size = new System.Drawing.Size(45, 24);
            this.textBoxANLPE25.TabIndex = 67;

            this.groupBox5.Controls.Add(this.label282);
            this.groupBox5.Controls.Add(this.buttonSPAPSE25_Set);
            this.groupBox5.Controls.Add(this.label283);
            this.groupBox5.Controls.Add(this.label285);
            this.groupBox5.Controls.Add(this.label286);
            this.groupBox5.Controls.Add(this.textBoxRSPE25);
            this.groupBox5.Controls.Add(this.textBoxASPE25);
            this.groupBox5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox5.Location = new System.Drawing.Point(8, 17);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(240, 85);
            this.groupBox5.TabIndex = 63;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Startup Power";

            this.label282.AutoSize = true;
            this.label282.Location = new System.Drawing.Point(214, 42);
            this.label282.Name = "label282";
            this.label282.Size = new System.Drawing.Size(17, 17);
            this.label282.TabIndex = 64;
            this.label282.Text = "A";

            this.buttonSPAPSE25_Set.Location = new System.Drawing.Point(80, 59);
            this.buttonSPAPSE25_Set.Name = "buttonSPAPSE25_Set";
            this.buttonSPAPSE25_Set.Size = new System.Drawing.Size(58, 22);
            this.buttonSPAPSE25_Set.TabIndex = 37;
            this.buttonSPAPSE25_Set.Text = "Set";
            this.buttonSPAPSE25_Set.UseVisualStyleBackColor = true;
            this.buttonSPAPSE25_Set.Click += new System.EventHandler(this.buttonSPAPSE25_Set_Click);

            this.label283.AutoSize = true;
            this.label283.Location = new System.Drawing.Point(214, 21);
            this.label283.Name = "label283";
            this.label283.Size = new System.Drawing.Size(17, 17);
            this.label283.TabIndex = 63;
            this.label283.Text = "A";

            this.label285.AutoSize = true;
            this.label285.Location = new System.Drawing.Point(4, 41);
            this.label285.Name = "label285";
            this.label285.Size = new System.Drawing.Size(162, 17);
            this.label285.TabIndex = 58;
            this.label285.Text = "Reactive Startup Power";

            this.label286.AutoSize = true;
            this.label286.Location = new System.Drawing.Point(5, 19);
            this.label286.Name = "label286";
            this.label286.Size = new System.Drawing.Size(144, 17);
            this.label286.TabIndex = 57;
            this.label286.Text = "Active Startup Power";

            this.textBoxRSPE25.Location = new System.Drawing.Point(167, 39);
            this.textBoxRSPE25.Name = "textBoxRSPE25";
            this.textBoxRSPE25.Size = new System.Drawing.Size(45, 24);
            this.textBoxRSPE25.TabIndex = 50;

            this.textBoxASPE25.Location = new System.Drawing.Point(167, 17);
            this.textBoxASPE25.Name = "textBoxASPE25";
            this.textBoxASPE25.Size = new System.Drawing.Size(45, 24);
            this.textBoxASPE25.TabIndex = 47;

            groupBoxNeutralCurrentDetection.Controls.Add(this.labelSampledNLine);
            groupBoxNeutralCurrentDetection.Controls.Add(this.buttonNCD_Set);
            groupBoxNeutralCurrentDetection.Controls.Add(this.labelNA);
            groupBoxNeutralCurrentDetection.Controls.Add(this.label82);
            groupBoxNeutralCurrentDetection.Controls.Add(this.label83);
            groupBoxNeutralCurrentDetection.Controls.Add(this.textBoxNCD_Sampled);
            groupBoxNeutralCurrentDetection.Controls.Add(this.textBoxNCD_Calculated);
            groupBoxNeutralCurrentDetection.ForeColor = System.Drawing.Color.Blue;
            groupBoxNeutralCurrentDetection.Location = new System.Drawing.Point(277, 128);
            groupBoxNeutralCurrentDetection.Name = "groupBoxNeutralCurrentDetection";
            groupBoxNeutralCurrentDetection.Size = new System.Drawing.Size(259, 89);
            groupBoxNeutralCurrentDetection.TabIndex = 76;
            groupBoxNeutralCurrentDetection.TabStop = false;
            groupBoxNeutralCurrentDetection.Text = "Neutral Current Detection";

            this.labelSampledNLine.AutoSize = true;
            this.labelSampledNLine.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelSampledNLine.Location = new System.Drawing.Point(3, 43);
            this.labelSampledNLine.Name = "labelSampledNLine";
            this.labelSampledNLine.Size = new System.Drawing.Size(233, 17);
            this.labelSampledNLine.TabIndex = 75;
            this.labelSampledNLine.Text = "Sampled N Line Current Threshold";

            this.buttonNCD_Set.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonNCD_Set.Location = new System.Drawing.Point(108, 61);
            this.buttonNCD_Set.Name = "buttonNCD_Set";
            this.buttonNCD_Set.Size = new System.Drawing.Size(42, 22);
            this.buttonNCD_Set.TabIndex = 38;
            this.buttonNCD_Set.Text = "Set";
            this.buttonNCD_Set.UseVisualStyleBackColor = true;
            this.buttonNCD_Set.Click += new System.EventHandler(this.buttonNCD_Set_Click);

            this.labelNA.AutoSize = true;
            this.labelNA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelNA.Location = new System.Drawing.Point(246, 42);
            this.labelNA.Name = "labelNA";
            this.labelNA.Size = new System.Drawing.Size(17, 17);
            this.labelNA.TabIndex = 74;
            this.labelNA.Text = "A";

            this.label82.AutoSize = true;
            this.label82.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label82.Location = new System.Drawing.Point(246, 21);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(17, 17);
            this.label82.TabIndex = 73;
            this.label82.Text = "A";

            this.label83.AutoSize = true;
            this.label83.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label83.Location = new System.Drawing.Point(-2, 20);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(244, 17);
            this.label83.TabIndex = 70;
            this.label83.Text = "Calculated N Line Current Threshold";

            this.textBoxNCD_Sampled.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxNCD_Sampled.Location = new System.Drawing.Point(206, 40);
            this.textBoxNCD_Sampled.Name = "textBoxNCD_Sampled";
            this.textBoxNCD_Sampled.Size = new System.Drawing.Size(40, 24);
            this.textBoxNCD_Sampled.TabIndex = 68;

            this.textBoxNCD_Calculated.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxNCD_Calculated.Location = new System.Drawing.Point(206, 17);
            this.textBoxNCD_Calculated.Name = "textBoxNCD_Calculated";
            this.textBoxNCD_Calculated.Size = new System.Drawing.Size(40, 24);
            this.textBoxNCD_Calculated.TabIndex = 67;

            groupBoxFC_Configuration.Controls.Add(this.label287);
            groupBoxFC_Configuration.Controls.Add(this.textBoxUnE25);
            groupBoxFC_Configuration.Controls.Add(this.label288);
            groupBoxFC_Configuration.Controls.Add(this.panelFC_CT);
            groupBoxFC_Configuration.Controls.Add(this.label290);
            groupBoxFC_Configuration.Controls.Add(this.panelFC_Shunt);
            groupBoxFC_Configuration.Controls.Add(this.label40);
            groupBoxFC_Configuration.Controls.Add(this.textBoxFC_VD);
            groupBoxFC_Configuration.Controls.Add(this.label291);
            groupBoxFC_Configuration.Controls.Add(this.label34);
            groupBoxFC_Configuration.Controls.Add(this.comboBoxFC_CurrentSamplingType);
            groupBoxFC_Configuration.Controls.Add(this.comboBoxFC_CurrentPGAGain);
            groupBoxFC_Configuration.Controls.Add(this.label32);
            groupBoxFC_Configuration.ForeColor = System.Drawing.Color.Blue;
            groupBoxFC_Configuration.Location = new System.Drawing.Point(0, 3);
        }
    }
}
