/*
 * Configures and inspects a metering chip board from the main form over RS-485, using DL/T
 * 645-style frames: a 0x68-delimited header holding the six-byte meter ID, then control and length
 * bytes, payload bytes offset by +0x33, a modulo-256 checksum counted from the first 0x68, and a
 * closing 0x16. Register access goes through DL645ReadReg and DL645WriteReg, and board items go
 * through DL645BoardItem; each outcome is appended to richTextBoxStatus, with error lines in red.
 * Two pieces of form state steer every frame: meterid_array addresses it, and Chip_PN selects
 * chip-specific paths. Those paths include the 0x55AA and 0x0000 writes to 0x7F around 90E32AS
 * configuration writes, and the checksum refresh by AutoCS on other chips. The register tab lists
 * registers from reg_def.txt and reads address ranges into a text box. It can export that text and
 * import the same line format back as register writes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ATM90EXXGUI
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Disables its own button while it runs and enables it again on both exit paths. It parses
        /// the meter constant and, on chips other than 90E26, derives a 32-bit value from the
        /// constant and the UIScale scaling. The high word of that value goes to register 0x0031
        /// and the low word to 0x0032.
        /// </summary>
        private void buttonMeterConstantSet_Click(object sender, EventArgs e)
        {    
            buttonMeterConstantSet.Enabled = false;
            string tData = "";
            int RichTextboxLocation = 0;
            // A blank or non-numeric combo text shows the message and enables the button again.
            int meterConstant = 0;
            try
            {
                meterConstant = Convert.ToInt32(comboBoxMeterConstant.Text);
            }
            catch
            {
                MessageBox.Show("Please correctly input the parameters!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                buttonMeterConstantSet.Enabled = true;
                return;
            }
            // On 90E26 nothing is written, yet the success message below is still shown. Elsewhere
            // the message tells whether both constant writes were acknowledged.
            bool ok = true;
            if (Chip_PN != "90E26")
            {
                // The low byte of UIScale is the voltage scaling index and the high byte is the
                // current index. Index 4 gives a factor of 1, index 5 gives 2, and index 3 gives
                // 0.5, since the factor is 2 raised to (index - 4).
                ushort UIScaleReg = ReadUIScale();
                ushort vScaling = (ushort)(UIScaleReg & 0x00FF);
                ushort iScaling = (ushort)((UIScaleReg >> 8) & 0x00FF);
                double voltageScaling = Math.Pow(2, vScaling - 4);
                double currentScaling = Math.Pow(2, iScaling - 4);
                uint tempD = 0;
                if (Chip_PN == "90E32AS")
                {
                    // Example: a constant of 3200 with both indexes at 4 gives 4.5e11 / 3200 =
                    // 140625000 = 0x0861C468. So 0x0861 goes to 0x0031 and 0xC468 goes to 0x0032.
                    // A larger scaling factor shrinks the value in proportion.
                    tempD = (uint)((4.5 * (Math.Pow(10, 11))) / meterConstant / voltageScaling / currentScaling);
                    // On 90E32AS the two constant writes sit between a 0x55AA write and a 0x0000
                    // write to 0x007F, the same bracket that DL645WriteCheckBoxBits uses. Neither
                    // bracket write affects ok.
                    DL645WriteReg(0x007F, 0x55AA);
                }
                else
                {
                    tempD = (uint)((4.5 * (Math.Pow(10, 11))) / meterConstant / voltageScaling / currentScaling);
                }

                ok = DL645WriteReg(0x0031, (ushort)(tempD >> 16));
                if (Chip_PN != "90E32AS")
                {
                    // On chips other than 90E32AS, each half is followed by AutoCS. For 0x31 and
                    // 0x32 this rewrites the checksum register 0x3B, except on 90E26, which never
                    // reaches this block.
                    AutoCS(0x0031);
                }
                // The call comes before "&& ok", so the low word is still written when the
                // high-word write has already failed.
                ok = DL645WriteReg(0x0032, (ushort)(tempD & 0xFFFF)) && ok;
                if (Chip_PN != "90E32AS")
                {
                    AutoCS(0x0032);
                }
                if (Chip_PN == "90E32AS")
                {
                    DL645WriteReg(0x007F, 0x0000);
                }
            }
            // The coloring selects the range just appended, starting at the length captured before
            // the append, and then collapses the selection to zero length.
            RichTextboxLocation = richTextBoxStatus.Text.Length;
            tData = ok ? "Set meter constant successful!\r\n" : "Set meter constant error!\r\n";
            richTextBoxStatus.AppendText(tData);
            richTextBoxStatus.Select(RichTextboxLocation, tData.Length);
            richTextBoxStatus.SelectionColor = ok ? Color.Green : Color.Red;
            richTextBoxStatus.SelectionLength = 0;
            richTextBoxStatus.Focus();
            buttonMeterConstantSet.Enabled = true;
        }

        /// <summary>
        /// Reads UIScale and shows its two bytes as combo selections, since the list index equals
        /// the scaling index. Each value read must therefore be a valid index in its combo. A
        /// failed read returns 0 and selects index 0 in both combos. The success line is written
        /// regardless, after DL645ReadReg has already logged its own red error line.
        /// </summary>
        private void buttonGetUIScale_Click(object sender, EventArgs e)
        {
            string tData = "";
            int RichTextboxLocation = 0;
            tData = "\r\n";
            richTextBoxStatus.AppendText(tData);
            ushort UIScaleReg = ReadUIScale();

            ushort vScaling = (ushort)(UIScaleReg & 0x00FF);
            ushort iScaling = (ushort)((UIScaleReg >> 8) & 0x00FF);

            comboBoxUScale.SelectedIndex = vScaling;
            comboBoxIScale.SelectedIndex = iScaling;

            RichTextboxLocation = richTextBoxStatus.Text.Length;
            tData = "Get UIScale successful!\r\n";
            richTextBoxStatus.AppendText(tData);
            richTextBoxStatus.Select(RichTextboxLocation, tData.Length);
            richTextBoxStatus.SelectionColor = Color.Green;
            richTextBoxStatus.SelectionLength = 0;
            richTextBoxStatus.Focus();
        }

        /// <summary>
        /// Writes the two combo indexes as a hand-built board-item frame with control 0x04. Its
        /// layout is the one DL645BoardItem produces for a write: the identifier and password bytes
        /// are fixed in the array, and the two data bytes follow them.
        /// </summary>
        private void buttonSetUIScale_Click(object sender, EventArgs e)
        {
            byte vScaling = (byte)comboBoxUScale.SelectedIndex;
            byte iScaling = (byte)comboBoxIScale.SelectedIndex;
            string tData = "";
            int RichTextboxLocation = 0;

            byte[] data_Rx = new byte[12];
            for (int i = 0; i < 12; i++) data_Rx[i] = 0;

            // Byte 12 is the length 8: two identifier bytes, four password bytes and the two
            // scaling bytes. Byte 21 starts at 0 and receives the checksum, and byte 22 ends the
            // frame.
            byte[] data_Tx = { 0xFE, 0xFE, 0xFE, 0x68, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x68, 0x04, 0x08, 0xA3, 0x13, 0x34, 0x44, 0x44, 0x44, 0x00, 0x00, 0x00, 0x16 };
            data_Tx[4] = meterid_array[0];
            data_Tx[5] = meterid_array[1];
            data_Tx[6] = meterid_array[2];
            data_Tx[7] = meterid_array[3];
            data_Tx[8] = meterid_array[4];
            data_Tx[9] = meterid_array[5];
            // Example: voltage index 4 and current index 5 go out as 0x37 and 0x38.
            data_Tx[19] = (byte)((vScaling + 0x33) & 0xFF);
            data_Tx[20] = (byte)((iScaling + 0x33) & 0xFF);
            // SendTemp refers to the same array as data_Tx, so the checksum lands in the frame
            // that is sent. The sum covers bytes 3 to 20 and wraps modulo 256 inside the byte.
            byte[] SendTemp = data_Tx;
            for (int i = 3; i < 21; i++) SendTemp[21] += SendTemp[i];
            RS485Send(SendTemp);

            int t = WaitReplyFromMeter(data_Rx);
            if (t != 0)
            {
                if (ValidDL645Packet(data_Rx, t) == true)
                {
                    // An acknowledgement is exactly 12 bytes long, with control 0x84, which is the
                    // write control with the reply bit set. Anything else falls through to the red
                    // error line.
                    if ((t == 12) && (data_Rx[8] == 0x84))
                    {
                        RichTextboxLocation = richTextBoxStatus.Text.Length;
                        tData = "\r\nSet UIScale successful!\r\n";
                        richTextBoxStatus.AppendText(tData);
                        richTextBoxStatus.Select(RichTextboxLocation, tData.Length);
                        richTextBoxStatus.SelectionColor = Color.Green;
                        richTextBoxStatus.SelectionLength = 0;
                        richTextBoxStatus.Focus();
                        return;
                    }
                }
            }

            RichTextboxLocation = richTextBoxStatus.Text.Length;
            tData = "\r\nSet UIScale error!\r\n";
            richTextBoxStatus.AppendText(tData);
            richTextBoxStatus.Select(RichTextboxLocation, tData.Length);
            richTextBoxStatus.SelectionColor = Color.Red;
            richTextBoxStatus.SelectionLength = 0;
            richTextBoxStatus.Focus();
        }

        private void buttonGetID_Click(object sender, EventArgs e)
        {
            // The query buttonSetCom_Click sends: identifier C032 to the broadcast address, so the
            // board answers whatever its ID is now.
            byte[] data_Rx = new byte[20];
            // The buffer is 20 bytes because DL645BoardItem accepts only a reply of exactly its
            // buffer length. That is 12 bytes of header and identifier, six ID bytes, the checksum
            // and the end byte.
            bool ok = DL645BoardItem(true, 0x01, 0xC032, new byte[0], data_Rx);
            if (ok)
            {
                // As on connect: the six ID bytes sit eight bytes before the end, lowest first,
                // and the box shows the highest byte first.
                for (int i = 0; i < 6; i++) meterid_array[i] = (byte)(data_Rx[data_Rx.Length - 8 + i] - 0x33);
                // Example: stored bytes 0xAB, 0x89, 0x67, 0x45, 0x23, 0x01 display as
                // 0123456789AB.
                textBoxMeterID.Text = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}", meterid_array[5], meterid_array[4], meterid_array[3], meterid_array[2], meterid_array[1], meterid_array[0]);
            }
            AppendStatusResult("Get meter ID", ok);
        }

        private void buttonSetID_Click(object sender, EventArgs e)
        {
            string idText = textBoxMeterID.Text;
            // Only exactly twelve hex digits pass, with no prefix, spaces or trailing newline,
            // because \z anchors the very end of the text.
            if (!System.Text.RegularExpressions.Regex.IsMatch(idText, "^[0-9A-Fa-f]{12}\\z"))
            {
                MessageBox.Show("Please correctly input the meter ID which contains 6 bytes!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // The box shows the highest byte first; meterid_array and the frame keep the lowest
            // first.
            byte[] newID = new byte[6];
            // Example: 0123456789AB gives newID[5] = 0x01 down to newID[0] = 0xAB.
            for (int i = 0; i < 6; i++) newID[5 - i] = Convert.ToByte(idText.Substring(2 * i, 2), 16);
            // The board acknowledges from its old address and then takes the new ID, so later
            // frames must go to the new one.
            bool ok = DL645BoardItem(false, 0x04, 0xC032, newID, new byte[12]);
            // meterid_array changes only after an acknowledgement, so a failed write leaves every
            // later frame addressed to the old ID.
            if (ok) Array.Copy(newID, meterid_array, 6);
            AppendStatusResult("Set meter ID", ok);
        }

        private void buttonPowerModeSet_Click(object sender, EventArgs e)
        {
            // The board drives the PM1:PM0 pins: 11 Normal, 10 Partial Measurement, 01 Detection,
            // 00 Idle, the reverse of the list order.
            byte powerMode = (byte)(3 - comboBoxPowerModeSwitch.SelectedIndex);
            // A write acknowledgement carries no data, so a 12-byte reply buffer is expected, as
            // for every write below. Example: list index 0 sends 3, and index 3 sends 0.
            AppendStatusResult("Set power mode", DL645BoardItem(false, 0x04, 0xE040, new byte[] { powerMode }, new byte[12]));
        }

        private void buttonDMC_Set_Click(object sender, EventArgs e)
        {
            // DetectCtrl: b2:0 power down the positive detectors of l3/l2/l1, b5:3 the negative
            // ones.
            CheckBox[] boxes = { checkBoxDMC_l1positive, checkBoxDMC_l2positive, checkBoxDMC_l3positive, checkBoxDMC_l1negative, checkBoxDMC_l2negative, checkBoxDMC_l3negative };
            ushort[] bits = { 0x0001, 0x0002, 0x0004, 0x0008, 0x0010, 0x0020 };
            // Example: l1 positive and l3 negative checked give 0x0021, written to 0x0010.
            AppendStatusResult("Set detect mode control", DL645WriteCheckBoxBits(0x0010, boxes, bits));
        }

        private void buttonPMMPC_Set_Click(object sender, EventArgs e)
        {
            // PMPwrCtrl (90E32AS only): b0 PMClkLow, b1 MTMS_CLK_GATE, b2 DSP_CLK_GATE,
            // b3 ACTRL_CLK_GATE, b8 PMPwrDownVch; all five set is the reset value 0x010F.
            CheckBox[] boxes = { checkBoxPMMPC_Pmcs, checkBoxPMMPC_Mmbgoc, checkBoxPMMPC_Drbgoc, checkBoxPMMPC_Acbgoc, checkBoxPMMPC_VXcpd };
            // Example: all five boxes checked give 0x010F, and none checked writes 0x0000.
            ushort[] bits = { 0x0001, 0x0002, 0x0004, 0x0008, 0x0100 };
            AppendStatusResult("Set partial measurement mode power control", DL645WriteCheckBoxBits(0x000E, boxes, bits));
        }

        /// <summary>
        /// Writes a register composed from checkboxes (box i sets bits[i]), on 90E32AS between the
        /// 0x7F writes 0x55AA and 0x0000 as the other configuration writes. True when acknowledged.
        /// </summary>
        private bool DL645WriteCheckBoxBits(ushort addr, CheckBox[] boxes, ushort[] bits)
        {
            // The value is built from the boxes alone, not read from the chip first, so every
            // register bit outside bits is written as 0.
            ushort value = 0;
            for (int i = 0; i < boxes.Length; i++) if (boxes[i].Checked) value |= bits[i];
            if (Chip_PN == "90E32AS")
                DL645WriteReg(0x007F, 0x55AA);
            // Only this write decides the result. The closing 0x007F write still runs when this
            // one fails.
            bool ok = DL645WriteReg(addr, value);
            if (Chip_PN == "90E32AS")
                DL645WriteReg(0x007F, 0x0000);
            return ok;
        }

        /// <summary>
        /// The display checkboxes in the bit order of board item E030 (bit i = box i), the order of
        /// buttonParametersSettingAllOn_Click.
        /// </summary>
        private CheckBox[] ParametersSettingBoxes()
        {
            // There are 24 boxes, so the mask fills exactly the three data bytes of item E030.
            return new CheckBox[] {
                checkBoxUrmsA, checkBoxIrmsA, checkBoxPmeanA, checkBoxQmeanA, checkBoxSmeanA, checkBoxPFmeanA,
                checkBoxUrmsB, checkBoxIrmsB, checkBoxPmeanB, checkBoxQmeanB, checkBoxSmeanB, checkBoxPFmeanB,
                checkBoxUrmsC, checkBoxIrmsC, checkBoxPmeanC, checkBoxQmeanC, checkBoxSmeanC, checkBoxPFmeanC,
                checkBoxPmeanT, checkBoxQmeanT, checkBoxSAmeanT, checkBoxSVmeanT, checkBoxPFmeanT, checkBoxFreq };
        }

        private void buttonParametersSettingRead_Click(object sender, EventArgs e)
        {
            // The reply is 17 bytes: 12 bytes of header and identifier, three data bytes, the
            // checksum and the end byte. A reply of any other length counts as a failure.
            byte[] data_Rx = new byte[17];
            bool ok = DL645BoardItem(false, 0x01, 0xE030, new byte[0], data_Rx);
            if (ok)
            {
                // Three data bytes, low byte first, just before the checksum and end byte.
                int items = 0;
                // The byte cast brings each value back into 0–255 before the shift. Example:
                // received bytes 0x34, 0x33, 0x33 give 0x000001, so only checkBoxUrmsA ends up
                // checked.
                for (int i = 0; i < 3; i++) items |= (byte)(data_Rx[12 + i] - 0x33) << (i * 8);
                CheckBox[] boxes = ParametersSettingBoxes();
                // Every box is assigned, so boxes whose bit is 0 are cleared as well, not just
                // left as they were.
                for (int i = 0; i < boxes.Length; i++) boxes[i].Checked = ((items >> i) & 1) == 1;
            }
            AppendStatusResult("Read parameters display setting", ok);
        }

        private void buttonParametersSettingSet_Click(object sender, EventArgs e)
        {
            int items = 0;
            CheckBox[] boxes = ParametersSettingBoxes();
            for (int i = 0; i < boxes.Length; i++) if (boxes[i].Checked) items |= 1 << i;
            // Example: only UrmsA and Freq (bit 23) checked give 0x800001, sent low byte first as
            // 0x01, 0x00, 0x80 before the +0x33 offset.
            byte[] data = { (byte)items, (byte)(items >> 8), (byte)(items >> 16) };
            AppendStatusResult("Set parameters display setting", DL645BoardItem(false, 0x04, 0xE030, data, new byte[12]));
        }

        /// <summary>
        /// Sends one board-item frame laid out as ReadUIScale and buttonSetUIScale_Click lay out
        /// theirs: to the current meter ID (or to the broadcast address), control 0x01 reads the
        /// identifier, control 0x04 writes the password and the data; every byte after the length
        /// carries +0x33. True on a valid reply exactly as long as data_Rx with the reply bit set;
        /// read data then sits just before the checksum, still offset by 0x33.
        /// </summary>
        private bool DL645BoardItem(bool broadcast, byte control, ushort identifier, byte[] data, byte[] data_Rx)
        {
            List<byte> data_Tx = new List<byte> { 0xFE, 0xFE, 0xFE, 0x68 };
            data_Tx.AddRange(broadcast ? new byte[] { 0x99, 0x99, 0x99, 0x99, 0x99, 0x99 } : meterid_array);
            // Byte 12 is a placeholder for the length until the body is complete. Example:
            // identifier 0xC032 goes out as 0x65, 0xF3, and the byte cast wraps a larger sum such
            // as 0xE0 + 0x33 to 0x13.
            data_Tx.AddRange(new byte[] { 0x68, control, 0x00, (byte)((identifier & 0xFF) + 0x33), (byte)((identifier >> 8) + 0x33) });
            if (control == 0x04) data_Tx.AddRange(new byte[] { 0x34, 0x44, 0x44, 0x44 });
            foreach (byte b in data) data_Tx.Add((byte)(b + 0x33));
            // The length counts the bytes after it, because the first 13 bytes run from the
            // preamble through the length byte. Example: a read has 15 bytes at this point, giving
            // 2. Writing the six-byte ID gives 15 + 4 + 6 - 13 = 12.
            data_Tx[12] = (byte)(data_Tx.Count - 13);
            // The checksum covers bytes from the first 0x68 onward.
            byte checkSum = 0;
            for (int i = 3; i < data_Tx.Count; i++) checkSum += data_Tx[i];
            data_Tx.Add(checkSum);
            data_Tx.Add(0x16);
            RS485Send(data_Tx.ToArray());

            int t = WaitReplyFromMeter(data_Rx);
            if (t == 0) return false;
            // A broadcast reply comes from an address not known yet, so only its framing and
            // checksum are checked, as on connect.
            bool valid = broadcast ? ValidMeterIDPacket(data_Rx, t) : ValidDL645Packet(data_Rx, t);
            // Example: a read with control 0x01 needs reply control 0x81, and a write needs 0x84.
            // The length test is how callers choose the reply size they accept.
            return valid && (t == data_Rx.Length) && (data_Rx[8] == (control | 0x80));
        }

        /// <summary>
        /// Appends "what successful!" in green or "what error!" in red to the status box.
        /// </summary>
        private void AppendStatusResult(string what, bool ok)
        {
            // The color is applied by selecting the appended range, whose start is the length
            // captured before the append. The selection is then collapsed to zero length.
            int RichTextboxLocation = richTextBoxStatus.Text.Length;
            string tData = what + (ok ? " successful!\r\n" : " error!\r\n");
            richTextBoxStatus.AppendText(tData);
            richTextBoxStatus.Select(RichTextboxLocation, tData.Length);
            richTextBoxStatus.SelectionColor = ok ? Color.Green : Color.Red;
            richTextBoxStatus.SelectionLength = 0;
            richTextBoxStatus.Focus();
        }

        private void buttonSPM_Enable_Click(object sender, EventArgs e)
        {
            // Writes a fixed value to 0x0004. The outcome shows only in the status line that
            // DL645WriteReg appends itself.
            DL645WriteReg(0x0004, 0xA987);
        }

        private void buttonSPM_Disable_Click(object sender, EventArgs e)
        {
            // Writes 0x0000 to the same register 0x0004 that the enable button sets.
            DL645WriteReg(0x0004, 0x0000);
        }

        private void buttonWT_Set_Click(object sender, EventArgs e)
        {
            // Read-modify-write keeps every other bit of 0x002B. Only bit 10 (0x0400) changes, and
            // nothing is written when the read fails.
            ushort optReg = DL645ReadReg(0x002b);
            if (readRegOk == false) return;
            if (comboBoxWT_WireType.SelectedIndex == 0)
            {
                // Example: a read of 0x0000 becomes 0x0400 for list index 0.
                optReg |= 0x0400;
            }
            else
            {
                // 0xFBFF is 0xFFFF without 0x0400, so any other index clears bit 10 and keeps
                // every other bit.
                optReg &= 0xFBFF;
            }
            DL645WriteReg(0x002b, optReg);
        }

        private void SetRegisterTabDefault()
        {
            // Sets the register tab defaults: address 0000 for both boxes, a read count of 1, and
            // write data 0000.
            textBoxReadAddr.Text = "0000";
            textBoxReadCount.Text = "1";

            textBoxWriteAddr.Text = "0000";
            textBoxWriteData.Text = "0000";
        }

        private void InitialRegisterTabComponents()
        {
            // Shows the 90E32AS access-enable option, or the checksum option on other chips, and
            // then fills the register list. Init_RegList attaches the ItemChecked handler that
            // RegisterTab_Disconnected later detaches.
            SetRegisterTabDefault();
            checkBoxRegName.Checked = true;

            if (Chip_PN == "90E32AS")
            {
                panelAutoAccEn.Visible = true;
                panelAutoCS.Visible = false;
            }
            else
            {
                panelAutoAccEn.Visible = false;
                panelAutoCS.Visible = true;
            }

            // The path is relative to the current working directory.
            Init_RegList(".\\reg_def.txt");
            
        }

        private void RegisterTab_Disconnected()
        {
            listViewRegister.Items.Clear();
            // Detaching here balances the attach at the end of Init_RegList, so repeated connects
            // do not stack handlers. Removal works with a new delegate instance because delegates
            // compare equal by target and method.
            listViewRegister.ItemChecked -= new System.Windows.Forms.ItemCheckedEventHandler(this.listViewRegister_ItemChecked);
            // listLength must track the item count, because the select-all logic compares the
            // checked count against it.
            listLength = 0;

            if (Chip_PN == "90E32AS")
            {
                // The same chip test that InitialRegisterTabComponents uses decides which pair of
                // controls leaves the write group box.
                this.groupBoxWriteReg.Controls.Remove(this.checkBoxAutoAccEn);
                this.groupBoxWriteReg.Controls.Remove(this.labelAutoAccEn);
            }
            else
            {
                this.groupBoxWriteReg.Controls.Remove(this.checkBoxAutoCS);
                this.groupBoxWriteReg.Controls.Remove(this.labelAutoCS);
            }
        }

        /// <summary>
        /// Every DL645ReadReg call sets this: true on a good reply, false otherwise. Callers must
        /// check it right after their read, before another read overwrites it.
        /// </summary>
        private bool readRegOk;

        /// <summary>
        /// Reads one 16-bit register. It returns 0 both for a real zero and for any failure;
        /// readRegOk tells the two apart.
        /// </summary>
        public ushort DL645ReadReg(ushort addr)
        {
            string tData = "";
            int RichTextboxLocation = 0;
            ushort readReg = 0;

            byte[] data_Rx = new byte[16];
            for (int i = 0; i < 16; i++) data_Rx[i] = 0;

            // Frame layout: control 0x01, length 2, register address in bytes 13–14, checksum in
            // byte 15 and end byte 16. The array is new on each call, so byte 15 starts at 0
            // before the sum.
            byte[] data_Tx = { 0xFE, 0xFE, 0xFE, 0x68, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x68, 0x01, 0x02, 0x00, 0x00, 0x00, 0x16 };
            data_Tx[4] = meterid_array[0];
            data_Tx[5] = meterid_array[1];
            data_Tx[6] = meterid_array[2];
            data_Tx[7] = meterid_array[3];
            data_Tx[8] = meterid_array[4];
            data_Tx[9] = meterid_array[5];
            byte[] SendTemp = data_Tx;
            SendTemp[13] = (byte)((addr & 0xFF) + 0x33);
            // Example: address 0x0031 goes out as 0x64, then (0x00 | 0xD0) + 0x33 = 0x103, which
            // the byte cast keeps as 0x03.
            SendTemp[14] = (byte)((((addr >> 8) & 0xFF) | 0xD0) + 0x33);
            for (int i = 3; i < 15; i++) SendTemp[15] += SendTemp[i];
            RS485Send(SendTemp);

            string regAddStr = addr.ToString("X4");

            int t = WaitReplyFromMeter(data_Rx);
            if (t != 0)
            {
                if (ValidDL645Packet(data_Rx, t) == true)
                {
                    // A good reply is 16 bytes with control 0x81: two echoed address bytes, two
                    // data bytes low byte first, the checksum and the end byte. Example: data
                    // bytes 0x67, 0x45 give 0x1234.
                    if ((t == 16) && (data_Rx[8] == 0x81))
                    {
                        byte databyte = 0;
                        for (int i = 0; i < 2; i++)
                        {
                            databyte = (byte)(data_Rx[t - 4 + i] - 0x33);
                            readReg += (ushort)(databyte << (i * 8));
                        }
                        tData = "      Read register(Addr:0x" + regAddStr + "  Data:0x" + readReg.ToString("X4") + ") successful!\r\n";
                        richTextBoxStatus.AppendText(tData);
                        richTextBoxStatus.Focus();
                        // DoEvents lets the status box repaint between the reads of a long
                        // sequence of calls.
                        Application.DoEvents();
                        readRegOk = true;
                        return readReg;
                    }
                }
            }

            RichTextboxLocation = richTextBoxStatus.Text.Length;
            tData = "      Read register(Addr:0x" + regAddStr + ") error!\r\n";
            richTextBoxStatus.AppendText(tData);
            richTextBoxStatus.Select(RichTextboxLocation, tData.Length);
            richTextBoxStatus.SelectionColor = Color.Red;
            richTextBoxStatus.SelectionLength = 0;
            richTextBoxStatus.Focus();
            Application.DoEvents();
            readRegOk = false;
            return 0;
        }

        /// <summary>
        /// Reads count consecutive registers starting at the typed address and appends each one to
        /// textBoxReadRegData. It stops at the first failed reply. The register page buttons are
        /// disabled for the run and enabled again on every exit path.
        /// </summary>
        private void buttonReadReg_Click(object sender, EventArgs e)
        {
            DisableSomeRegisterPageButtons();
            string tData = "";
            int RichTextboxLocation = 0;

            byte[] data_Rx = new byte[16];
            for (int i = 0; i < 16; i++) data_Rx[i] = 0;

            byte[] data_Tx = { 0xFE, 0xFE, 0xFE, 0x68, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x68, 0x01, 0x02, 0x00, 0x00, 0x00, 0x16 };
            data_Tx[4] = meterid_array[0];
            data_Tx[5] = meterid_array[1];
            data_Tx[6] = meterid_array[2];
            data_Tx[7] = meterid_array[3];
            data_Tx[8] = meterid_array[4];
            data_Tx[9] = meterid_array[5];
            byte[] SendTemp = data_Tx;

            int count = 0;
            byte tempH = 0;
            byte tempL = 0;
            // Short addresses are padded on the left in the box itself, so 31 becomes 0031.
            if (textBoxReadAddr.Text.Length < 4)
            {
                string templong = "";
                for (int i = 0; i < (4 - textBoxReadAddr.Text.Length); i++) templong += '0';
                textBoxReadAddr.Text = templong + textBoxReadAddr.Text;
                Application.DoEvents();
            }
            else if (textBoxReadAddr.Text.Length > 4)
            {
                System.Windows.Forms.MessageBox.Show("Please correctly input the address which contains 2 bytes!", "ATM90EXX GUI", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                EnableSomeRegisterPageButtons();
                return;
            }

            try
            {
                tempL = Convert.ToByte(textBoxReadAddr.Text.Substring(2, 2), 16);
                tempH = Convert.ToByte(textBoxReadAddr.Text.Substring(0, 2), 16);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Please correctly input the address which contains 2 bytes!", "ATM90EXX GUI", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                EnableSomeRegisterPageButtons();
                return;
            }
            // The high nibble must be 0, which limits addresses to 0x0000–0x0FFF.
            if ((tempH & 0xF0) != 0)
            {
                System.Windows.Forms.MessageBox.Show("Please correctly input the address which contains 2bytes(0x0000-0x0FFF)!", "ATM90EXX GUI", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                EnableSomeRegisterPageButtons();
                return;
            }
            try
            {
                count = Convert.ToInt32(textBoxReadCount.Text);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Please correctly input the count!", "ATM90EXX GUI", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                EnableSomeRegisterPageButtons();
                return;
            }

            // A count of 0 or less sends nothing and just enables the buttons again.
            for (int i = 0; i < count; i++)
            {
                // Each request carries the full address, the typed one plus i, in both bytes.
                int addr = (tempH << 8) + tempL + i;
                // The byte cast keeps only the low byte. Example: from 0x00FF with a count of 2,
                // the second request has addr 0x0100 and sends 0x33 and (0x01 | 0xD0) + 0x33 =
                // 0x104, kept as 0x04.
                SendTemp[13] = (byte)(addr + 0x33);
                SendTemp[14] = (byte)(((addr >> 8) | 0xD0) + 0x33);
                // SendTemp is reused for every register, so the previous checksum must be cleared
                // before bytes 3 to 14 are summed again.
                SendTemp[15] = 0;
                for (int j = 3; j < 15; j++) SendTemp[15] += SendTemp[j];
                RS485Send(SendTemp);

                string reg = "";
                string Value = "";
                int t = WaitReplyFromMeter(data_Rx);
                if (t != 0)
                {
                    if (ValidDL645Packet(data_Rx, t) == true)
                    {
                        // Reassigning data_Tx leaves SendTemp untouched, so SendTemp still holds
                        // the request frame for the next pass.
                        data_Tx = new byte[2];
                        byte[] databyte = data_Tx;
                        data_Tx = new byte[2];
                        byte[] addrbyte = data_Tx;
                        if ((t == 16) && (data_Rx[8] == 0x81))
                        {
                            // databyte holds the high byte first so the hex string reads in normal
                            // order. Example: reply bytes 0x67, 0x45 give 1234.
                            databyte[1] = (byte)(data_Rx[t - 4] - 0x33);
                            databyte[0] = (byte)(data_Rx[t - 3] - 0x33);
                            // The low address byte is taken from the echoed reply. The high byte
                            // is the requested one, because the echoed one carries the 0xD0 bits.
                            addrbyte[1] = (byte)(data_Rx[t - 6] - 0x33);
                            addrbyte[0] = (byte)(addr >> 8);

                            foreach (byte i1 in databyte)
                            {
                                Value += i1.ToString("X2");
                            }
                            foreach (byte i1 in addrbyte)
                            {
                                reg += i1.ToString("X2");
                            }

                            // This is the "Address: 0x0031  =  0x1234" form that
                            // buttonWriteImport_Click parses by the position of '='.
                            string temp = "Address: 0x" + reg + "  =  0x" + Value + "\r\n";
                            this.textBoxReadRegData.AppendText(temp);
                            this.textBoxReadRegData.Focus();

                            tData = "      Read register(Addr:0x" + reg + "  Data:0x" + Value + ") successful!\r\n";
                            richTextBoxStatus.AppendText(tData);
                            richTextBoxStatus.Focus();
                            Application.DoEvents();
                            continue;
                        }
                    }
                }

                RichTextboxLocation = richTextBoxStatus.Text.Length;
                tData = "      Read register error!\r\n";
                richTextBoxStatus.AppendText(tData);
                richTextBoxStatus.Select(RichTextboxLocation, tData.Length);
                richTextBoxStatus.SelectionColor = Color.Red;
                richTextBoxStatus.SelectionLength = 0;
                richTextBoxStatus.Focus();
                Application.DoEvents();
                EnableSomeRegisterPageButtons();
                return;
            }

            EnableSomeRegisterPageButtons();
        }

        private void buttonClearReadRegData_Click(object sender, EventArgs e)
        {
            textBoxReadRegData.Clear();
        }

        private void buttonReadRegDataExport_Click(object sender, EventArgs e)
        {
            //write file
            string tData = "";
            int RichTextboxLocation = 0;
            string s = this.textBoxReadRegData.Text;
            try
            {
                // Overwrites Register_Export.txt in the working directory with the whole text of
                // textBoxReadRegData. Any exception while creating or writing the file leads to
                // the red failure line.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(".\\Register_Export.txt", false);
                sw.WriteLine(s);
                sw.Close();
            }
            catch
            {
                RichTextboxLocation = richTextBoxStatus.Text.Length;
                tData = "Export the register information failed!\r\n";
                richTextBoxStatus.AppendText(tData);
                richTextBoxStatus.Select(RichTextboxLocation, tData.Length);
                richTextBoxStatus.SelectionColor = Color.Red;
                richTextBoxStatus.SelectionLength = 0;
                richTextBoxStatus.Focus();
                Application.DoEvents();
                return;
            }
            RichTextboxLocation = richTextBoxStatus.Text.Length;
            tData = "The register information is exported to \" Register Export.txt \"!\r\nPlease check and backup.\r\n\r\n";
            richTextBoxStatus.AppendText(tData);
            richTextBoxStatus.Select(RichTextboxLocation, tData.Length);
            richTextBoxStatus.SelectionColor = Color.Green;
            richTextBoxStatus.SelectionLength = 0;
            richTextBoxStatus.Focus();
            Application.DoEvents();
        }

        private void buttonReadRegDataOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from Process.Start, including one for a missing file, ends in the
                // warning box.
                System.Diagnostics.Process.Start(".\\Register_Export.txt");
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Register_Export.txt does not exit!", "ATM90EXX GUI", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Writes one register through a control 0x04 frame. Bytes 13–14 hold the address with 0xD0
        /// in the high byte, as DL645ReadReg sends it; bytes 15–18 the password; bytes 19–20 the
        /// data low byte first; byte 21 the checksum over bytes 3–20; byte 22 the end. It returns
        /// true only for a 12-byte reply with control 0x84 and logs a line either way.
        /// </summary>
        public bool DL645WriteReg(ushort addr, ushort data)
        {
            string tData = "";
            int RichTextboxLocation = 0;

            byte[] data_Rx = new byte[12];
            for (int i = 0; i < 12; i++) data_Rx[i] = 0;

            byte[] data_Tx = { 0xFE, 0xFE, 0xFE, 0x68, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x68, 0x04, 0x08, 0x00, 0x00, 0x34, 0x44, 0x44, 0x44, 0x00, 0x00, 0x00, 0x16 };
            data_Tx[4] = meterid_array[0];
            data_Tx[5] = meterid_array[1];
            data_Tx[6] = meterid_array[2];
            data_Tx[7] = meterid_array[3];
            data_Tx[8] = meterid_array[4];
            data_Tx[9] = meterid_array[5];
            byte[] SendTemp = data_Tx;

            string regAddStr = addr.ToString("X4");
            string regDataStr = data.ToString("X4");

            SendTemp[13] = (byte)((addr & 0xFF) + 0x33);
            SendTemp[14] = (byte)((((addr >> 8) & 0xFF) | 0xD0) + 0x33);

            // Example: address 0x0031 with data 0x1234 gives address bytes 0x64, 0x03 and data
            // bytes 0x67, 0x45.
            SendTemp[19] = (byte)((data & 0xFF) + 0x33);
            SendTemp[20] = (byte)(((data >> 8) & 0xFF) + 0x33);

            for (int i = 3; i < 21; i++) SendTemp[21] += SendTemp[i];
            RS485Send(SendTemp);

            int t = WaitReplyFromMeter(data_Rx);
            if (t != 0)
            {
                if (ValidDL645Packet(data_Rx, t) == true)
                {
                    if ((t == 12) && (data_Rx[8] == 0x84))
                    {
                        tData = "      Write register(Addr:0x" + regAddStr + "  Data:0x" + regDataStr + ") successful!\r\n";
                        richTextBoxStatus.AppendText(tData);
                        richTextBoxStatus.Focus();
                        Application.DoEvents();
                        return true;
                    }
                }
            }

            RichTextboxLocation = richTextBoxStatus.Text.Length;
            tData = "      Write register(Addr:0x" + regAddStr + "  Data:0x" + regDataStr + ") error!\r\n";
            richTextBoxStatus.AppendText(tData);
            richTextBoxStatus.Select(RichTextboxLocation, tData.Length);
            richTextBoxStatus.SelectionColor = Color.Red;
            richTextBoxStatus.SelectionLength = 0;
            richTextBoxStatus.Focus();
            Application.DoEvents();
            return false;
        }

        /// <summary>
        /// Pads and checks the typed address and data the way buttonReadReg_Click checks its
        /// address. It then writes one register with the chip-specific steps before and after the
        /// write.
        /// </summary>
        private void buttonWriteReg_Click(object sender, EventArgs e)
        {
            ushort regData = 0;
            ushort addr = 0;
            byte addrH = 0;
            byte addrL = 0;

            if (textBoxWriteAddr.Text.Length < 4)
            {
                string templong = "";
                for (int i = 0; i < (4 - textBoxWriteAddr.Text.Length); i++) templong += '0';
                textBoxWriteAddr.Text = templong + textBoxWriteAddr.Text;
                Application.DoEvents();
            }
            else if (textBoxWriteAddr.Text.Length > 4)
            {
                System.Windows.Forms.MessageBox.Show("Please correctly input the address which contains 2 bytes!", "ATM90EXX GUI", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                return;
            }

            if (textBoxWriteData.Text.Length < 4)
            {
                string templong = "";
                for (int i = 0; i < (4 - textBoxWriteData.Text.Length); i++) templong += '0';
                textBoxWriteData.Text = templong + textBoxWriteData.Text;
                Application.DoEvents();
            }
            else if (textBoxWriteData.Text.Length > 4)
            {
                System.Windows.Forms.MessageBox.Show("Please correctly input the data which contains 2 bytes!", "ATM90EXX GUI", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                return;
            }

            try
            {
                // addr holds the whole address, and addrH and addrL split it for the range checks
                // below.
                addr = Convert.ToUInt16(textBoxWriteAddr.Text, 16);
                addrH = Convert.ToByte(textBoxWriteAddr.Text.Substring(0, 2), 16);
                addrL = Convert.ToByte(textBoxWriteAddr.Text.Substring(2, 2), 16);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Please correctly input the address which contains 2 bytes!", "ATM90EXX GUI", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                return;
            }
            try
            {
                regData = Convert.ToUInt16(textBoxWriteData.Text, 16);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Please correctly input the data which contains 2 bytes!", "ATM90EXX GUI", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                return;
            }

            if ((addrH & 0xF0) != 0)
            {
                System.Windows.Forms.MessageBox.Show("Please correctly input the address which contains 2bytes(0x0000-0x0FFF)!", "ATM90EXX GUI", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                return;
            }

            ushort autoAccEnAddr;
            if ((Chip_PN == "90E32AS") && (checkBoxAutoAccEn.Checked == true))
            {
                // Only low bytes up to 0x6F get the 0x7F writes, and the 0x7F address stays on the
                // written register's page. Example: writing 0x0131 first writes 0x55AA to 0x017F,
                // then 0x0000 to it afterwards.
                if ((addrL >= 0x00) && (addrL <= 0x6F))
                {
                    autoAccEnAddr = (ushort)((addr & 0xFF00) + 0x7F);
                    DL645WriteReg(autoAccEnAddr, 0x55AA);
                }
            }
            // The result of the write is not checked, so the closing 0x7F write or AutoCS runs
            // either way.
            DL645WriteReg(addr, regData);
            if ((Chip_PN == "90E32AS") && (checkBoxAutoAccEn.Checked == true))
            {
                if ((addrL >= 0x00) && (addrL <= 0x6F))
                {
                    autoAccEnAddr = (ushort)((addr & 0xFF00) + 0x7F);
                    DL645WriteReg(autoAccEnAddr, 0x0000);
                }
            }
            else if ((Chip_PN != "90E32AS") && (checkBoxAutoCS.Checked == true))
            {
                //查表，如果写System status or Measurement Calibration寄存器，更新相应的Checksum
                AutoCS(addr);
            }
        }

        /// <summary>
        /// Writes each register found in a chosen text file, in file order. On 90E32AS with access
        /// enabling checked, one 0x55AA/0x0000 pair to 0x7F brackets the whole import. On other
        /// chips with AutoCS checked, each checksum group written to is refreshed once after all
        /// lines, not after each line.
        /// </summary>
        private void buttonWriteImport_Click(object sender, EventArgs e)
        {
            string tData = "";
            int richTextboxLocation = 0;

            //创建OpenFileDialog对象  
            OpenFileDialog openFile = new OpenFileDialog();
            //设置默认路径     
            openFile.InitialDirectory = ".\\";
            //设置文件类型  
            openFile.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            //设置默认文件类型显示顺序  
            openFile.FilterIndex = 1;
            //保存对话框是否记忆上次打开的目录  
            openFile.RestoreDirectory = true;
            //打开对话框  
            if (openFile.ShowDialog() == DialogResult.OK)
            {
                // SRClearFlag records that the opening 0x55AA write was made. The other flags mark
                // which checksum groups received a write.
                bool SRClearFlag = false;
                bool MCalCRCFlag = false;
                bool FundEnergyCRCFlag = false;
                bool HFConstFlag = false;
                bool EMMStateCRCFlag = false;
                bool EMMIntenCRCFlag = false;

                richTextboxLocation = richTextBoxStatus.Text.Length;
                tData = "Import start:\r\n";
                richTextBoxStatus.AppendText(tData);
                richTextBoxStatus.Select(richTextboxLocation, tData.Length);
                richTextBoxStatus.SelectionColor = Color.Green;
                richTextBoxStatus.SelectionLength = 0;
                richTextBoxStatus.Focus();
                Application.DoEvents();

                ushort addrDest = 0;
                ushort regData = 0;
                byte addrL = 0;
                string addr = "";
                string dat = "";
                //获取功能文件路径
                string filePath = openFile.FileName;
                //读取功能文件内容
                string[] reg_Msr = File.ReadAllLines(filePath, Encoding.Default);
                ushort autoAccEnAddr = 0;
                foreach (string _reg in reg_Msr)
                {
                    if (_reg == "")
                    {
                        continue;
                    }
                    int eqIndex = _reg.IndexOf("=");
                    if (eqIndex < 0)
                    {
                        continue;
                    }
                    // Example for "Address: 0x0031  =  0x1234": '=' is at index 17, so the address
                    // starts at 11 and the data at 22. A line with '=' in another place, or with
                    // fields that are not hex, is skipped as the lines without '=' are.
                    try
                    {
                        addr = _reg.Substring(eqIndex - 6, 4);
                        dat = _reg.Substring(eqIndex + 5, 4);

                        addrDest = Convert.ToUInt16(addr, 16);
                        regData = Convert.ToUInt16(dat, 16);
                        addrL = Convert.ToByte(addr.Substring(2, 2), 16);
                    }
                    catch
                    {
                        continue;
                    }

                    // The opening write comes before the first line whose low address byte is 0x6F
                    // or less, and its 0x7F address comes from that line's page. It is made once,
                    // and the closing write targets the same address.
                    if ((Chip_PN == "90E32AS") && (SRClearFlag == false) && (checkBoxAutoAccEn.Checked == true))
                    {
                        if ((addrL >= 0x00) && (addrL <= 0x6F))
                        {
                            autoAccEnAddr = (ushort)((addrDest & 0xFF00) + 0x7F);
                            DL645WriteReg(autoAccEnAddr, 0x55AA);
                            SRClearFlag = true;
                        }
                    }
                    DL645WriteReg(addrDest, regData);
                    // The group ranges match those in AutoCS, so each flag corresponds to exactly
                    // one checksum register.
                    if ((Chip_PN != "90E32AS") && (checkBoxAutoCS.Checked == true))
                    {
                        if (Chip_PN != "90E26")
                        {
                            if ((addrL >= 0x31) && (addrL <= 0x3A))
                            {
                                MCalCRCFlag = true;
                            }
                            else if ((addrL >= 0x41) && (addrL <= 0x4C))
                            {
                                HFConstFlag = true;
                            }
                            else if ((addrL >= 0x51) && (addrL <= 0x56))
                            {
                                EMMStateCRCFlag = true;
                            }
                            else if ((addrL >= 0x61) && (addrL <= 0x6E))
                            {
                                EMMIntenCRCFlag = true;
                            }
                        }
                        else
                        {
                            if ((addrL >= 0x20) && (addrL <= 0x2B))
                            {
                                FundEnergyCRCFlag = true;
                            }
                            else if ((addrL >= 0x30) && (addrL <= 0x3A))
                            {
                                MCalCRCFlag = true;
                            }
                        }
                    }
                }

                // These addresses lie on page 0x00, so AutoCS rewrites 0x002C, 0x003B, 0x004D,
                // 0x0057 or 0x006F, one per flagged group.
                if (FundEnergyCRCFlag == true)
                {
                    AutoCS(0x21);
                }
                if (MCalCRCFlag == true)
                {
                    AutoCS(0x31);
                }
                if (HFConstFlag == true)
                {
                    AutoCS(0x41);
                }
                if (EMMStateCRCFlag == true)
                {
                    AutoCS(0x51);
                }
                if (EMMIntenCRCFlag == true)
                {
                    AutoCS(0x61);
                }

                // Closing 0x0000 write, whenever the opening 0x55AA write was made, to the 0x7F
                // address that it opened.
                if ((SRClearFlag == true) && (checkBoxAutoAccEn.Checked == true))
                {
                    DL645WriteReg(autoAccEnAddr, 0x0000);
                }

                richTextboxLocation = richTextBoxStatus.Text.Length;
                tData = "Import finished:\r\n";
                richTextBoxStatus.AppendText(tData);
                richTextBoxStatus.Select(richTextboxLocation, tData.Length);
                richTextBoxStatus.SelectionColor = Color.Green;
                richTextBoxStatus.SelectionLength = 0;
                richTextBoxStatus.Focus();
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Finds the checksum register of the group that addr falls in and rewrites it with the
        /// value just read from it; addresses outside every group do nothing. On chips other than
        /// 90E26 the groups are 0x31–0x3A → 0x3B, 0x41–0x4C → 0x4D, 0x51–0x56 → 0x57 and 0x61–0x6E
        /// → 0x6F, kept on the page of addr. On 90E26 they are 0x20–0x2B → 0x2C and 0x30–0x3A →
        /// 0x3B.
        /// </summary>
        public void AutoCS(ushort addr)
        {
            ushort readReg = 0;
            byte addrL = 0;
            ushort checkSumAddr = 0;

            addrL = (byte)(addr & 0xFF);
            if (Chip_PN != "90E26")
            {
                if ((addrL >= 0x31) && (addrL <= 0x3A))
                {
                    // Example: addr 0x0135 gives checksum register 0x013B.
                    checkSumAddr = (ushort)((addr & 0xFF00) + 0x3B);
                    readReg = DL645ReadReg(checkSumAddr);
                    DL645WriteReg(checkSumAddr, readReg);
                }
                else if ((addrL >= 0x41) && (addrL <= 0x4C))
                {
                    checkSumAddr = (ushort)((addr & 0xFF00) + 0x4D);
                    readReg = DL645ReadReg(checkSumAddr);
                    DL645WriteReg(checkSumAddr, readReg);
                }
                else if ((addrL >= 0x51) && (addrL <= 0x56))
                {
                    checkSumAddr = (ushort)((addr & 0xFF00) + 0x57);
                    readReg = DL645ReadReg(checkSumAddr);
                    DL645WriteReg(checkSumAddr, readReg);
                }
                else if ((addrL >= 0x61) && (addrL <= 0x6E))
                {
                    checkSumAddr = (ushort)((addr & 0xFF00) + 0x6F);
                    readReg = DL645ReadReg(checkSumAddr);
                    DL645WriteReg(checkSumAddr, readReg);
                }
            }
            else
            {
                if ((addrL >= 0x20) && (addrL <= 0x2B))
                {
                    // On 90E26 the checksum addresses are fixed and ignore the page of addr.
                    checkSumAddr = 0x2C;
                    readReg = DL645ReadReg(checkSumAddr);
                    DL645WriteReg(checkSumAddr, readReg);
                }
                else if ((addrL >= 0x30) && (addrL <= 0x3A))
                {
                    checkSumAddr = 0x3B;
                    readReg = DL645ReadReg(checkSumAddr);
                    DL645WriteReg(checkSumAddr, readReg);
                }
            }
        }

        /// <summary>
        /// Fills the register list from a definition file, adding one checked row per name=address
        /// line in the section that matches Chip_PN, and then attaches the ItemChecked handler.
        /// Lines that are empty, begin with a space or have no '=' are skipped, and lines starting
        /// with '#' switch sections.
        /// </summary>
        private void Init_RegList(string filePath)
        {
            try
            {
                string regName;
                string regAddr;

                //读取功能文件内容
                string[] reg_Defs = File.ReadAllLines(filePath, Encoding.Default);
                ListViewItem lvi; // 定义一个ListView成员
                ListViewItem.ListViewSubItem lvsi; // ListView的子项(SubItem)
                bool skip90e32;
                bool skip90e26;
                // Sections read: for 90E32AS, the lines after #90E32AS, stopping at a #90E26
                // header. For 90E26, every line after #90E26. For other chips, the lines from the
                // start until #90E32AS.
                if (Chip_PN == "90E32AS")
                {
                    skip90e32 = true;
                    skip90e26 = false;
                }
                else if (Chip_PN == "90E26")
                {
                    skip90e32 = false;
                    skip90e26 = true;
                }
                else
                {
                    skip90e32 = false;
                    skip90e26 = false;
                }
                foreach (string _reg in reg_Defs)
                {
                    if (_reg == "")
                    {
                        continue;
                    }
                    if (_reg.Substring(0, 1) == " ")
                    {
                        continue;
                    }
                    if (_reg.Substring(0, 1) == "#")
                    {
                        if (_reg.Substring(1, 7) == "90E32AS")
                        {
                            skip90e32 = false;
                            if ((Chip_PN != "90E32AS") && (Chip_PN != "90E26"))
                            {
                                break;
                            }
                        }
                        else if (_reg.Substring(1, 5) == "90E26")
                        {
                            skip90e26 = false;
                            if (Chip_PN == "90E32AS")
                            {
                                break;
                            }
                        }
                        continue;
                    }
                    if (skip90e32 == true)
                    {
                        continue;
                    }
                    if (skip90e26 == true)
                    {
                        continue;
                    }

                    int eqIndex = _reg.IndexOf("=");
                    if (eqIndex < 0)
                    {
                        continue;
                    }
                    regName = _reg.Substring(0, eqIndex);
                    // The address is the six characters starting two past '='. Example: "Name=
                    // 0x000b" gives the name "Name" and the address "0x000b". Its last two
                    // characters, "0b", are what the 90E32 and 90E32A filter compares, in
                    // lowercase.
                    regAddr = _reg.Substring(eqIndex + 2, 6);
                    if ((Chip_PN == "90E32") || (Chip_PN == "90E32A"))
                    {
                        string addrTemp = regAddr.Substring(4, 2);
                        // On 90E32 and 90E32A, registers with these low bytes are left out of the
                        // list.
                        if ((addrTemp == "0b") || (addrTemp == "0e") || (addrTemp == "94") || (addrTemp == "98") || (addrTemp == "99") ||
                            (addrTemp == "e4") || (addrTemp == "e5") || (addrTemp == "e6") || (addrTemp == "e7"))
                        {
                            continue;
                        }
                    }

                    lvi = new ListViewItem();
                    lvi.Text = regName; // 设置第一列
                    // 下面创建补充列
                    lvsi = new ListViewItem.ListViewSubItem();
                    lvsi.Text = regAddr; // 设置内容
                    lvi.SubItems.Add(lvsi); // 添加到本行
                    lvsi = new ListViewItem.ListViewSubItem();
                    // The third column starts empty.
                    lvsi.Text = "";
                    lvi.SubItems.Add(lvsi);
                    lvi.Checked = true;
                    listViewRegister.Items.Add(lvi);
                    // Incremented once per row and never reset here. RegisterTab_Disconnected sets
                    // it back to 0 when it clears the items.
                    listLength++;
                }
                // The handler is attached only after loading, so adding checked rows does not run
                // it. A missing file skips this line and leaves the handler detached.
                listViewRegister.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listViewRegister_ItemChecked);
            }
            catch (FileNotFoundException)
            {
                System.Windows.Forms.MessageBox.Show("Could not found file \"reg_def.txt\"!", "ATM90EXX GUI", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Toggles every row: if all rows are checked, all are unchecked; otherwise all are
        /// checked. Example: with 10 of 12 checked, all 12 become checked. The handler is detached
        /// during the loops so each row change does not recount and reset checkBoxRegName.
        /// </summary>
        private void checkBoxRegName_Click(object sender, EventArgs e)
        {
            listViewRegister.ItemChecked -= new System.Windows.Forms.ItemCheckedEventHandler(this.listViewRegister_ItemChecked);

            int checkLength = 0;
            ListView.CheckedListViewItemCollection checkedItems = listViewRegister.CheckedItems;
            foreach (ListViewItem itemRow in checkedItems)
            {
                checkLength++;
            }

            if (checkLength == listLength)
            {
                for (int i = 0; i < listLength; i++)
                    listViewRegister.Items[i].Checked = false;
                checkBoxRegName.Checked = false;
            }
            else
            {
                for (int i = 0; i < listLength; i++)
                    listViewRegister.Items[i].Checked = true;
                checkBoxRegName.Checked = true;
            }

            listViewRegister.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listViewRegister_ItemChecked);
        }

        /// <summary>
        /// Keeps checkBoxRegName checked exactly when every row is checked, by comparing the
        /// checked count with listLength.
        /// </summary>
        private void listViewRegister_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            int checkLength = 0;
            ListView.CheckedListViewItemCollection checkedItems = listViewRegister.CheckedItems;
            foreach (ListViewItem itemRow in checkedItems)
            {
                checkLength++;
            }

            if (checkLength == listLength)
            {
                checkBoxRegName.Checked = true;
            }
            else
            {
                checkBoxRegName.Checked = false;
            }
        }

    }
}
