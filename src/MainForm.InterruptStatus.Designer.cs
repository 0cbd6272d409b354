using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace ATM90EXXGUI
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Lays out register bit rows; FuncEn0 bits labelled Reversed get hidden checkboxes.
        /// </summary>
        private void InitializeComponentInterruptStatus()
        {
            label159.Text = "Name";

            checkBoxr2_13.AutoSize = true;
            checkBoxr2_13.Location = new System.Drawing.Point(119, 86);
            checkBoxr2_13.Name = "checkBoxr2_13";
            checkBoxr2_13.Size = new System.Drawing.Size(38, 21);
            checkBoxr2_13.TabIndex = 183;
            checkBoxr2_13.Text = "0";
            checkBoxr2_13.UseVisualStyleBackColor = true;
            checkBoxr2_13.Visible = false;
            checkBoxr2_13.CheckedChanged += new System.EventHandler(checkBoxr2_13_CheckedChanged);

            label160.AutoSize = true;
            label160.Location = new System.Drawing.Point(5, 42);
            label160.Name = "label160";
            label160.Size = new System.Drawing.Size(25, 17);
            label160.TabIndex = 137;
            label160.Text = "Bit";

            checkBoxr2_10.AutoSize = true;
            checkBoxr2_10.Location = new System.Drawing.Point(119, 133);
            checkBoxr2_10.Name = "checkBoxr2_10";
            checkBoxr2_10.Size = new System.Drawing.Size(38, 21);
            checkBoxr2_10.TabIndex = 182;
            checkBoxr2_10.Text = "0";
            checkBoxr2_10.UseVisualStyleBackColor = true;
            checkBoxr2_10.CheckedChanged += new System.EventHandler(checkBoxr2_10_CheckedChanged);

            label158.AutoSize = true;
            label158.Location = new System.Drawing.Point(114, 43);
            label158.Name = "label158";
            label158.Size = new System.Drawing.Size(42, 17);
            label158.TabIndex = 139;
            label158.Text = "State";

            checkBoxr2_11.AutoSize = true;
            checkBoxr2_11.Location = new System.Drawing.Point(119, 118);
            checkBoxr2_11.Name = "checkBoxr2_11";
            checkBoxr2_11.Size = new System.Drawing.Size(38, 21);
            checkBoxr2_11.TabIndex = 181;
            checkBoxr2_11.Text = "0";
            checkBoxr2_11.UseVisualStyleBackColor = true;
            checkBoxr2_11.CheckedChanged += new System.EventHandler(checkBoxr2_11_CheckedChanged);

            label157.AutoSize = true;
            label157.Location = new System.Drawing.Point(5, 56);
            label157.Name = "label157";
            label157.Size = new System.Drawing.Size(24, 17);
            label157.TabIndex = 140;
            label157.Text = "15";

            checkBoxr2_14.AutoSize = true;
            checkBoxr2_14.Location = new System.Drawing.Point(119, 71);
            checkBoxr2_14.Name = "checkBoxr2_14";
            checkBoxr2_14.Size = new System.Drawing.Size(38, 21);
            checkBoxr2_14.TabIndex = 180;
            checkBoxr2_14.Text = "0";
            checkBoxr2_14.UseVisualStyleBackColor = true;
            checkBoxr2_14.CheckedChanged += new System.EventHandler(checkBoxr2_14_CheckedChanged);

            label156.AutoSize = true;
            label156.Location = new System.Drawing.Point(5, 70);
            label156.Name = "label156";
            label156.Size = new System.Drawing.Size(24, 17);
            label156.TabIndex = 141;
            label156.Text = "14";

            checkBoxr2_15.AutoSize = true;
            checkBoxr2_15.Location = new System.Drawing.Point(119, 56);
            checkBoxr2_15.Name = "checkBoxr2_15";
            checkBoxr2_15.Size = new System.Drawing.Size(38, 21);
            checkBoxr2_15.TabIndex = 179;
            checkBoxr2_15.Text = "0";
            checkBoxr2_15.UseVisualStyleBackColor = true;
            checkBoxr2_15.CheckedChanged += new System.EventHandler(checkBoxr2_15_CheckedChanged);

            label155.AutoSize = true;
            label155.Location = new System.Drawing.Point(5, 85);
            label155.Name = "label155";
            label155.Size = new System.Drawing.Size(24, 17);
            label155.TabIndex = 142;
            label155.Text = "13";

            checkBoxr2_0.AutoSize = true;
            checkBoxr2_0.Location = new System.Drawing.Point(119, 289);
            checkBoxr2_0.Name = "checkBoxr2_0";
            checkBoxr2_0.Size = new System.Drawing.Size(38, 21);
            checkBoxr2_0.TabIndex = 178;
            checkBoxr2_0.Text = "0";
            checkBoxr2_0.UseVisualStyleBackColor = true;
            checkBoxr2_0.CheckedChanged += new System.EventHandler(checkBoxr2_0_CheckedChanged);

            labelr2_13.AutoSize = true;
            labelr2_13.Font = new System.Drawing.Font("Arial", 8F);
            labelr2_13.Location = new System.Drawing.Point(27, 86);
            labelr2_13.Name = "labelr2_13";
            labelr2_13.Size = new System.Drawing.Size(69, 16);
            labelr2_13.TabIndex = 143;
            labelr2_13.Text = "Reversed";

            checkBoxr2_1.AutoSize = true;
            checkBoxr2_1.Location = new System.Drawing.Point(119, 274);
            checkBoxr2_1.Name = "checkBoxr2_1";
            checkBoxr2_1.Size = new System.Drawing.Size(38, 21);
            checkBoxr2_1.TabIndex = 177;
            checkBoxr2_1.Text = "0";
            checkBoxr2_1.UseVisualStyleBackColor = true;
            checkBoxr2_1.CheckedChanged += new System.EventHandler(checkBoxr2_1_CheckedChanged);

            label153.AutoSize = true;
            label153.Location = new System.Drawing.Point(5, 118);
            label153.Name = "label153";
            label153.Size = new System.Drawing.Size(23, 17);
            label153.TabIndex = 144;
            label153.Text = "11";

            checkBoxr2_5.AutoSize = true;
            checkBoxr2_5.Location = new System.Drawing.Point(119, 212);
            checkBoxr2_5.Name = "checkBoxr2_5";
            checkBoxr2_5.Size = new System.Drawing.Size(38, 21);
            checkBoxr2_5.TabIndex = 176;
            checkBoxr2_5.Text = "0";
            checkBoxr2_5.UseVisualStyleBackColor = true;
            checkBoxr2_5.CheckedChanged += new System.EventHandler(checkBoxr2_5_CheckedChanged);

            label152.AutoSize = true;
            label152.Location = new System.Drawing.Point(5, 134);
            label152.Name = "label152";
            label152.Size = new System.Drawing.Size(24, 17);
            label152.TabIndex = 145;
            label152.Text = "10";

            labelr2_11.AutoSize = true;
            labelr2_11.Font = new System.Drawing.Font("Arial", 8F);
            labelr2_11.Location = new System.Drawing.Point(26, 119);
            labelr2_11.Name = "labelr2_11";
            labelr2_11.Size = new System.Drawing.Size(80, 16);
            labelr2_11.TabIndex = 175;
            labelr2_11.Text = "THDUOvEn";

            labelr2_10.AutoSize = true;
            labelr2_10.Font = new System.Drawing.Font("Arial", 8F);
            labelr2_10.Location = new System.Drawing.Point(26, 135);
            labelr2_10.Name = "labelr2_10";
            labelr2_10.Size = new System.Drawing.Size(74, 16);
            labelr2_10.TabIndex = 146;
            labelr2_10.Text = "THDIOvEn";

            labelr2_14.AutoSize = true;
            labelr2_14.Font = new System.Drawing.Font("Arial", 8F);
            labelr2_14.Location = new System.Drawing.Point(27, 72);
            labelr2_14.Name = "labelr2_14";
            labelr2_14.Size = new System.Drawing.Size(63, 16);
            labelr2_14.TabIndex = 174;
            labelr2_14.Text = "INOv0En";

            label150.AutoSize = true;
            label150.Location = new System.Drawing.Point(8, 149);
            label150.Name = "label150";
            label150.Size = new System.Drawing.Size(16, 17);
            label150.TabIndex = 147;
            label150.Text = "9";

            labelr2_15.AutoSize = true;
            labelr2_15.Font = new System.Drawing.Font("Arial", 8F);
            labelr2_15.Location = new System.Drawing.Point(27, 57);
            labelr2_15.Name = "labelr2_15";
            labelr2_15.Size = new System.Drawing.Size(63, 16);
            labelr2_15.TabIndex = 173;
            labelr2_15.Text = "INOv1En";

            labelr2_9.AutoSize = true;
            labelr2_9.Font = new System.Drawing.Font("Arial", 8F);
            labelr2_9.Location = new System.Drawing.Point(27, 150);
            labelr2_9.Name = "labelr2_9";
            labelr2_9.Size = new System.Drawing.Size(70, 16);
            labelr2_9.TabIndex = 148;
            labelr2_9.Text = "DFTDone";

            labelr2_12.AutoSize = true;
            labelr2_12.Font = new System.Drawing.Font("Arial", 8F);
            labelr2_12.Location = new System.Drawing.Point(27, 101);
            labelr2_12.Name = "labelr2_12";
            labelr2_12.Size = new System.Drawing.Size(69, 16);
            labelr2_12.TabIndex = 172;
            labelr2_12.Text = "Reversed";

            label148.AutoSize = true;
            label148.Location = new System.Drawing.Point(8, 163);
            label148.Name = "label148";
            label148.Size = new System.Drawing.Size(16, 17);
            label148.TabIndex = 149;
            label148.Text = "8";

            label130.AutoSize = true;
            label130.Location = new System.Drawing.Point(5, 100);
            label130.Name = "label130";
            label130.Size = new System.Drawing.Size(24, 17);
            label130.TabIndex = 171;
            label130.Text = "12";

            labelr2_8.AutoSize = true;
            labelr2_8.Font = new System.Drawing.Font("Arial", 8F);
            labelr2_8.Location = new System.Drawing.Point(27, 164);
            labelr2_8.Name = "labelr2_8";
            labelr2_8.Size = new System.Drawing.Size(69, 16);
            labelr2_8.TabIndex = 150;
            labelr2_8.Text = "Reversed";

            labelr2_0.AutoSize = true;
            labelr2_0.Font = new System.Drawing.Font("Arial", 8F);
            labelr2_0.Location = new System.Drawing.Point(27, 287);
            labelr2_0.Name = "labelr2_0";
            labelr2_0.Size = new System.Drawing.Size(92, 16);
            labelr2_0.TabIndex = 170;
            labelr2_0.Text = "RevPchgCEn";

            label146.AutoSize = true;
            label146.Location = new System.Drawing.Point(8, 181);
            label146.Name = "label146";
            label146.Size = new System.Drawing.Size(16, 17);
            label146.TabIndex = 151;
            label146.Text = "7";

            label132.AutoSize = true;
            label132.Location = new System.Drawing.Point(8, 287);
            label132.Name = "label132";
            label132.Size = new System.Drawing.Size(16, 17);
            label132.TabIndex = 169;
            label132.Text = "0";

            labelr2_7.AutoSize = true;
            labelr2_7.Font = new System.Drawing.Font("Arial", 8F);
            labelr2_7.Location = new System.Drawing.Point(27, 182);
            labelr2_7.Name = "labelr2_7";
            labelr2_7.Size = new System.Drawing.Size(93, 16);
            labelr2_7.TabIndex = 152;
            labelr2_7.Text = "RevQchgTEn";

            labelr2_1.AutoSize = true;
            labelr2_1.Font = new System.Drawing.Font("Arial", 8F);
            labelr2_1.Location = new System.Drawing.Point(27, 272);
            labelr2_1.Name = "labelr2_1";
            labelr2_1.Size = new System.Drawing.Size(91, 16);
            labelr2_1.TabIndex = 168;
            labelr2_1.Text = "RevPchgBEn";

            checkBoxr2_7.AutoSize = true;
            checkBoxr2_7.Location = new System.Drawing.Point(119, 180);
            checkBoxr2_7.Name = "checkBoxr2_7";
            checkBoxr2_7.Size = new System.Drawing.Size(38, 21);
            checkBoxr2_7.TabIndex = 153;
            checkBoxr2_7.Text = "0";
            checkBoxr2_7.UseVisualStyleBackColor = true;
            checkBoxr2_7.CheckedChanged += new System.EventHandler(checkBoxr2_7_CheckedChanged);

            label134.AutoSize = true;
            label134.Location = new System.Drawing.Point(8, 271);
            label134.Name = "label134";
            label134.Size = new System.Drawing.Size(16, 17);
            label134.TabIndex = 167;
            label134.Text = "1";

            label144.AutoSize = true;
            label144.Location = new System.Drawing.Point(8, 196);
            label144.Name = "label144";
            label144.Size = new System.Drawing.Size(16, 17);
            label144.TabIndex = 154;
            label144.Text = "6";

            checkBoxr2_2.AutoSize = true;
            checkBoxr2_2.Location = new System.Drawing.Point(119, 259);
            checkBoxr2_2.Name = "checkBoxr2_2";
            checkBoxr2_2.Size = new System.Drawing.Size(38, 21);
            checkBoxr2_2.TabIndex = 166;
            checkBoxr2_2.Text = "0";
            checkBoxr2_2.UseVisualStyleBackColor = true;
            checkBoxr2_2.CheckedChanged += new System.EventHandler(checkBoxr2_2_CheckedChanged);

            labelr2_6.AutoSize = true;
            labelr2_6.Font = new System.Drawing.Font("Arial", 8F);
            labelr2_6.Location = new System.Drawing.Point(27, 197);
            labelr2_6.Name = "labelr2_6";
            labelr2_6.Size = new System.Drawing.Size(93, 16);
            labelr2_6.TabIndex = 155;
            labelr2_6.Text = "RevQchgAEn";

            labelr2_2.AutoSize = true;
            labelr2_2.Font = new System.Drawing.Font("Arial", 8F);
            labelr2_2.Location = new System.Drawing.Point(27, 258);
            labelr2_2.Name = "labelr2_2";
            labelr2_2.Size = new System.Drawing.Size(91, 16);
            labelr2_2.TabIndex = 165;
            labelr2_2.Text = "RevPchgAEn";

            checkBoxr2_6.AutoSize = true;
            checkBoxr2_6.Location = new System.Drawing.Point(119, 197);
            checkBoxr2_6.Name = "checkBoxr2_6";
            checkBoxr2_6.Size = new System.Drawing.Size(38, 21);
            checkBoxr2_6.TabIndex = 156;
            checkBoxr2_6.Text = "0";
            checkBoxr2_6.UseVisualStyleBackColor = true;
            checkBoxr2_6.CheckedChanged += new System.EventHandler(checkBoxr2_6_CheckedChanged);

            label136.AutoSize = true;
            label136.Location = new System.Drawing.Point(8, 256);
            label136.Name = "label136";
            label136.Size = new System.Drawing.Size(16, 17);
            label136.TabIndex = 164;
            label136.Text = "2";

            label142.AutoSize = true;
            label142.Location = new System.Drawing.Point(8, 211);
            label142.Name = "label142";
            label142.Size = new System.Drawing.Size(16, 17);
            label142.TabIndex = 157;
            label142.Text = "5";

            checkBoxr2_3.AutoSize = true;
            checkBoxr2_3.Location = new System.Drawing.Point(119, 244);
            checkBoxr2_3.Name = "checkBoxr2_3";
            checkBoxr2_3.Size = new System.Drawing.Size(38, 21);
            checkBoxr2_3.TabIndex = 163;
            checkBoxr2_3.Text = "0";
            checkBoxr2_3.UseVisualStyleBackColor = true;
            checkBoxr2_3.CheckedChanged += new System.EventHandler(checkBoxr2_3_CheckedChanged);

            labelr2_5.AutoSize = true;
            labelr2_5.Font = new System.Drawing.Font("Arial", 8F);
            labelr2_5.Location = new System.Drawing.Point(27, 212);
            labelr2_5.Name = "labelr2_5";
            labelr2_5.Size = new System.Drawing.Size(93, 16);
            labelr2_5.TabIndex = 158;
            labelr2_5.Text = "RevQchgBEn";

            labelr2_3.AutoSize = true;
            labelr2_3.Font = new System.Drawing.Font("Arial", 8F);
            labelr2_3.Location = new System.Drawing.Point(27, 243);
            labelr2_3.Name = "labelr2_3";
            labelr2_3.Size = new System.Drawing.Size(91, 16);
            labelr2_3.TabIndex = 162;
            labelr2_3.Text = "RevPchgTEn";

            label140.AutoSize = true;
            label140.Location = new System.Drawing.Point(8, 226);
            label140.Name = "label140";
            label140.Size = new System.Drawing.Size(16, 17);
            label140.TabIndex = 159;
            label140.Text = "4";

            label138.AutoSize = true;
            label138.Location = new System.Drawing.Point(8, 241);
            label138.Name = "label138";
            label138.Size = new System.Drawing.Size(16, 17);
            label138.TabIndex = 161;
            label138.Text = "3";

            labelr2_4.AutoSize = true;
            labelr2_4.Font = new System.Drawing.Font("Arial", 8F);
            labelr2_4.Location = new System.Drawing.Point(27, 227);
            labelr2_4.Name = "labelr2_4";
            labelr2_4.Size = new System.Drawing.Size(94, 16);
            labelr2_4.TabIndex = 160;
            labelr2_4.Text = "RevQchgCEn";

            groupBox3.Controls.Add(this.checkBoxr1_4);
            groupBox3.Controls.Add(this.checkBoxr1_8);
            groupBox3.Controls.Add(this.checkBoxr1_9);
            groupBox3.Controls.Add(this.checkBoxr1_12);
            groupBox3.Controls.Add(this.checkBoxr1_13);
            groupBox3.Controls.Add(this.checkBoxr1_10);
            groupBox3.Controls.Add(this.checkBoxr1_11);
            groupBox3.Controls.Add(this.checkBoxr1_14);
            groupBox3.Controls.Add(this.checkBoxr1_15);
            groupBox3.Controls.Add(this.checkBoxr1_0);
            groupBox3.Controls.Add(this.checkBoxr1_1);
            groupBox3.Controls.Add(this.checkBoxr1_5);
            groupBox3.Controls.Add(this.buttonRegister1_set);
            groupBox3.Controls.Add(this.labelr1_11);
            groupBox3.Controls.Add(this.labelr1_14);
            groupBox3.Controls.Add(this.labelr1_15);
            groupBox3.Controls.Add(this.labelr1_12);
            groupBox3.Controls.Add(this.label108);
            groupBox3.Controls.Add(this.labelr1_0);
            groupBox3.Controls.Add(this.label119);
            groupBox3.Controls.Add(this.labelr1_1);
            groupBox3.Controls.Add(this.label121);
            groupBox3.Controls.Add(this.checkBoxr1_2);
            groupBox3.Controls.Add(this.labelr1_2);
            groupBox3.Controls.Add(this.label123);
            groupBox3.Controls.Add(this.checkBoxr1_3);
            groupBox3.Controls.Add(this.labelr1_3);
            groupBox3.Controls.Add(this.label125);
            groupBox3.Controls.Add(this.labelr1_4);
            groupBox3.Controls.Add(this.label115);
            groupBox3.Controls.Add(this.labelr1_5);
            groupBox3.Controls.Add(this.label117);
            groupBox3.Controls.Add(this.checkBoxr1_6);
            groupBox3.Controls.Add(this.labelr1_6);
            groupBox3.Controls.Add(this.label113);
            groupBox3.Controls.Add(this.checkBoxr1_7);
            groupBox3.Controls.Add(this.labelr1_7);
            groupBox3.Controls.Add(this.label111);
            groupBox3.Controls.Add(this.labelr1_8);
            groupBox3.Controls.Add(this.label109);
            groupBox3.Controls.Add(this.labelr1_9);
            groupBox3.Controls.Add(this.label106);
            groupBox3.Controls.Add(this.labelr1_10);
            groupBox3.Controls.Add(this.label102);
            groupBox3.Controls.Add(this.label104);
            groupBox3.Controls.Add(this.labelr1_13);
            groupBox3.Controls.Add(this.label98);
            groupBox3.Controls.Add(this.label97);
            groupBox3.Controls.Add(this.label94);
            groupBox3.Controls.Add(this.label81);
            groupBox3.Controls.Add(this.label80);
            groupBox3.Controls.Add(this.label63);
            groupBox3.Controls.Add(this.textBoxRegister1);
            groupBox3.Controls.Add(this.labelRegister1);
            groupBox3.ForeColor = System.Drawing.SystemColors.WindowText;
            groupBox3.Location = new System.Drawing.Point(6, 12);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(156, 328);
            groupBox3.TabIndex = 118;
            groupBox3.TabStop = false;
            // checkBoxr1_4
            this.checkBoxr1_4.AutoSize = true;
            this.checkBoxr1_4.Location = new System.Drawing.Point(119, 223);
            this.checkBoxr1_4.Name = "checkBoxr1_4";
            this.checkBoxr1_4.Size = new System.Drawing.Size(38, 21);
            this.checkBoxr1_4.TabIndex = 136;
            this.checkBoxr1_4.Text = "0";
            this.checkBoxr1_4.UseVisualStyleBackColor = true;
            this.checkBoxr1_4.Visible = false;
            this.checkBoxr1_4.CheckedChanged += new System.EventHandler(this.checkBoxr1_4_CheckedChanged);
            // checkBoxr1_8
            this.checkBoxr1_8.AutoSize = true;
            this.checkBoxr1_8.Location = new System.Drawing.Point(119, 161);
            this.checkBoxr1_8.Name = "checkBoxr1_8";
            this.checkBoxr1_8.Size = new System.Drawing.Size(38, 21);
            this.checkBoxr1_8.TabIndex = 135;
            this.checkBoxr1_8.Text = "0";
            this.checkBoxr1_8.UseVisualStyleBackColor = true;
            this.checkBoxr1_8.Visible = false;
            this.checkBoxr1_8.CheckedChanged += new System.EventHandler(this.checkBoxr1_8_CheckedChanged);
            // checkBoxr1_9
            this.checkBoxr1_9.AutoSize = true;
            this.checkBoxr1_9.Location = new System.Drawing.Point(119, 146);
            this.checkBoxr1_9.Name = "checkBoxr1_9";
            this.checkBoxr1_9.Size = new System.Drawing.Size(38, 21);
            this.checkBoxr1_9.TabIndex = 134;
            this.checkBoxr1_9.Text = "0";
            this.checkBoxr1_9.UseVisualStyleBackColor = true;
            this.checkBoxr1_9.Visible = false;
            this.checkBoxr1_9.CheckedChanged += new System.EventHandler(this.checkBoxr1_9_CheckedChanged);
            // checkBoxr1_12
            this.checkBoxr1_12.AutoSize = true;
            this.checkBoxr1_12.Location = new System.Drawing.Point(119, 99);
            this.checkBoxr1_12.Name = "checkBoxr1_12";
            this.checkBoxr1_12.Size = new System.Drawing.Size(38, 21);
            this.checkBoxr1_12.TabIndex = 133;
            this.checkBoxr1_12.Text = "0";
            this.checkBoxr1_12.UseVisualStyleBackColor = true;
            this.checkBoxr1_12.Visible = false;
            this.checkBoxr1_12.CheckedChanged += new System.EventHandler(this.checkBoxr1_12_CheckedChanged);
            // checkBoxr1_13
            this.checkBoxr1_13.AutoSize = true;
            this.checkBoxr1_13.Location = new System.Drawing.Point(119, 84);
            this.checkBoxr1_13.Name = "checkBoxr1_13";
            this.checkBoxr1_13.Size = new System.Drawing.Size(38, 21);
            this.checkBoxr1_13.TabIndex = 132;
            this.checkBoxr1_13.Text = "0";
            this.checkBoxr1_13.UseVisualStyleBackColor = true;
            this.checkBoxr1_13.Visible = false;
            this.checkBoxr1_13.CheckedChanged += new System.EventHandler(this.checkBoxr1_13_CheckedChanged);
            // checkBoxr1_10
            this.checkBoxr1_10.AutoSize = true;
            this.checkBoxr1_10.Location = new System.Drawing.Point(119, 131);
            this.checkBoxr1_10.Name = "checkBoxr1_10";
            this.checkBoxr1_10.Size = new System.Drawing.Size(38, 21);
            this.checkBoxr1_10.TabIndex = 131;
            this.checkBoxr1_10.Text = "0";
            this.checkBoxr1_10.UseVisualStyleBackColor = true;
            this.checkBoxr1_10.CheckedChanged += new System.EventHandler(this.checkBoxr1_10_CheckedChanged);
            // checkBoxr1_11
            this.checkBoxr1_11.AutoSize = true;
            this.checkBoxr1_11.Location = new System.Drawing.Point(119, 116);
            this.checkBoxr1_11.Name = "checkBoxr1_11";
            this.checkBoxr1_11.Size = new System.Drawing.Size(38, 21);
            this.checkBoxr1_11.TabIndex = 130;
            this.checkBoxr1_11.Text = "0";
            this.checkBoxr1_11.UseVisualStyleBackColor = true;
            this.checkBoxr1_11.Visible = false;
            this.checkBoxr1_11.CheckedChanged += new System.EventHandler(this.checkBoxr1_11_CheckedChanged);
            // checkBoxr1_14
            this.checkBoxr1_14.AutoSize = true;
            this.checkBoxr1_14.Location = new System.Drawing.Point(119, 69);
            this.checkBoxr1_14.Name = "checkBoxr1_14";
            this.checkBoxr1_14.Size = new System.Drawing.Size(38, 21);
            this.checkBoxr1_14.TabIndex = 129;
            this.checkBoxr1_14.Text = "0";
            this.checkBoxr1_14.UseVisualStyleBackColor = true;
            this.checkBoxr1_14.Visible = false;
            this.checkBoxr1_14.CheckedChanged += new System.EventHandler(this.checkBoxr1_14_CheckedChanged);
            // checkBoxr1_15
            this.checkBoxr1_15.AutoSize = true;
            this.checkBoxr1_15.Location = new System.Drawing.Point(119, 54);
            this.checkBoxr1_15.Name = "checkBoxr1_15";
            this.checkBoxr1_15.Size = new System.Drawing.Size(38, 21);
            this.checkBoxr1_15.TabIndex = 128;
            this.checkBoxr1_15.Text = "0";
            this.checkBoxr1_15.UseVisualStyleBackColor = true;
            this.checkBoxr1_15.Visible = false;
            this.checkBoxr1_15.CheckedChanged += new System.EventHandler(this.checkBoxr1_15_CheckedChanged);
            // checkBoxr1_0
            this.checkBoxr1_0.AutoSize = true;
            this.checkBoxr1_0.Location = new System.Drawing.Point(119, 285);
            this.checkBoxr1_0.Name = "checkBoxr1_0";
            this.checkBoxr1_0.Size = new System.Drawing.Size(38, 21);
            this.checkBoxr1_0.TabIndex = 127;
            this.checkBoxr1_0.Text = "0";
            this.checkBoxr1_0.UseVisualStyleBackColor = true;
            this.checkBoxr1_0.Visible = false;
            this.checkBoxr1_0.CheckedChanged += new System.EventHandler(this.checkBoxr1_0_CheckedChanged);
            // checkBoxr1_1
            this.checkBoxr1_1.AutoSize = true;
            this.checkBoxr1_1.Location = new System.Drawing.Point(119, 270);
            this.checkBoxr1_1.Name = "checkBoxr1_1";
            this.checkBoxr1_1.Size = new System.Drawing.Size(38, 21);
            this.checkBoxr1_1.TabIndex = 126;
            this.checkBoxr1_1.Text = "0";
            this.checkBoxr1_1.UseVisualStyleBackColor = true;
            this.checkBoxr1_1.Visible = false;
            this.checkBoxr1_1.CheckedChanged += new System.EventHandler(this.checkBoxr1_1_CheckedChanged);
            // checkBoxr1_5
            this.checkBoxr1_5.AutoSize = true;
            this.checkBoxr1_5.Location = new System.Drawing.Point(119, 208);
            this.checkBoxr1_5.Name = "checkBoxr1_5";
            this.checkBoxr1_5.Size = new System.Drawing.Size(38, 21);
            this.checkBoxr1_5.TabIndex = 124;
            this.checkBoxr1_5.Text = "0";
            this.checkBoxr1_5.UseVisualStyleBackColor = true;
            this.checkBoxr1_5.Visible = false;
            this.checkBoxr1_5.CheckedChanged += new System.EventHandler(this.checkBoxr1_5_CheckedChanged);
            // buttonRegister1_set
            this.buttonRegister1_set.Location = new System.Drawing.Point(44, 302);
            this.buttonRegister1_set.Name = "buttonRegister1_set";
            this.buttonRegister1_set.Size = new System.Drawing.Size(69, 20);
            this.buttonRegister1_set.TabIndex = 123;
            this.buttonRegister1_set.Text = "Set";
            this.buttonRegister1_set.UseVisualStyleBackColor = true;
            this.buttonRegister1_set.Click += new System.EventHandler(this.buttonRegister1_set_Click);
            // labelr1_11
            this.labelr1_11.AutoSize = true;
            this.labelr1_11.Font = new System.Drawing.Font("Arial", 8F);
            this.labelr1_11.Location = new System.Drawing.Point(27, 117);
            this.labelr1_11.Name = "labelr1_11";
            this.labelr1_11.Size = new System.Drawing.Size(69, 16);
            this.labelr1_11.TabIndex = 122;
            this.labelr1_11.Text = "Reversed";
            // labelr1_14
            this.labelr1_14.AutoSize = true;
            this.labelr1_14.Font = new System.Drawing.Font("Arial", 8F);
            this.labelr1_14.Location = new System.Drawing.Point(27, 70);
            this.labelr1_14.Name = "labelr1_14";
            this.labelr1_14.Size = new System.Drawing.Size(69, 16);
            this.labelr1_14.TabIndex = 121;
            this.labelr1_14.Text = "Reversed";
            // labelr1_15
            this.labelr1_15.AutoSize = true;
            this.labelr1_15.Font = new System.Drawing.Font("Arial", 8F);
            this.labelr1_15.Location = new System.Drawing.Point(27, 55);
            this.labelr1_15.Name = "labelr1_15";
            this.labelr1_15.Size = new System.Drawing.Size(69, 16);
            this.labelr1_15.TabIndex = 120;
            this.labelr1_15.Text = "Reversed";
            // labelr1_12
            this.labelr1_12.AutoSize = true;
            this.labelr1_12.Font = new System.Drawing.Font("Arial", 8F);
            this.labelr1_12.Location = new System.Drawing.Point(27, 99);
            this.labelr1_12.Name = "labelr1_12";
            this.labelr1_12.Size = new System.Drawing.Size(69, 16);
            this.labelr1_12.TabIndex = 101;
            this.labelr1_12.Text = "Reversed";
            // label108
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(5, 98);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(24, 17);
            this.label108.TabIndex = 100;
            this.label108.Text = "12";
            // labelr1_0
            this.labelr1_0.AutoSize = true;
            this.labelr1_0.Font = new System.Drawing.Font("Arial", 8F);
            this.labelr1_0.Location = new System.Drawing.Point(27, 285);
            this.labelr1_0.Name = "labelr1_0";
            this.labelr1_0.Size = new System.Drawing.Size(69, 16);
            this.labelr1_0.TabIndex = 48;
            this.labelr1_0.Text = "Reversed";
            // label119
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(8, 285);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(16, 17);
            this.label119.TabIndex = 47;
            this.label119.Text = "0";
            // labelr1_1
            this.labelr1_1.AutoSize = true;
            this.labelr1_1.Font = new System.Drawing.Font("Arial", 8F);
            this.labelr1_1.Location = new System.Drawing.Point(27, 270);
            this.labelr1_1.Name = "labelr1_1";
            this.labelr1_1.Size = new System.Drawing.Size(69, 16);
            this.labelr1_1.TabIndex = 45;
            this.labelr1_1.Text = "Reversed";
            // label121
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(8, 269);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(16, 17);
            this.label121.TabIndex = 44;
            this.label121.Text = "1";
            // checkBoxr1_2
            this.checkBoxr1_2.AutoSize = true;
            this.checkBoxr1_2.Location = new System.Drawing.Point(119, 255);
            this.checkBoxr1_2.Name = "checkBoxr1_2";
            this.checkBoxr1_2.Size = new System.Drawing.Size(38, 21);
            this.checkBoxr1_2.TabIndex = 43;
            this.checkBoxr1_2.Text = "0";
            this.checkBoxr1_2.UseVisualStyleBackColor = true;
            this.checkBoxr1_2.CheckedChanged += new System.EventHandler(this.checkBoxr1_2_CheckedChanged);
            // labelr1_2
            this.labelr1_2.AutoSize = true;
            this.labelr1_2.Font = new System.Drawing.Font("Arial", 8F);
            this.labelr1_2.Location = new System.Drawing.Point(27, 256);
            this.labelr1_2.Name = "labelr1_2";
            this.labelr1_2.Size = new System.Drawing.Size(117, 16);
            this.labelr1_2.TabIndex = 42;
            this.labelr1_2.Text = "PhaseLoseWnEn";
            // label123
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(8, 254);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(16, 17);
            this.label123.TabIndex = 41;
            this.label123.Text = "2";
            // checkBoxr1_3
            this.checkBoxr1_3.AutoSize = true;
            this.checkBoxr1_3.Location = new System.Drawing.Point(119, 240);
            this.checkBoxr1_3.Name = "checkBoxr1_3";
            this.checkBoxr1_3.Size = new System.Drawing.Size(38, 21);
            this.checkBoxr1_3.TabIndex = 40;
            this.checkBoxr1_3.Text = "0";
            this.checkBoxr1_3.UseVisualStyleBackColor = true;
            this.checkBoxr1_3.CheckedChanged += new System.EventHandler(this.checkBoxr1_3_CheckedChanged);
            // labelr1_3
            this.labelr1_3.AutoSize = true;
            this.labelr1_3.Font = new System.Drawing.Font("Arial", 8F);
            this.labelr1_3.Location = new System.Drawing.Point(27, 241);
            this.labelr1_3.Name = "labelr1_3";
            this.labelr1_3.Size = new System.Drawing.Size(71, 16);
            this.labelr1_3.TabIndex = 39;
            this.labelr1_3.Text = "SagWnEn";
            // label125
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(8, 239);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(16, 17);
            this.label125.TabIndex = 38;
            this.label125.Text = "3";
            // labelr1_4
            this.labelr1_4.AutoSize = true;
            this.labelr1_4.Font = new System.Drawing.Font("Arial", 8F);
            this.labelr1_4.Location = new System.Drawing.Point(27, 225);
            this.labelr1_4.Name = "labelr1_4";
            this.labelr1_4.Size = new System.Drawing.Size(69, 16);
            this.labelr1_4.TabIndex = 36;
            this.labelr1_4.Text = "Reversed";
            // label115
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(8, 224);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(16, 17);
            this.label115.TabIndex = 35;
            this.label115.Text = "4";
            // labelr1_5
            this.labelr1_5.AutoSize = true;
            this.labelr1_5.Font = new System.Drawing.Font("Arial", 8F);
            this.labelr1_5.Location = new System.Drawing.Point(27, 210);
            this.labelr1_5.Name = "labelr1_5";
            this.labelr1_5.Size = new System.Drawing.Size(69, 16);
            this.labelr1_5.TabIndex = 33;
            this.labelr1_5.Text = "Reversed";
            // label117
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(8, 209);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(16, 17);
            this.label117.TabIndex = 32;
            this.label117.Text = "5";
            // checkBoxr1_6
            this.checkBoxr1_6.AutoSize = true;
            this.checkBoxr1_6.Location = new System.Drawing.Point(119, 193);
            this.checkBoxr1_6.Name = "checkBoxr1_6";
            this.checkBoxr1_6.Size = new System.Drawing.Size(38, 21);
            this.checkBoxr1_6.TabIndex = 31;
            this.checkBoxr1_6.Text = "0";
            this.checkBoxr1_6.UseVisualStyleBackColor = true;
            this.checkBoxr1_6.CheckedChanged += new System.EventHandler(this.checkBoxr1_6_CheckedChanged);
            // labelr1_6
            this.labelr1_6.AutoSize = true;
            this.labelr1_6.Font = new System.Drawing.Font("Arial", 8F);
            this.labelr1_6.Location = new System.Drawing.Point(27, 195);
            this.labelr1_6.Name = "labelr1_6";
            this.labelr1_6.Size = new System.Drawing.Size(74, 16);
            this.labelr1_6.TabIndex = 30;
            this.labelr1_6.Text = "IRevWnEn";
            // label113
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(8, 194);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(16, 17);
            this.label113.TabIndex = 29;
            this.label113.Text = "6";
            // checkBoxr1_7
            this.checkBoxr1_7.AutoSize = true;
            this.checkBoxr1_7.Location = new System.Drawing.Point(119, 178);
            this.checkBoxr1_7.Name = "checkBoxr1_7";
            this.checkBoxr1_7.Size = new System.Drawing.Size(38, 21);
            this.checkBoxr1_7.TabIndex = 28;
            this.checkBoxr1_7.Text = "0";
            this.checkBoxr1_7.UseVisualStyleBackColor = true;
            this.checkBoxr1_7.CheckedChanged += new System.EventHandler(this.checkBoxr1_7_CheckedChanged);
            // labelr1_7
            this.labelr1_7.AutoSize = true;
            this.labelr1_7.Font = new System.Drawing.Font("Arial", 8F);
            this.labelr1_7.Location = new System.Drawing.Point(27, 180);
            this.labelr1_7.Name = "labelr1_7";
            this.labelr1_7.Size = new System.Drawing.Size(80, 16);
            this.labelr1_7.TabIndex = 27;
            this.labelr1_7.Text = "URevWnEn";
            // label111
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(8, 179);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(16, 17);
            this.label111.TabIndex = 26;
            this.label111.Text = "7";
            // labelr1_8
            this.labelr1_8.AutoSize = true;
            this.labelr1_8.Font = new System.Drawing.Font("Arial", 8F);
            this.labelr1_8.Location = new System.Drawing.Point(27, 162);
            this.labelr1_8.Name = "labelr1_8";
            this.labelr1_8.Size = new System.Drawing.Size(69, 16);
            this.labelr1_8.TabIndex = 25;
            this.labelr1_8.Text = "Reversed";
            // label109
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(8, 161);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(16, 17);
            this.label109.TabIndex = 23;
            this.label109.Text = "8";
            // labelr1_9
            this.labelr1_9.AutoSize = true;
            this.labelr1_9.Font = new System.Drawing.Font("Arial", 8F);
            this.labelr1_9.Location = new System.Drawing.Point(27, 147);
            this.labelr1_9.Name = "labelr1_9";
            this.labelr1_9.Size = new System.Drawing.Size(69, 16);
            this.labelr1_9.TabIndex = 21;
            this.labelr1_9.Text = "Reversed";
            // label106
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(8, 147);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(16, 17);
            this.label106.TabIndex = 20;
            this.label106.Text = "9";
            // labelr1_10
            this.labelr1_10.AutoSize = true;
            this.labelr1_10.Font = new System.Drawing.Font("Arial", 8F);
            this.labelr1_10.Location = new System.Drawing.Point(27, 132);
            this.labelr1_10.Name = "labelr1_10";
            this.labelr1_10.Size = new System.Drawing.Size(71, 16);
            this.labelr1_10.TabIndex = 18;
            this.labelr1_10.Text = "CS2ErrEn";
            // label102
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(5, 132);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(24, 17);
            this.label102.TabIndex = 17;
            this.label102.Text = "10";
            // label104
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(5, 116);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(23, 17);
            this.label104.TabIndex = 14;
            this.label104.Text = "11";
            // labelr1_13
            this.labelr1_13.AutoSize = true;
            this.labelr1_13.Font = new System.Drawing.Font("Arial", 8F);
            this.labelr1_13.Location = new System.Drawing.Point(27, 84);
            this.labelr1_13.Name = "labelr1_13";
            this.labelr1_13.Size = new System.Drawing.Size(69, 16);
            this.labelr1_13.TabIndex = 13;
            this.labelr1_13.Text = "Reversed";
            // label98
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(5, 83);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(24, 17);
            this.label98.TabIndex = 11;
            this.label98.Text = "13";
            // label97
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(5, 68);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(24, 17);
            this.label97.TabIndex = 8;
            this.label97.Text = "14";
            // label94
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(5, 54);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(24, 17);
            this.label94.TabIndex = 5;
            this.label94.Text = "15";
            // label81
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(114, 42);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(42, 17);
            this.label81.TabIndex = 4;
            this.label81.Text = "State";
            // label80
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(27, 40);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(47, 17);
            this.label80.TabIndex = 3;
            this.label80.Text = "Name";
            // label63
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(5, 40);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(25, 17);
            this.label63.TabIndex = 2;
            this.label63.Text = "Bit";
            // textBoxRegister1
            this.textBoxRegister1.Location = new System.Drawing.Point(109, 16);
            this.textBoxRegister1.Name = "textBoxRegister1";
            this.textBoxRegister1.ReadOnly = true;
            this.textBoxRegister1.Size = new System.Drawing.Size(42, 24);
            this.textBoxRegister1.TabIndex = 1;
            // labelRegister1
            this.labelRegister1.AutoSize = true;
            this.labelRegister1.Font = new System.Drawing.Font("Arial", 8.5F);
            this.labelRegister1.Location = new System.Drawing.Point(2, 19);
            this.labelRegister1.Name = "labelRegister1";
            this.labelRegister1.Size = new System.Drawing.Size(115, 17);
            this.labelRegister1.TabIndex = 0;
            this.labelRegister1.Text = "FuncEn0[0x03]=";


            // groupBoxIRQ0MergeConfiguration
            groupBoxIRQ0MergeConfiguration.Controls.Add(this.buttonIRQ0Merge_set);
            groupBoxIRQ0MergeConfiguration.Controls.Add(this.checkBoxr3_0);
            groupBoxIRQ0MergeConfiguration.Controls.Add(this.label164);
            groupBoxIRQ0MergeConfiguration.Controls.Add(this.label197);
            groupBoxIRQ0MergeConfiguration.Controls.Add(this.label165);
            groupBoxIRQ0MergeConfiguration.Controls.Add(this.textBoxIRQ0Merge);
            groupBoxIRQ0MergeConfiguration.Controls.Add(this.checkBoxr3_1);
            groupBoxIRQ0MergeConfiguration.Controls.Add(this.label196);
            groupBoxIRQ0MergeConfiguration.Controls.Add(this.label166);
            groupBoxIRQ0MergeConfiguration.Controls.Add(this.label195);
            groupBoxIRQ0MergeConfiguration.Controls.Add(this.label167);
            groupBoxIRQ0MergeConfiguration.Controls.Add(this.label194);
            groupBoxIRQ0MergeConfiguration.Controls.Add(this.label168);
            groupBoxIRQ0MergeConfiguration.Controls.Add(this.label169);
            groupBoxIRQ0MergeConfiguration.ForeColor = System.Drawing.Color.Blue;
            groupBoxIRQ0MergeConfiguration.Location = new System.Drawing.Point(7, 228);
            groupBoxIRQ0MergeConfiguration.Name = "groupBoxIRQ0MergeConfiguration";
            groupBoxIRQ0MergeConfiguration.Size = new System.Drawing.Size(202, 169);
            groupBoxIRQ0MergeConfiguration.TabIndex = 5;
            groupBoxIRQ0MergeConfiguration.TabStop = false;
            groupBoxIRQ0MergeConfiguration.Text = "IRQ0 Merge Configuation";
            groupBoxIRQ0MergeConfiguration.UseCompatibleTextRendering = true;
            // buttonIRQ0Merge_set
            this.buttonIRQ0Merge_set.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonIRQ0Merge_set.Location = new System.Drawing.Point(50, 141);
            this.buttonIRQ0Merge_set.Name = "buttonIRQ0Merge_set";
            this.buttonIRQ0Merge_set.Size = new System.Drawing.Size(69, 20);
            this.buttonIRQ0Merge_set.TabIndex = 120;
            this.buttonIRQ0Merge_set.Text = "Set";
            this.buttonIRQ0Merge_set.UseVisualStyleBackColor = true;
            this.buttonIRQ0Merge_set.Click += new System.EventHandler(this.buttonIRQ0Merge_set_Click);
            // checkBoxr3_0
            this.checkBoxr3_0.AutoSize = true;
            this.checkBoxr3_0.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBoxr3_0.Location = new System.Drawing.Point(127, 123);
            this.checkBoxr3_0.Name = "checkBoxr3_0";
            this.checkBoxr3_0.Size = new System.Drawing.Size(38, 21);
            this.checkBoxr3_0.TabIndex = 119;
            this.checkBoxr3_0.Text = "0";
            this.checkBoxr3_0.UseVisualStyleBackColor = true;
            this.checkBoxr3_0.CheckedChanged += new System.EventHandler(this.checkBoxr3_0_CheckedChanged);
            // label164
            this.label164.AutoSize = true;
            this.label164.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label164.Location = new System.Drawing.Point(49, 122);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(73, 17);
            this.label164.TabIndex = 48;
            this.label164.Text = "IRQ1_OR";
            // label197
            this.label197.AutoSize = true;
            this.label197.Font = new System.Drawing.Font("Arial", 8.5F);
            this.label197.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label197.Location = new System.Drawing.Point(25, 22);
            this.label197.Name = "label197";
            this.label197.Size = new System.Drawing.Size(140, 17);
            this.label197.TabIndex = 0;
            this.label197.Text = "IRQ0MergeCfg[0x0f]";
            // label165
            this.label165.AutoSize = true;
            this.label165.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label165.Location = new System.Drawing.Point(12, 119);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(16, 17);
            this.label165.TabIndex = 47;
            this.label165.Text = "0";
            // textBoxIRQ0Merge
            this.textBoxIRQ0Merge.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxIRQ0Merge.Location = new System.Drawing.Point(43, 40);
            this.textBoxIRQ0Merge.Name = "textBoxIRQ0Merge";
            this.textBoxIRQ0Merge.ReadOnly = true;
            this.textBoxIRQ0Merge.Size = new System.Drawing.Size(75, 24);
            this.textBoxIRQ0Merge.TabIndex = 1;
            this.textBoxIRQ0Merge.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // checkBoxr3_1
            this.checkBoxr3_1.AutoSize = true;
            this.checkBoxr3_1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBoxr3_1.Location = new System.Drawing.Point(127, 102);
            this.checkBoxr3_1.Name = "checkBoxr3_1";
            this.checkBoxr3_1.Size = new System.Drawing.Size(38, 21);
            this.checkBoxr3_1.TabIndex = 46;
            this.checkBoxr3_1.Text = "0";
            this.checkBoxr3_1.UseVisualStyleBackColor = true;
            this.checkBoxr3_1.CheckedChanged += new System.EventHandler(this.checkBoxr3_1_CheckedChanged);
            // label196
            this.label196.AutoSize = true;
            this.label196.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label196.Location = new System.Drawing.Point(10, 69);
            this.label196.Name = "label196";
            this.label196.Size = new System.Drawing.Size(25, 17);
            this.label196.TabIndex = 2;
            this.label196.Text = "Bit";
            // label166
            this.label166.AutoSize = true;
            this.label166.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label166.Location = new System.Drawing.Point(47, 103);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(83, 17);
            this.label166.TabIndex = 45;
            this.label166.Text = "WARN_OR";
            // label195
            this.label195.AutoSize = true;
            this.label195.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label195.Location = new System.Drawing.Point(49, 69);
            this.label195.Name = "label195";
            this.label195.Size = new System.Drawing.Size(47, 17);
            this.label195.TabIndex = 3;
            this.label195.Text = "Name";
            // label167
            this.label167.AutoSize = true;
            this.label167.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label167.Location = new System.Drawing.Point(12, 104);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(16, 17);
            this.label167.TabIndex = 44;
            this.label167.Text = "1";
            // label194
            this.label194.AutoSize = true;
            this.label194.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label194.Location = new System.Drawing.Point(119, 69);
            this.label194.Name = "label194";
            this.label194.Size = new System.Drawing.Size(42, 17);
            this.label194.TabIndex = 4;
            this.label194.Text = "State";
            // label168
            this.label168.AutoSize = true;
            this.label168.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label168.Location = new System.Drawing.Point(47, 88);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(71, 17);
            this.label168.TabIndex = 42;
            this.label168.Text = "Reversed";
            // label169
            this.label169.AutoSize = true;
            this.label169.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label169.Location = new System.Drawing.Point(11, 88);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(37, 17);
            this.label169.TabIndex = 41;
            this.label169.Text = "2-15";
            groupBoxInterruptEMMStatus.Controls.Add(this.labelIMS_r4);
            groupBoxInterruptEMMStatus.Controls.Add(this.textBoxIEMMS4);
            groupBoxInterruptEMMStatus.Controls.Add(this.labelIMS_r3);
            groupBoxInterruptEMMStatus.Controls.Add(this.textBoxIEMMS3);
            groupBoxInterruptEMMStatus.Controls.Add(this.labelIMS_r2);
            groupBoxInterruptEMMStatus.Controls.Add(this.textBoxIEMMS2);
            groupBoxInterruptEMMStatus.Controls.Add(this.buttonIEMMSRead);
            groupBoxInterruptEMMStatus.Controls.Add(this.labelIMS_r1);
            groupBoxInterruptEMMStatus.Controls.Add(this.buttonIEMMSView);
            groupBoxInterruptEMMStatus.Controls.Add(this.textBoxIEMMS1);
            groupBoxInterruptEMMStatus.ForeColor = System.Drawing.Color.Blue;
            groupBoxInterruptEMMStatus.Location = new System.Drawing.Point(6, 54);
            groupBoxInterruptEMMStatus.Name = "groupBoxInterruptEMMStatus";
            groupBoxInterruptEMMStatus.Size = new System.Drawing.Size(203, 168);
            groupBoxInterruptEMMStatus.TabIndex = 4;
            groupBoxInterruptEMMStatus.TabStop = false;
            groupBoxInterruptEMMStatus.Text = "Interrupt  ＆ EMM Status";
            // labelIMS_r4
            this.labelIMS_r4.AutoSize = true;
            this.labelIMS_r4.Font = new System.Drawing.Font("Arial", 8F);
            this.labelIMS_r4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelIMS_r4.Location = new System.Drawing.Point(2, 89);
            this.labelIMS_r4.Name = "labelIMS_r4";
            this.labelIMS_r4.Size = new System.Drawing.Size(119, 16);
            this.labelIMS_r4.TabIndex = 35;
            this.labelIMS_r4.Text = "EnStatus1[0x96]=";
            // textBoxIEMMS4
            this.textBoxIEMMS4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxIEMMS4.Location = new System.Drawing.Point(138, 87);
            this.textBoxIEMMS4.Name = "textBoxIEMMS4";
            this.textBoxIEMMS4.ReadOnly = true;
            this.textBoxIEMMS4.Size = new System.Drawing.Size(44, 24);
            this.textBoxIEMMS4.TabIndex = 36;
            // labelIMS_r3
            this.labelIMS_r3.AutoSize = true;
            this.labelIMS_r3.Font = new System.Drawing.Font("Arial", 8F);
            this.labelIMS_r3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelIMS_r3.Location = new System.Drawing.Point(2, 67);
            this.labelIMS_r3.Name = "labelIMS_r3";
            this.labelIMS_r3.Size = new System.Drawing.Size(119, 16);
            this.labelIMS_r3.TabIndex = 33;
            this.labelIMS_r3.Text = "EnStatus0[0x95]=";
            // textBoxIEMMS3
            this.textBoxIEMMS3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxIEMMS3.Location = new System.Drawing.Point(138, 64);
            this.textBoxIEMMS3.Name = "textBoxIEMMS3";
            this.textBoxIEMMS3.ReadOnly = true;
            this.textBoxIEMMS3.Size = new System.Drawing.Size(44, 24);
            this.textBoxIEMMS3.TabIndex = 34;
            // labelIMS_r2
            this.labelIMS_r2.AutoSize = true;
            this.labelIMS_r2.Font = new System.Drawing.Font("Arial", 8F);
            this.labelIMS_r2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelIMS_r2.Location = new System.Drawing.Point(2, 44);
            this.labelIMS_r2.Name = "labelIMS_r2";
            this.labelIMS_r2.Size = new System.Drawing.Size(125, 16);
            this.labelIMS_r2.TabIndex = 27;
            this.labelIMS_r2.Text = "SysStatus0[0x02]=";
            // textBoxIEMMS2
            this.textBoxIEMMS2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxIEMMS2.Location = new System.Drawing.Point(138, 41);
            this.textBoxIEMMS2.Name = "textBoxIEMMS2";
            this.textBoxIEMMS2.ReadOnly = true;
            this.textBoxIEMMS2.Size = new System.Drawing.Size(44, 24);
            this.textBoxIEMMS2.TabIndex = 28;
            // buttonIEMMSRead
            this.buttonIEMMSRead.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonIEMMSRead.Location = new System.Drawing.Point(26, 113);
            this.buttonIEMMSRead.Name = "buttonIEMMSRead";
            this.buttonIEMMSRead.Size = new System.Drawing.Size(119, 22);
            this.buttonIEMMSRead.TabIndex = 23;
            this.buttonIEMMSRead.Text = "Read";
            this.buttonIEMMSRead.UseVisualStyleBackColor = true;
            this.buttonIEMMSRead.Click += new System.EventHandler(this.buttonIEMMSRead_Click);
            // labelIMS_r1
            this.labelIMS_r1.AutoSize = true;
            this.labelIMS_r1.Font = new System.Drawing.Font("Arial", 8F);
            this.labelIMS_r1.ForeColor = System.Drawing.SystemColors.WindowText;
        }
    }
}
