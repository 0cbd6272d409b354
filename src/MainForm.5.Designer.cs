using System;
using System.Windows.Forms;

namespace ATM90EXXGUI
{
    partial class MainForm
    {
        private System.Windows.Forms.RichTextBox richTextBoxStatus;
        private System.Windows.Forms.GroupBox groupBoxVoltageCurrentPeakMeasurement;
        private System.Windows.Forms.TextBox textBoxVCPM_IC;
        private System.Windows.Forms.TextBox textBoxVCPM_IB;
        private System.Windows.Forms.TextBox textBoxVCPM_IA;
        private System.Windows.Forms.TextBox textBoxVCPM_UC;
        private System.Windows.Forms.TextBox textBoxVCPM_UB;
        private System.Windows.Forms.TextBox textBoxVCPM_UA;
        private System.Windows.Forms.TextBox textBoxPM_PFC;
        private System.Windows.Forms.TextBox textBoxPM_AngleC;
        private System.Windows.Forms.TextBox textBoxPM_PmeanHC;
        private System.Windows.Forms.TextBox textBoxPM_PmeanFC;
        private System.Windows.Forms.TextBox textBoxPM_SmeanC;
        private System.Windows.Forms.TextBox textBoxPM_QmeanC;
        private System.Windows.Forms.TextBox textBoxPM_PmeanC;
        private System.Windows.Forms.TextBox textBoxPM_IrmsC;
        private System.Windows.Forms.TextBox textBoxPM_UrmsC;
        private System.Windows.Forms.TextBox textBoxPM_PFB;
        private System.Windows.Forms.TextBox textBoxPM_AngleB;
        private System.Windows.Forms.TextBox textBoxPM_PmeanHB;
        private System.Windows.Forms.TextBox textBoxPM_PmeanFB;
        private System.Windows.Forms.TextBox textBoxPM_SmeanB;
        private System.Windows.Forms.TextBox textBoxPM_QmeanB;
        private System.Windows.Forms.TextBox textBoxPM_PmeanB;
        private System.Windows.Forms.TextBox textBoxPM_IrmsB;
        private System.Windows.Forms.TextBox textBoxPM_UrmsB;
        private System.Windows.Forms.TextBox textBoxPM_PFA;
        private System.Windows.Forms.TextBox textBoxPM_AngleA;
        private System.Windows.Forms.TextBox textBoxPM_PmeanHA;
        private System.Windows.Forms.TextBox textBoxPM_PmeanFA;
        private System.Windows.Forms.TextBox textBoxPM_SmeanA;
        private System.Windows.Forms.TextBox textBoxPM_QmeanA;
        private System.Windows.Forms.TextBox textBoxPM_PmeanA;
        private System.Windows.Forms.TextBox textBoxPM_IrmsA;
        private System.Windows.Forms.TextBox textBoxPM_UrmsA;
        private System.Windows.Forms.Label labelPmeanF;
        private System.Windows.Forms.Label labelAngle;
        private System.Windows.Forms.Label labelPmeanH;
        private System.Windows.Forms.Label labelFreq;
        private System.Windows.Forms.Label labelMeasurementA;
        private System.Windows.Forms.Label labelMeasurementB;
        private System.Windows.Forms.CheckBox checkBoxr3_0;
        private System.Windows.Forms.TextBox textBoxIRQ0Merge;
        private System.Windows.Forms.CheckBox checkBoxr3_1;
        private System.Windows.Forms.TextBox textBoxIEMMS4;
        private System.Windows.Forms.TextBox textBoxIEMMS3;
        private System.Windows.Forms.TextBox textBoxIEMMS2;
        private System.Windows.Forms.Button buttonIEMMSRead;
        private System.Windows.Forms.Button buttonIEMMSView;
        private System.Windows.Forms.TextBox textBoxIEMMS1;
        private System.Windows.Forms.TextBox textBoxPM_FreqT;
        private System.Windows.Forms.TextBox textBoxPM_PFT;
        private System.Windows.Forms.TextBox textBoxPM_PmeanHT;
        private System.Windows.Forms.TextBox textBoxPM_PmeanFT;
        private System.Windows.Forms.TextBox textBoxPM_SmeanT;
        private System.Windows.Forms.TextBox textBoxPM_QmeanT;
        private System.Windows.Forms.TextBox textBoxPM_PmeanT;
        private System.Windows.Forms.Panel panelMeasurementC;
        private System.Windows.Forms.Panel panelMeasurementT;
        private System.Windows.Forms.CheckBox checkBoxr2_4;
        private System.Windows.Forms.CheckBox checkBoxr2_8;
        private System.Windows.Forms.TextBox textBoxRegister2;
        private System.Windows.Forms.CheckBox checkBoxr2_9;
        private System.Windows.Forms.CheckBox checkBoxr2_12;
        private System.Windows.Forms.CheckBox checkBoxr2_13;
        private System.Windows.Forms.CheckBox checkBoxr2_10;
        private System.Windows.Forms.CheckBox checkBoxr2_11;
        private System.Windows.Forms.CheckBox checkBoxr2_14;
        private System.Windows.Forms.CheckBox checkBoxr2_15;
        private System.Windows.Forms.CheckBox checkBoxr2_0;
        private System.Windows.Forms.CheckBox checkBoxr2_1;
        private System.Windows.Forms.CheckBox checkBoxr2_5;
        private System.Windows.Forms.CheckBox checkBoxr2_7;
        private System.Windows.Forms.CheckBox checkBoxr2_2;
        private System.Windows.Forms.CheckBox checkBoxr2_6;
        private System.Windows.Forms.CheckBox checkBoxr2_3;
        private System.Windows.Forms.CheckBox checkBoxr1_0;
        private System.Windows.Forms.CheckBox checkBoxr1_1;
        private System.Windows.Forms.CheckBox checkBoxr1_2;
        private System.Windows.Forms.CheckBox checkBoxr1_3;
        private System.Windows.Forms.TextBox textBoxRegister1;



        private String Chip_PN = "";

    }


}
