/*
 * Reads and writes meter registers over an RS-485 link for the register list and the
 * temperature-compensation tab, using the meter ID in meterid_array. Every register read builds
 * the same 17-byte frame: 0xFE preamble, 0x68, six ID bytes, 0x68, 0x01, 0x02, two address bytes,
 * a checksum and 0x16. A reply is taken from WaitReplyFromMeter, checked by ValidDL645Packet, and
 * accepted only when it is exactly 16 bytes with byte 8 equal to 0x81. Results go to
 * richTextBoxStatus, with error lines recoloured red. Every temperature handler that writes wraps
 * its DL645WriteReg calls between writing a fixed value to one control register and writing 0x0000
 * to it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Windows.Forms;

namespace ATM90EXXGUI
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Clicking the first column header toggles every row: if all rows are ticked they are all
        /// cleared, otherwise all are ticked, and checkBoxRegName is set to match. Clicks on other
        /// columns do nothing.
        /// </summary>
        private void listViewRegister_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            if (e.Column == 0)
            {
                // Detaching the ItemChecked handler stops each programmatic Checked change below
                // from running listViewRegister_ItemChecked once per row. The handler is
                // reattached after whichever loop runs.
                listViewRegister.ItemChecked -= new ItemCheckedEventHandler(listViewRegister_ItemChecked);
                int itemCount = 0;
                System.Windows.Forms.ListView.CheckedListViewItemCollection listCheckedItems = listViewRegister.CheckedItems;
                foreach (ListViewItem eachlistItems in listCheckedItems) //Get the number of Ticked items
                {
                    itemCount++;
                }

                // The count is compared with listLength rather than Items.Count, so listLength must
                // equal the number of rows or the indexing below can go out of range.
                if (itemCount == listLength)//Check if all Ticked, if yes,set "false"
                {
                    for (int iCount = 0; iCount < listLength; iCount++)
                        listViewRegister.Items[iCount].Checked = false;
                    checkBoxRegName.Checked = false;
                }
                else//Not all ticked,set "true"
                {
                    for (int iCount = 0; iCount < listLength; iCount++)
                        listViewRegister.Items[iCount].Checked = true;
                    checkBoxRegName.Checked = true;
                }
                listViewRegister.ItemChecked += new ItemCheckedEventHandler(listViewRegister_ItemChecked);
            }
        }
        /// <summary>
        /// Reads the single register on the focused row, writes its value into that row's third
        /// column and then unticks the row. On any failure, szReadRegData stays empty, so the
        /// column is set to "0x" with no digits.
        /// </summary>
        private void listViewRegister_DoubleClick(object sender, System.EventArgs e)
        {
            string strRichTextBox = "";
            int richTextBoxStatusStyleLength = 0;
            // The address text is read by position: characters 2-3 give the high byte and 4-5 the
            // low byte. It therefore needs at least six characters, as in "0x0123"; shorter text
            // makes Substring throw.
            string szReadRegAdd = listViewRegister.FocusedItem.SubItems[1].Text;
            string szReadRegData = "";

            //0xFE,0xFE,0xFE,0x68,add1B add2B add3B add4B add5B add6B 0x68 0x01 0x02 addrH addrL sumC 0x16
            byte[] recvBuf = new Byte[16];
            for (int i = 0; i < 16; i++)
                recvBuf[i] = 0;
            byte[] sendBuf = { 0xFE, 0xFE, 0xFE, 0x68, 0, 0, 0, 0, 0, 0, 0x68, 0x01, 0x02, 0, 0, 0, 0x16 };
            sendBuf[4] = meterid_array[0];
            sendBuf[5] = meterid_array[1];
            sendBuf[6] = meterid_array[2];
            sendBuf[7] = meterid_array[3];
            sendBuf[8] = meterid_array[4];
            sendBuf[9] = meterid_array[5];

            // Worked example for "0x0123": byte 13 = 0x23 + 0x33 = 0x56. Byte 14 = (0x01 | 0xD0) +
            // 0x33 = 0x104, which the byte cast wraps to 0x04.
            sendBuf[13] = (byte)(Convert.ToByte(szReadRegAdd.Substring(4, 2), 16) + 0x33);
            sendBuf[14] = (byte)((Convert.ToByte(szReadRegAdd.Substring(2, 2), 16) | 0xD0) + 0x33);
            // The checksum is the sum of bytes 3 through 14, wrapping modulo 256 because it
            // accumulates in a byte. sendBuf[15] starts at zero here because the array is created
            // fresh on each call.
            for (int i = 3; i < 15; i++)
            {
                sendBuf[15] += sendBuf[i];
            }
            RS485Send(sendBuf);
            int readBytes;
            // WaitReplyFromMeter fills recvBuf and returns the number of bytes read; zero is
            // treated as no reply and logged as an error.
            if ((readBytes = WaitReplyFromMeter(recvBuf)) != 0)
            {
                // A reply is accepted only if ValidDL645Packet approves it, it is exactly 16 bytes
                // long and byte 8 is 0x81. Anything else takes the red error branch.
                if ((ValidDL645Packet(recvBuf, readBytes) == true) && (readBytes == 16) && (recvBuf[8] == 0x81))
                {
                    //0xFE,0xFE,0xFE,0x68,add1B add2B add3B add4B add5B add6B 0x68 0x81 0x02 addrL addrH data0L data0H 0x16
                    byte[] readBuf = new byte[2];
                    byte[] szDatabuf;
                    szDatabuf = readBuf;
                    // Bytes 12 and 13 each have 0x33 subtracted, and byte 13 becomes the first hex
                    // pair shown. So raw bytes 0x45 and 0x46 display as 0x1312.
                    szDatabuf[1] = (byte)(recvBuf[readBytes - 4] - 0x33);
                    szDatabuf[0] = (byte)(recvBuf[readBytes - 3] - 0x33);
                    foreach (byte u in szDatabuf)
                        szReadRegData += u.ToString("X2");
                    strRichTextBox = "      Read register(Addr:" + szReadRegAdd + "  Data:0x" + szReadRegData + ") successful!\r\n";
                    richTextBoxStatus.AppendText(strRichTextBox);
                    richTextBoxStatus.Focus();
                }
                else
                {
                    //read register error
                    richTextBoxStatusStyleLength = richTextBoxStatus.Text.Length;
                    strRichTextBox = "      Read register(Addr:" + szReadRegAdd + ") error!\r\n";
                    richTextBoxStatus.AppendText(strRichTextBox);
                    // Selecting just the text that was appended and setting its colour turns only
                    // this line red. Setting SelectionLength to 0 afterwards removes the
                    // highlight.
                    richTextBoxStatus.Select(richTextBoxStatusStyleLength, strRichTextBox.Length);
                    richTextBoxStatus.SelectionColor = Color.Red;
                    richTextBoxStatus.SelectionLength = 0;
                    richTextBoxStatus.Focus();
                    Application.DoEvents();
                }
            }
            else
            {
                //read register error
                richTextBoxStatusStyleLength = richTextBoxStatus.Text.Length;
                strRichTextBox = "      Read register(Addr:" + szReadRegAdd + ") error!\r\n";
                richTextBoxStatus.AppendText(strRichTextBox);
                richTextBoxStatus.Select(richTextBoxStatusStyleLength, strRichTextBox.Length);
                richTextBoxStatus.SelectionColor = Color.Red;
                richTextBoxStatus.SelectionLength = 0;
                richTextBoxStatus.Focus();
                Application.DoEvents();
            }

            listViewRegister.FocusedItem.SubItems[2].Text = "0x" + szReadRegData;
            listViewRegister.FocusedItem.Checked = false;
        }
        /// <summary>
        /// Reads every ticked row in list order and writes each value into that row's third column.
        /// The first row that fails logs a red error, re-enables the buttons and ends the pass, so
        /// later ticked rows keep their old values.
        /// </summary>
        private void buttonRegListRefresh_Click(object sender, System.EventArgs e)
        {
            // The page's buttons stay disabled for the whole pass because the DoEvents calls below
            // process user input between reads. Both exits of the method re-enable them.
            DisableSomeRegisterPageButtons();

            string strRichTextBox = "";
            int richTextBoxStatusStyleLength = 0;
            System.Windows.Forms.ListView.CheckedListViewItemCollection listCheckedItems = listViewRegister.CheckedItems;
            string szReadRegAdd = "";
            string szReadRegData = "";

            //0xFE,0xFE,0xFE,0x68,add1B add2B add3B add4B add5B add6B 0x68 0x01 0x02 addrH addrL sumC 0x16
            byte[] recvBuf = new Byte[16];
            for (int i = 0; i < 16; i++)
                recvBuf[i] = 0;
            // The frame is built once and reused for every row: the ID bytes stay fixed, while the
            // address bytes and checksum are rewritten for each row.
            byte[] sendBuf = { 0xFE, 0xFE, 0xFE, 0x68, 0, 0, 0, 0, 0, 0, 0x68, 0x01, 0x02, 0, 0, 0, 0x16 };
            sendBuf[4] = meterid_array[0];
            sendBuf[5] = meterid_array[1];
            sendBuf[6] = meterid_array[2];
            sendBuf[7] = meterid_array[3];
            sendBuf[8] = meterid_array[4];
            sendBuf[9] = meterid_array[5];

            foreach (ListViewItem eachlistItems in listCheckedItems)
            {
                szReadRegAdd = eachlistItems.SubItems[1].Text;
                szReadRegData = "";

                sendBuf[13] = (byte)(Convert.ToByte(szReadRegAdd.Substring(4, 2), 16) + 0x33);
                sendBuf[14] = (byte)((Convert.ToByte(szReadRegAdd.Substring(2, 2), 16) | 0xD0) + 0x33);
                // The checksum must be cleared for each row because sendBuf is reused. Without
                // this, the previous row's sum would be added into the new one.
                sendBuf[15] = 0;
                for (int i = 3; i < 15; i++)
                {
                    sendBuf[15] += sendBuf[i];
                }
                RS485Send(sendBuf);
                int readBytes;
                if ((readBytes = WaitReplyFromMeter(recvBuf)) != 0)
                {
                    if (ValidDL645Packet(recvBuf, readBytes) == true)
                    {
                        //0xFE,0xFE,0xFE,0x68,add1B add2B add3B add4B add5B add6B 0x68 0x81 0x02 addrL addrH data0L data0H 0x16
                        byte[] readBuf = new byte[2];
                        byte[] szDatabuf;
                        szDatabuf = readBuf;
                        // Uses the same acceptance rule and byte order as the double-click read.
                        // On success the loop continues to the next row; every other path falls
                        // through to the error block.
                        if (readBytes == 16 && recvBuf[8] == 0x81)
                        {
                            szDatabuf[1] = (byte)(recvBuf[readBytes - 4] - 0x33);
                            szDatabuf[0] = (byte)(recvBuf[readBytes - 3] - 0x33);

                            szReadRegData += szDatabuf[0].ToString("X2") + szDatabuf[1].ToString("X2");
                            eachlistItems.SubItems[2].Text = "0x" + szReadRegData;
                            strRichTextBox = "      Read register(Addr:" + szReadRegAdd + "  Data:0x" + szReadRegData + ") successful!\r\n";
                            richTextBoxStatus.AppendText(strRichTextBox);
                            richTextBoxStatus.Focus();
                            Application.DoEvents();
                            continue;
                        }
                    }
                }

                //read register error
                richTextBoxStatusStyleLength = richTextBoxStatus.Text.Length;
                strRichTextBox = "      Read register(Addr:" + szReadRegAdd + ") error!\r\n";
                richTextBoxStatus.AppendText(strRichTextBox);
                richTextBoxStatus.Select(richTextBoxStatusStyleLength, strRichTextBox.Length);
                richTextBoxStatus.SelectionColor = Color.Red;
                richTextBoxStatus.SelectionLength = 0;
                richTextBoxStatus.Focus();
                Application.DoEvents();
                EnableSomeRegisterPageButtons();
                return;
            }

            EnableSomeRegisterPageButtons();
        }
        /// <summary>
        /// Disables the same eight buttons that EnableSomeRegisterPageButtons re-enables, so the
        /// two lists must be kept in step when buttons are added.
        /// </summary>
        private void DisableSomeRegisterPageButtons()
        {
            buttonSetCom.Enabled = false;
            buttonReadReg.Enabled = false;
            buttonClearReadRegData.Enabled = false;
            buttonReadRegDataExport.Enabled = false;
            buttonReadRegDataOpen.Enabled = false;
            buttonRegListRefresh.Enabled = false;
            buttonWriteReg.Enabled = false;
            buttonWriteImport.Enabled = false;
        }
        private void EnableSomeRegisterPageButtons()
        {
            buttonSetCom.Enabled = true;
            buttonReadReg.Enabled = true;
            buttonClearReadRegData.Enabled = true;
            buttonReadRegDataExport.Enabled = true;
            buttonReadRegDataOpen.Enabled = true;
            buttonRegListRefresh.Enabled = true;
            buttonWriteReg.Enabled = true;
            buttonWriteImport.Enabled = true;
        }
        /// <summary>
        /// Reads one fixed register and returns its 16-bit value. Every failure logs a red error
        /// and returns 0, so a caller cannot tell a failed read from a stored zero.
        /// </summary>
        public UInt16 ReadUIScale()
        {
            string strRichTextBox = "";
            int richTextBoxStatusStyleLength = 0;
            UInt16 meterUIScale = 0;

            //0xFE,0xFE,0xFE,0x68,add1B add2B add3B add4B add5B add6B 0x68 0x01 0x02 0xA3 0x13 sumC 0x16
            byte[] recvBuf = new Byte[16];
            for (int i = 0; i < 16; i++)
                recvBuf[i] = 0;
            // Both address bytes are fixed in this frame, so only the ID bytes and the checksum
            // are filled in.
            byte[] sendBuf = { 0xFE, 0xFE, 0xFE, 0x68, 0, 0, 0, 0, 0, 0, 0x68, 0x01, 0x02, 0xA3, 0x13, 0, 0x16 };
            sendBuf[4] = meterid_array[0];
            sendBuf[5] = meterid_array[1];
            sendBuf[6] = meterid_array[2];
            sendBuf[7] = meterid_array[3];
            sendBuf[8] = meterid_array[4];
            sendBuf[9] = meterid_array[5];
            for (int i = 3; i < 15; i++)
            {
                sendBuf[15] += sendBuf[i];
            }
            RS485Send(sendBuf);
            int readBytes;
            if ((readBytes = WaitReplyFromMeter(recvBuf)) != 0)
            {
                if (ValidDL645Packet(recvBuf, readBytes) == true)
                {
                    //0xFE,0xFE,0xFE,0x68,add1B add2B add3B add4B add5B add6B 0x68 0x81 0x02 addrL addrH data0L data0H 0x16
                    if (readBytes == 16 && recvBuf[8] == 0x81)
                    {
                        byte dataByte = 0;
                        // Byte 12 minus 0x33 becomes the low byte and byte 13 minus 0x33 the high
                        // byte. Raw bytes 0x45 and 0x46 give 0x12 + (0x13 << 8) = 0x1312, the same
                        // order the list view shows.
                        for (byte byteCount = 0; byteCount < 2; byteCount++)
                        {
                            dataByte = (byte)(recvBuf[readBytes - 4 + byteCount] - 0x33);
                            meterUIScale += (UInt16)(dataByte << (byteCount * 8));
                        }

                        strRichTextBox = "      Read UIScale successful!\r\n";
                        richTextBoxStatus.AppendText(strRichTextBox);
                        richTextBoxStatus.Focus();
                        Application.DoEvents();
                        return meterUIScale;
                    }
                }
            }
            //If error
            richTextBoxStatusStyleLength = richTextBoxStatus.Text.Length;
            strRichTextBox = "      Read UIScale error!\r\n";
            richTextBoxStatus.AppendText(strRichTextBox);
            richTextBoxStatus.Select(richTextBoxStatusStyleLength, strRichTextBox.Length);
            richTextBoxStatus.SelectionColor = Color.Red;
            richTextBoxStatus.SelectionLength = 0;
            richTextBoxStatus.Focus();
            Application.DoEvents();
            return 0;
        }

        /// <summary>
        /// All values here are decimal text. buttonRVBTC_set_Click later combines each H/L pair as
        /// H * 256 + L, so 205 and 159 give 52639 (0xCD9F); textBox201 is used on its own.
        /// </summary>
        private void SetTempCompensationTabDefault()//Set the textbox data to default value
        {
            textBox209H.Text = "205";
            textBox209L.Text = "159";
            textBox208H.Text = "117";
            textBox208L.Text = "79";
            textBox207H.Text = "54";
            textBox207L.Text = "34";
            textBox206H.Text = "16";
            textBox206L.Text = "6";
            textBox205H.Text = "53";
            textBox205L.Text = "39";
            textBox204H.Text = "25";
            textBox204L.Text = "13";
            textBox203H.Text = "6";
            textBox203L.Text = "2";
            textBox202H.Text = "0";
            textBox202L.Text = "1";
            textBox201.Text = "0";

            textBoxT0.Text = "25";
            textBoxTGainA.Text = "0";
            textBoxTGainB.Text = "0";
            textBoxTGainC.Text = "0";

            textBoxADCTC_NT.Text = "25";
            textBoxADCTC_TCG.Text = "0";
        }
        /// <summary>
        /// Only 90E32AS shows the UGain group; the other non-90E26 parts show the ADC group. The
        /// TSC_TC and TSC_T0 defaults, which are hex text, differ between the two.
        /// </summary>
        private void InitialTempCompensationTabComponents()
        {
            //Set the textbox data to default value
            SetTempCompensationTabDefault();

            //Hide or show function group based on ATM90EXX part number
            if (Chip_PN == "90E26")
            {
                // For 90E26, every temperature group is hidden and only the not-available label
                // shows. The defaults set above remain in the hidden boxes.
                groupBoxTempSensorConfigure.Visible = false;
                groupBoxUGainTempCompensation.Visible = false;
                groupBoxReferenceVoltagebasedTempCompensation.Visible = false;
                groupBoxADCTempCompensation.Visible = false;
                labelNotAvailable_T.Visible = true;
            }
            else
            {
                labelNotAvailable_T.Visible = false;
                groupBoxTempSensorConfigure.Visible = true;

                if (Chip_PN == "90E32AS")
                {
                    groupBoxADCTempCompensation.Visible = false;
                    groupBoxUGainTempCompensation.Visible = true;

                    textBoxTSC_TC.Text = "5183";
                    textBoxTSC_T0.Text = "01C1";
                    textBoxTSC_Temp.Text = "0";
                }
                else
                {
                    groupBoxADCTempCompensation.Visible = true;
                    groupBoxUGainTempCompensation.Visible = false;

                    textBoxTSC_TC.Text = "5122";
                    textBoxTSC_T0.Text = "012B";
                    textBoxTSC_Temp.Text = "0";
                }

                groupBoxReferenceVoltagebasedTempCompensation.Visible = true;
            }
        }


        /// <summary>
        /// Parses TSC_TC and TSC_T0 as hex; text that is not hex or exceeds 0xFFFF throws and
        /// returns before any write. The 90E32AS uses a different wrapping register and value from
        /// the other parts, but both write the two results to 0x216 and 0x219.
        /// </summary>
        private void buttonTSC_set_Click(object sender, System.EventArgs e)
        {
            UInt16 TempFactor = 0;
            UInt16 Temp0 = 0;
            try
            {
                TempFactor = Convert.ToUInt16(textBoxTSC_TC.Text, 16);
                Temp0 = Convert.ToUInt16(textBoxTSC_T0.Text, 16);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Please correctly input the data which contains 2 bytes!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (Chip_PN == "90E32AS")
            {
                DL645WriteReg(0x2FF, 0x55AA);
                DL645WriteReg(0x216, TempFactor);
                DL645WriteReg(0x219, Temp0);
                DL645WriteReg(0x2FF, 0x0000);
            }
            else
            {
                DL645WriteReg(0x2FD, 0xAA55);
                DL645WriteReg(0x216, TempFactor);
                DL645WriteReg(0x219, Temp0);
                DL645WriteReg(0x2FD, 0x0000);
            }

            //Show status
            int richTextBoxStatusStyleLength = richTextBoxStatus.Text.Length;
            // This green line is appended once both fields have parsed, whatever the four writes
            // did.
            string szTempstr = "Temp Configure succesfully!\r\n";
            richTextBoxStatus.AppendText(szTempstr);
            richTextBoxStatus.Select(richTextBoxStatusStyleLength, szTempstr.Length);
            richTextBoxStatus.SelectionColor = Color.Green;
            richTextBoxStatus.SelectionLength = 0;
            richTextBoxStatus.Focus();
        }
        private void buttonTSC_read_Click(object sender, System.EventArgs e)
        {
            UInt16 Temp = DL645ReadReg(0xFC);
            // This turns the 16-bit reading into a signed value; for example 0xFFFE reads as -2.
            int intTemp = (int)Temp < 32768 ? (int)Temp : (int)Temp - 65536;
            textBoxTSC_Temp.Text = intTemp.ToString("d");
        }

        private void buttonRVBTC_default_Click(object sender, System.EventArgs e)
        {
            SetTempCompensationTabDefault();
        }
        /// <summary>
        /// Reads nine text boxes as decimal, combines each H/L pair and writes the results inside
        /// one wrapped sequence. A parse error leaves the green start line in the log but sends
        /// nothing.
        /// </summary>
        private void buttonRVBTC_set_Click(object sender, System.EventArgs e)
        {
            //Show status
            int richTextBoxStatusStyleLength = richTextBoxStatus.Text.Length;
            string szTempstr = "\r\n===============Start temp compensation!===============\r\n";
            richTextBoxStatus.AppendText(szTempstr);
            richTextBoxStatus.Select(richTextBoxStatusStyleLength, szTempstr.Length);
            richTextBoxStatus.SelectionColor = Color.Green;
            richTextBoxStatus.SelectionLength = 0;
            richTextBoxStatus.Focus();

            UInt16 TSO_TC = 0;
            UInt16 TSO_TO = 0;
            UInt16 UGain_TO = 0;
            UInt16 IGain_TO = 0;
            UInt16 PowerOF_TO = 0;
            UInt16 PhaseTH_TO = 0;
            UInt16 Rms2OF_TO = 0;
            UInt16 PhaseAOffset_TO = 0;

            UInt16 ReferenceVoltage;

            try
            {
                // Each half parses as a decimal UInt16, so non-numeric, negative or above-65535
                // text jumps to the catch. A half above 255 is still accepted, and the (UInt16)
                // cast keeps only the low 16 bits of H * 256 + L.
                int TSO_TO_High = Convert.ToUInt16(textBox209H.Text);
                UInt16 TSO_TO_Low = Convert.ToUInt16(textBox209L.Text);
                TSO_TO = (UInt16)((Convert.ToUInt16(textBox209H.Text) << 8) + Convert.ToUInt16(textBox209L.Text));
                UInt16 UGain_TO_High = Convert.ToUInt16(textBox208H.Text);
                UInt16 UGain_TO_Low = Convert.ToUInt16(textBox208L.Text);
                UGain_TO = (UInt16)((Convert.ToUInt16(textBox208H.Text) << 8) + Convert.ToUInt16(textBox208L.Text));
                UInt16 IGain_TO_High = Convert.ToUInt16(textBox207H.Text);
                UInt16 IGain_TO_Low = Convert.ToUInt16(textBox207L.Text);
                IGain_TO = (UInt16)((Convert.ToUInt16(textBox207H.Text) << 8) + Convert.ToUInt16(textBox207L.Text));
                UInt16 PhaseTH_TO_High = Convert.ToUInt16(textBox206H.Text);
                UInt16 PhaseTH_TO_Low = Convert.ToUInt16(textBox206L.Text);
                PhaseTH_TO = (UInt16)((Convert.ToUInt16(textBox206H.Text) << 8) + Convert.ToUInt16(textBox206L.Text));
                UInt16 Rms2OF_TO_High = Convert.ToUInt16(textBox205H.Text);
                UInt16 Rms2OF_TO_Low = Convert.ToUInt16(textBox205L.Text);
                Rms2OF_TO = (UInt16)((Convert.ToUInt16(textBox205H.Text) << 8) + Convert.ToUInt16(textBox205L.Text));
                UInt16 PowerOF_TO_High = Convert.ToUInt16(textBox204H.Text);
                UInt16 PowerOF_TO_Low = Convert.ToUInt16(textBox204L.Text);
                PowerOF_TO = (UInt16)((Convert.ToUInt16(textBox204H.Text) << 8) + Convert.ToUInt16(textBox204L.Text));
                UInt16 PhaseAOffset_TO_High = Convert.ToUInt16(textBox203H.Text);
                UInt16 PhaseAOffset_TO_Low = Convert.ToUInt16(textBox203L.Text);
                PhaseAOffset_TO = (UInt16)((Convert.ToUInt16(textBox203H.Text) << 8) + Convert.ToUInt16(textBox203L.Text));
                UInt16 TSO_TC_High = Convert.ToUInt16(textBox202H.Text);
                UInt16 TSO_TC_Low = Convert.ToUInt16(textBox202L.Text);
                TSO_TC = (UInt16)((Convert.ToUInt16(textBox202H.Text) << 8) + Convert.ToUInt16(textBox202L.Text));
                ReferenceVoltage = Convert.ToUInt16(textBox201.Text);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // All ten writes sit between writing 0xAA55 to 0x2FD and writing 0x0000 to it. The
            // paired values go to 0x202 through 0x209, and 0x201 is written last.
            DL645WriteReg(0x2FD, 0xAA55);
            DL645WriteReg(0x202, TSO_TC);
            DL645WriteReg(0x203, PhaseAOffset_TO);
            DL645WriteReg(0x204, PowerOF_TO);
            DL645WriteReg(0x205, Rms2OF_TO);
            DL645WriteReg(0x206, PhaseTH_TO);
            DL645WriteReg(0x207, IGain_TO);
            DL645WriteReg(0x208, UGain_TO);
            DL645WriteReg(0x209, TSO_TO);
            DL645WriteReg(0x201, ReferenceVoltage);
            DL645WriteReg(0x2FD, 0x0000);

            //Show status
            richTextBoxStatusStyleLength = richTextBoxStatus.Text.Length;
            szTempstr = "===============Temp compensation finished!===============\r\n";
            richTextBoxStatus.AppendText(szTempstr);
            richTextBoxStatus.Select(richTextBoxStatusStyleLength, szTempstr.Length);
            richTextBoxStatus.SelectionColor = Color.Green;
            richTextBoxStatus.SelectionLength = 0;
            richTextBoxStatus.Focus();
        }

        /// <summary>
        /// Writes T0 to 0x023, then replaces only the low byte of register 0x1A with the phase-A
        /// gain. The high byte is kept from the value read back from the chip.
        /// </summary>
        private void buttonUGainTA_set_Click(object sender, System.EventArgs e)
        {
            //Show status
            int richTextBoxStatusStyleLength = richTextBoxStatus.Text.Length;
            string szTempstr = "\r\n============UGain Temp Compensation(Phase A)!============\r\n";
            richTextBoxStatus.AppendText(szTempstr);
            richTextBoxStatus.Select(richTextBoxStatusStyleLength, szTempstr.Length);
            richTextBoxStatus.SelectionColor = Color.Green;
            richTextBoxStatus.SelectionLength = 0;
            richTextBoxStatus.Focus();

            Int16 T0 = 0;
            Int16 TGainCalibrationA = 0;
            UInt16 UgainA = 0;
            byte UgainA_temp = 0;

            try
            {
                T0 = Convert.ToInt16(textBoxT0.Text);
                TGainCalibrationA = Convert.ToInt16(textBoxTGainA.Text);
                // The byte cast keeps the low 8 bits without any range check, so -3 becomes 0xFD
                // and 300 becomes 0x2C. Only text that Convert.ToInt16 rejects reaches the catch.
                UgainA_temp = (byte)TGainCalibrationA;
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Please correctly input the data!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DL645WriteReg(0x07F, 0x55AA);
            // T0 is sent as its 16-bit two's-complement pattern, so -5 becomes 0xFFFB.
            DL645WriteReg(0x023, (UInt16)T0);
            // This is a read-modify-write done between the two 0x07F writes. With 0x1A holding
            // 0x1234 and a gain of 5, the high byte is kept and 0x1205 is written back.
            UgainA = DL645ReadReg(0x1A);
            UgainA &= 0xFF00;
            UgainA += UgainA_temp;
            DL645WriteReg(0x1A, UgainA);
            DL645WriteReg(0x07F, 0x0000);
        }
        /// <summary>
        /// Mirrors phase A for the other half of 0x1A: the low byte read back is kept and the gain
        /// goes into the high byte.
        /// </summary>
        private void buttonUGainTB_set_Click(object sender, System.EventArgs e)
        {
            //Show status
            int richTextBoxStatusStyleLength = richTextBoxStatus.Text.Length;
            string szTempstr = "\r\n============UGain Temp Compensation(Phase B)!============\r\n";
            richTextBoxStatus.AppendText(szTempstr);
            richTextBoxStatus.Select(richTextBoxStatusStyleLength, szTempstr.Length);
            richTextBoxStatus.SelectionColor = Color.Green;
            richTextBoxStatus.SelectionLength = 0;
            richTextBoxStatus.Focus();

            Int16 T0 = 0;
            Int16 TGainCalibrationB = 0;
            UInt16 UgainB = 0;
            byte UgainB_temp = 0;

            try
            {
                T0 = Convert.ToInt16(textBoxT0.Text);
                TGainCalibrationB = Convert.ToInt16(textBoxTGainB.Text);
                UgainB_temp = (byte)TGainCalibrationB;
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Please correctly input the data!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DL645WriteReg(0x07F, 0x55AA);
            DL645WriteReg(0x023, (UInt16)T0);
            UgainB = DL645ReadReg(0x1A);
            UgainB &= 0x00FF;
            // With 0x1A at 0x1234 and a gain of 5: 0x0034 + 5 * 256 = 0x0534.
            UgainB = (UInt16)(UgainB + (UInt16)UgainB_temp * 256);
            DL645WriteReg(0x1A, UgainB);
            DL645WriteReg(0x07F, 0x0000);
        }
        /// <summary>
        /// Phase C writes its gain straight into 0x1B without reading it first, so the high byte
        /// written is zero. A gain of -3 is sent as 0x00FD.
        /// </summary>
        private void buttonUGainTC_set_Click(object sender, System.EventArgs e)
        {
            //Show status
            int richTextBoxStatusStyleLength = richTextBoxStatus.Text.Length;
            string szTempstr = "\r\n============UGain Temp Compensation(Phase C)!============\r\n";
            richTextBoxStatus.AppendText(szTempstr);
            richTextBoxStatus.Select(richTextBoxStatusStyleLength, szTempstr.Length);
            richTextBoxStatus.SelectionColor = Color.Green;
            richTextBoxStatus.SelectionLength = 0;
            richTextBoxStatus.Focus();

            Int16 T0 = 0;
            Int16 TGainCalibrationC = 0;

            try
            {
                T0 = Convert.ToInt16(textBoxT0.Text);
                TGainCalibrationC = Convert.ToInt16(textBoxTGainC.Text);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Please correctly input the data!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DL645WriteReg(0x07F, 0x55AA);
            DL645WriteReg(0x023, (UInt16)T0);
            DL645WriteReg(0x1B, (byte)TGainCalibrationC);
            DL645WriteReg(0x07F, 0x0000);
        }

        /// <summary>
        /// Writes TCG to 0x270, and writes NT, packed as a sign-and-magnitude byte added to a
        /// 0x8000 base, to 0x27B. Both writes are wrapped by the 0x2FC register.
        /// </summary>
        private void buttonADCTC_Set_Click(object sender, System.EventArgs e)
        {
            //Show status
            int richTextBoxStatusStyleLength = richTextBoxStatus.Text.Length;
            string szTempstr = "\r\n============ADC Temp Compensation(Set)!============\r\n";
            richTextBoxStatus.AppendText(szTempstr);
            richTextBoxStatus.Select(richTextBoxStatusStyleLength, szTempstr.Length);
            richTextBoxStatus.SelectionColor = Color.Green;
            richTextBoxStatus.SelectionLength = 0;
            richTextBoxStatus.Focus();

            Int16 NT = 0;
            Int16 TCG = 0;

            UInt16 TCG_Reg = 0;

            try
            {
                NT = Convert.ToInt16(textBoxADCTC_NT.Text);
                TCG = Convert.ToInt16(textBoxADCTC_TCG.Text);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Please correctly input the data!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Non-negative NT adds its low byte to 0x8000, so 25 gives 0x8019. Negative NT adds
            // its magnitude to 0x8080 instead, so -10 gives 0x808A.
            if (NT >= 0)
            {
                TCG_Reg = (UInt16)(0x8000 + (byte)NT);
            }
            else
            {
                NT = (byte)(NT * -1);
                TCG_Reg = (UInt16)(0x8080 + NT);
            }

            DL645WriteReg(0x2FC, 0xAA55);
            // TCG is sent as its 16-bit two's-complement pattern, so -1 becomes 0xFFFF.
            DL645WriteReg(0x270, (UInt16)TCG);
            DL645WriteReg(0x27B, TCG_Reg);
            DL645WriteReg(0x2FC, 0x0000);
        }
        /// <summary>
        /// Writes 25 to 0x270, the register buttonADCTC_Set_Click fills with TCG. It writes 0x0000
        /// to 0x27B, clearing the 0x8000 base and NT byte that the set handler puts there.
        /// </summary>
        private void buttonADCTC_Disable_Click(object sender, System.EventArgs e)
        {
            //Show status
            int richTextBoxStatusStyleLength = richTextBoxStatus.Text.Length;
            string szTempstr = "\r\n============ADC Temp Compensation(Disable Compensation)!============\r\n";
            richTextBoxStatus.AppendText(szTempstr);
            richTextBoxStatus.Select(richTextBoxStatusStyleLength, szTempstr.Length);
            richTextBoxStatus.SelectionColor = Color.Green;
            richTextBoxStatus.SelectionLength = 0;
            richTextBoxStatus.Focus();

            DL645WriteReg(0x2FC, 0xAA55);
            DL645WriteReg(0x270, 25);
            DL645WriteReg(0x27B, 0x0000);
            DL645WriteReg(0x2FC, 0x0000);
        }
    }
}
