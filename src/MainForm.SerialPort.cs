/*
 * Runs the serial side of the main window: listing COM ports, connecting, and exchanging framed
 * request/reply packets with a meter. Connecting opens the chosen port with even parity and sends
 * an ID read to the all-0x99 address. The six-byte address in the reply goes into meterid_array,
 * and later commands are addressed with it. The handler then reads the chip part number and UI
 * scale and fills every tab before enabling the groups that need a link. Every exchange goes
 * through RS485Send, then WaitReplyFromMeter, then a validator, and all of it blocks the UI thread
 * while it waits.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;

namespace ATM90EXXGUI
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// ReadChipPN sets this only on a recognised reply, so a rejected reply leaves the previous
        /// value in place.
        /// </summary>
        private string Chip_PN = "90E32";		// ATM90E32 is default
        /// <summary>
        /// Starts equal to the address the ID-read command is sent to. A good 20-byte ID reply
        /// overwrites it. ReadChipPN then copies it into its address field, and ValidDL645Packet
        /// compares replies against it.
        /// </summary>
        private byte[] meterid_array = { 0x99, 0x99, 0x99, 0x99, 0x99, 0x99 };		// use Meter ID order
        /// <summary>
        /// Taken from the baud combo on each connect. WaitReplyFromMeter uses it to decide how long
        /// to let a reply finish arriving.
        /// </summary>
        private int BaudRate = 4800;
        private System.ComponentModel.IContainer components = null;
        private UInt16 PLCONSTH = 1072;
        private UInt16 PLCONSTL = 57908;
        private UInt16 PStartTh = 0;
        private UInt16 QStartTh = 0;
        private UInt16 SStartTh = 0;
        private UInt16 PPhaseTh = 0;
        private UInt16 QPhaseTh = 0;
        private UInt16 SPhaseTh = 0;
        private UInt16 POffsetA = 0;
        private UInt16 QOffsetA = 0;
        private UInt16 POffsetB = 0;
        private UInt16 QOffsetB = 0;
        private UInt16 POffsetC = 0;
        private UInt16 QOffsetC = 0;
        private UInt16 PQGainA = 0;
        private UInt16 PhaseCalA = 0;
        private UInt16 PQGainB = 0;
        private UInt16 PhaseCalB = 0;
        private UInt16 PQGainC = 0;
        private UInt16 PhaseCalC = 0;
        private UInt16 POffsetAF = 0;
        private UInt16 POffsetBF = 0;
        private UInt16 POffsetCF = 0;
        private UInt16 PGainAF = 0;
        private UInt16 PGainBF = 0;
        private UInt16 PGainCF = 0;
        private UInt16 UgainA = 32768;
        private UInt16 IgainA = 32768;
        private UInt16 UoffsetA = 0;
        private UInt16 IoffsetA = 0;
        private UInt16 UgainB = 32768;
        private UInt16 IgainB = 32768;
        private UInt16 UoffsetB = 0;
        private UInt16 IoffsetB = 0;
        private UInt16 UgainC = 32768;
        private UInt16 IgainC = 32768;
        private UInt16 UoffsetC = 0;
        private UInt16 IoffsetC = 0;
        private UInt16 IgainN = 30000;
        private UInt16 IoffsetN = 0;
        private int[] Pmean = new int[10];
        private int[] Qmean = new int[10];
        private int listLength = 0;

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once at start-up. It fills the port list, preselects the baud entry at index 9 and
        /// sets every tab's defaults. Last, it disables the link-dependent groups so nothing can
        /// talk to the meter until Connect succeeds.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            Read_ExistSerialPort();
            comboBoxBaudRate.SelectedIndex = 9;

	        SetRegisterTabDefault();
	        SetMeterConfigurationTabDefault();
	        SetFunctionConfigurationTabDefault();
	        SetMeasurementTabDefault();
	        SetInterruptStatusTabDefault();
	        SetCalibrationTabDefault();
	        SetTempCompensationTabDefault();
	        SetCompensationTabDefault();
	        SetFourierAnalysisTabDefault();

            DisableSomeGroups();
        }

        /// <summary>
        /// Mirror of EnableSomeGroups: a group added to one list must be added to the other, or it
        /// stays enabled or disabled across connects.
        /// </summary>
        private void DisableSomeGroups()
        {
            groupBoxReadReg.Enabled = false;
            groupBoxWriteReg.Enabled = false;
            groupBoxRegList.Enabled = false;

            groupBoxParametersDisplaySetting.Enabled = false;

            groupBoxMeterID.Enabled = false;
            groupBoxMeterConstant.Enabled = false;
            groupBoxUIScale.Enabled = false;
            groupBoxPowerMode.Enabled = false;
            groupBoxSmallPowerMode.Enabled = false;
            groupBoxWireType.Enabled = false;
            groupBoxStartupPower.Enabled = false;
            groupBoxVoltageSagPhaseLoss.Enabled = false;
            groupBoxVoltageCurrentPeak.Enabled = false;
            groupBoxZeroCrossing.Enabled = false;
            groupBoxNeutralCurrentDetection.Enabled = false;
            groupBoxOverVoltageOverCurrent.Enabled = false;
            groupBoxFrequencyMonitoring.Enabled = false;
            groupBoxStartupPowerE25.Enabled = false;
            groupBoxSTSE25.Enabled = false;
            groupBoxFC_Configuration.Enabled = false;

            groupBoxParameterMeasurement.Enabled = false;
            groupBoxVoltageCurrentPeakMeasurement.Enabled = false;

            groupBoxPinStatus.Enabled = false;
            groupBoxInterruptConfiguration.Enabled = false;
            groupBoxIRQ0MergeConfiguration.Enabled = false;
            groupBoxInterruptEMMStatus.Enabled = false;

            groupBoxNormalModeCalibration.Enabled = false;
            groupBoxNormalModeCalibration25.Enabled = false;

            groupBoxReferenceVoltagebasedTempCompensation.Enabled = false;
            groupBoxTempSensorConfigure.Enabled = false;
            groupBoxUGainTempCompensation.Enabled = false;
            groupBoxADCTempCompensation.Enabled = false;

            groupBoxGainIrmsPhiIrmsCompensation.Enabled = false;
            groupBoxPhiFreqCompensation.Enabled = false;

            groupBoxTHD_Test.Enabled = false;
            groupBoxTHDN.Enabled = false;

            groupBoxRealTimeClock.Enabled = false;
        }

        /// <summary>
        /// Called only at the end of a fully successful connect sequence. DisableSomeGroups undoes
        /// it on disconnect.
        /// </summary>
        private void EnableSomeGroups()
        {
            groupBoxReadReg.Enabled = true;
            groupBoxWriteReg.Enabled = true;
            groupBoxRegList.Enabled = true;

            groupBoxParametersDisplaySetting.Enabled = true;

            groupBoxMeterID.Enabled = true;
            groupBoxMeterConstant.Enabled = true;
            groupBoxUIScale.Enabled = true;
            groupBoxPowerMode.Enabled = true;
            groupBoxSmallPowerMode.Enabled = true;
            groupBoxWireType.Enabled = true;
            groupBoxStartupPower.Enabled = true;
            groupBoxVoltageSagPhaseLoss.Enabled = true;
            groupBoxVoltageCurrentPeak.Enabled = true;
            groupBoxZeroCrossing.Enabled = true;
            groupBoxNeutralCurrentDetection.Enabled = true;
            groupBoxOverVoltageOverCurrent.Enabled = true;
            groupBoxFrequencyMonitoring.Enabled = true;
            groupBoxStartupPowerE25.Enabled = true;
            groupBoxSTSE25.Enabled = true;
            groupBoxFC_Configuration.Enabled = true;

            groupBoxParameterMeasurement.Enabled = true;
            groupBoxVoltageCurrentPeakMeasurement.Enabled = true;

            groupBoxPinStatus.Enabled = true;
            groupBoxInterruptConfiguration.Enabled = true;
            groupBoxIRQ0MergeConfiguration.Enabled = true;
            groupBoxInterruptEMMStatus.Enabled = true;

            groupBoxNormalModeCalibration.Enabled = true;
            groupBoxNormalModeCalibration25.Enabled = true;

            groupBoxReferenceVoltagebasedTempCompensation.Enabled = true;
            groupBoxTempSensorConfigure.Enabled = true;
            groupBoxUGainTempCompensation.Enabled = true;
            groupBoxADCTempCompensation.Enabled = true;

            groupBoxGainIrmsPhiIrmsCompensation.Enabled = true;
            groupBoxPhiFreqCompensation.Enabled = true;

            groupBoxTHD_Test.Enabled = true;
            groupBoxTHDN.Enabled = true;

            groupBoxRealTimeClock.Enabled = true;
        }

        /// <summary>
        /// Rebuilds the port combo in numeric order rather than text order, so COM3 lands before
        /// COM10.
        /// </summary>
        private void Read_ExistSerialPort()
        {
            comboBoxComPortName.Items.Clear();
            string[] PortName_buf = SerialPort.GetPortNames();		// list the Port Names that have been found

            // order the PortName_buf array
            string s_buf;
            Int16 val1 = 0, val2 = 0;
            // Bubble sort on the number after the first three characters. After pass i the i+1
            // largest names sit at the end. With zero or one port the outer loop never runs. For
            // example, {"COM10","COM3"}: 10 > 3, so the two are swapped. Each name needs a number
            // from its fourth character on, or Convert.ToInt16 throws.
            for (int i = 0; i < PortName_buf.Length - 1; i++)
            {
                for (int j = 1; j < PortName_buf.Length - i; j++)
                {
                    val1 = Convert.ToInt16(PortName_buf[j - 1].Substring(3, PortName_buf[j - 1].Length - 3));
                    val2 = Convert.ToInt16(PortName_buf[j].Substring(3, PortName_buf[j].Length - 3));
                    if (val1 > val2)
                    {
                        s_buf = PortName_buf[j - 1];
                        PortName_buf[j - 1] = PortName_buf[j];
                        PortName_buf[j] = s_buf;
                    }
                }
            }

            // and then add the strings to the comboBoxComPortName
            foreach (string str in PortName_buf)
            {
                comboBoxComPortName.Items.Add(str);
            }
        }

        /// <summary>
        /// A single button both connects and disconnects, depending on whether myPort is open. Its
        /// text becomes Disconnect only after the whole connect sequence succeeds, and Connect
        /// again after a normal close.
        /// </summary>
        private void buttonSetCom_Click(object sender, EventArgs e)
        {
            string msg_buf;

            // With no port name there is nothing to open. The light turns red and no other state
            // changes.
            if (comboBoxComPortName.Text == "")
            {
                labelLight.ForeColor = Color.Red;
                msg_buf = "Can't find serial port!";
                MessageBox.Show(msg_buf, "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            BaudRate = Convert.ToInt32(comboBoxBaudRate.Text);
            string str = "";			// for richTextBoxStatus.AppendText

            // open Port, to check if it is valid
            if (!myPort.IsOpen)
            {
                // The existing port object is released and a new one is built for the chosen name.
                // Each connect therefore starts from these settings: even parity, 8 data bits, 1
                // stop bit, and 500 ms read and write timeouts.
                myPort.Close();
                myPort.Dispose();
                myPort = new SerialPort(comboBoxComPortName.Text);
                myPort.BaudRate = BaudRate;
                myPort.Parity = Parity.Even;
                myPort.StopBits = StopBits.One;
                myPort.DataBits = 8;
                myPort.ReadTimeout = 500;
                myPort.WriteTimeout = 500;
                try
                {
                    myPort.Open();
                }
                catch (UnauthorizedAccessException)
                {
                    // The port is held elsewhere. The port list is refreshed, so a port that has
                    // since vanished drops out of the combo.
                    labelLight.ForeColor = Color.Red;
                    msg_buf = "Can't open " + comboBoxComPortName.Text + "! The current process, or another process on the system, already has the specified COM port open ";
                    MessageBox.Show(msg_buf, "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    myPort.Close();
                    myPort.Dispose();
                    Read_ExistSerialPort();
                    return;
                }
                catch (System.IO.IOException)
                {
                    // An IOException ends the attempt the same way, with a message and a refreshed
                    // port list.
                    labelLight.ForeColor = Color.Red;
                    msg_buf = "Can't open " + comboBoxComPortName.Text + "! The semaphore timeout period has expired ";
                    MessageBox.Show(msg_buf, "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Read_ExistSerialPort();
                    return;
                }
                // Clears anything still queued for sending before the first command goes out.
                myPort.DiscardOutBuffer();

                // find the meter address, every meter has different address
                str = "";
                int length = richTextBoxStatus.Text.Length;
                string meterid_string;
                byte[] ReceiveData_buf = new byte[20];
                for (int j = 0; j < 20; j++) ReceiveData_buf[j] = 0x00;

                // Frame layout as the code indexes it: three 0xFE bytes before the frame, then
                // 0x68, six address bytes (all 0x99, the value meterid_array starts with), 0x68,
                // control 0x01, length 0x02, two data bytes, a checksum slot at index 15 still
                // 0x00, and 0x16 to end.
                byte[] ReadMeterIDCommand = { 0xFE, 0xFE, 0xFE, 0x68, 0x99, 0x99, 0x99, 0x99, 0x99, 0x99, 0x68, 0x01, 0x02, 0x65, 0xF3, 0x00, 0x16 };

                // caculate the checksum
                for (int i = 3; i < 15; i++)
                {
                    // Sums indices 3 to 14 (the first 0x68 through the last data byte) into the
                    // zeroed slot, and byte addition wraps mod 256. Here 0x68 + 6×0x99 + 0x68 +
                    // 0x01 + 0x02 + 0x65 + 0xF3 = 1473, which is stored as 1473 − 5×256 = 193
                    // (0xC1).
                    ReadMeterIDCommand[15] += ReadMeterIDCommand[i];
                }

                RS485Send(ReadMeterIDCommand);
                int DataBuf_length;

                // Returns the frame length counted from the first 0x68, or 0 in three cases: the
                // port is closed, nothing arrived in time, or the bytes read held no 0x68.
                DataBuf_length = WaitReplyFromMeter(ReceiveData_buf);
                if (DataBuf_length != 0)
                {
                    // check if there are any error between the system and the meter
                    if (ValidMeterIDPacket(ReceiveData_buf, DataBuf_length) == true)
                    {
                        // A valid reply that is not 20 bytes long, or lacks 0x81 at byte 8, leaves
                        // meterid_array at its broadcast value. The connect sequence still
                        // carries on in that case.
                        if (DataBuf_length == 20 && ReceiveData_buf[8] == 0x81)
                        {
                            // The ID is the six bytes just before the checksum, indices 12 to 17
                            // of a 20-byte frame, and each was sent with 0x33 added. For example,
                            // a received 0x45 becomes 0x12. The byte cast wraps any value below
                            // 0x33.
                            for (int i = 0; i < 6; i++) meterid_array[i] = (byte)(ReceiveData_buf[DataBuf_length - 8 + i] - 0x33);
                            // The ID is shown with the highest-index byte first. meterid_array
                            // keeps wire order, which is the order later commands copy into their
                            // address field.
                            meterid_string = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}", meterid_array[5], meterid_array[4], meterid_array[3], meterid_array[2], meterid_array[1], meterid_array[0]);
                            textBoxMeterID.Text = meterid_string;

                            // Status lines are coloured by recording the text length, appending,
                            // selecting only the new text, colouring it and collapsing the
                            // selection. The same steps recur throughout the file.
                            length = richTextBoxStatus.Text.Length;
                            str = "Find meter (ID:" + meterid_string + ") successful!\r\n";
                            richTextBoxStatus.AppendText(str);
                            richTextBoxStatus.Select(length, str.Length);
                            richTextBoxStatus.SelectionColor = Color.Green;
                            richTextBoxStatus.SelectionLength = 0;
                            richTextBoxStatus.Focus();
                        }
                    }
                    else
                    {
                        // The reply arrived but failed the start-code or checksum check. The port
                        // is closed, so Connect must be pressed again.
                        labelLight.ForeColor = Color.Red;
                        msg_buf = "Find meter on " + comboBoxComPortName.Text + "! Please try to open com port again!";
                        MessageBox.Show(msg_buf, "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        length = richTextBoxStatus.Text.Length;
                        str = "Find meter on " + comboBoxComPortName.Text + "! Please try to open com port again!";
                        richTextBoxStatus.AppendText(str);
                        richTextBoxStatus.Select(length, str.Length);
                        richTextBoxStatus.SelectionColor = Color.Red;
                        richTextBoxStatus.SelectionLength = 0;
                        richTextBoxStatus.Focus();
                        myPort.Close();
                        myPort.Dispose();

                        return;
                    }
                }
                else
                {
                    // No usable reply came back. The message suggests another port or baud rate,
                    // since either can cause this.
                    labelLight.ForeColor = Color.Red;
                    msg_buf = "No meter found on " + comboBoxComPortName.Text + "! Please try other com port or change baud rate!";
                    MessageBox.Show(msg_buf, "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    length = richTextBoxStatus.Text.Length;
                    str = "No meter found on " + comboBoxComPortName.Text + "! Please try other com port or change baud rate!\r\n\r\n";
                    richTextBoxStatus.AppendText(str);
                    richTextBoxStatus.Select(length, str.Length);
                    richTextBoxStatus.SelectionColor = Color.Red;
                    richTextBoxStatus.SelectionLength = 0;
                    richTextBoxStatus.Focus();
                    myPort.Close();
                    myPort.Dispose();

                    return;
                }

                // read AFE board P/N
                if (ReadChipPN() == false)
                {
                    // Without a recognised part number the connection is dropped. The button still
                    // reads Connect, and the groups stay disabled.
                    myPort.Close();
                    myPort.Dispose();
                    return;
                }

                // read UI Scale
                UInt16 temp;
                UInt16 UScale, IScale;
                // The low byte selects the comboBoxUScale entry and the high byte the
                // comboBoxIScale entry. For example, 0x0203 gives UScale 3 and IScale 2. Each
                // index must exist in its combo box, or setting SelectedIndex throws.
                temp = ReadUIScale();
                UScale = (UInt16)(temp & 0x00FF);
                IScale = (UInt16)(temp >> 8);
                this.comboBoxUScale.SelectedIndex = UScale;
                this.comboBoxIScale.SelectedIndex = IScale;

                // initiate each tab
                InitialRegisterTabComponents();
                // These run only after meterid_array and Chip_PN have been set by the steps above.
                InitialMeterConfigurationTabComponents();
                InitialFunctionConfigurationTabComponents();
                InitialMeasurementTabComponents();
                InitialInterruptStatusTabComponents();
                InitialCalibrationTabComponents();
                InitialTempCompensationTabComponents();
                InitialCompensationTabComponents();
                InitialFourierAnalysisTabComponents();

                // Link-dependent groups are enabled, and the port and baud selectors are locked,
                // so neither setting can change while the port is open.
                EnableSomeGroups();
                labelComPortName.Enabled = false;
                labelBaudRate.Enabled = false;
                comboBoxComPortName.Enabled = false;
                comboBoxBaudRate.Enabled = false;

                labelLight.ForeColor = Color.Lime;
                this.buttonSetCom.Text = "Disconnect";

                length = richTextBoxStatus.Text.Length;
                str = comboBoxComPortName.Text + " is opened!\r\n";
                richTextBoxStatus.AppendText(str);
                richTextBoxStatus.Select(length, str.Length);
                richTextBoxStatus.SelectionColor = Color.Green;
                richTextBoxStatus.SelectionLength = 0;
                richTextBoxStatus.Focus();
                // Lets the form repaint the new status and colours before the handler returns.
                Application.DoEvents();
            }

            else	// close Port
            {
                // Disconnect: controls return to their pre-connect state before the port is
                // closed.
                DisableSomeGroups();
                labelComPortName.Enabled = true;
                labelBaudRate.Enabled = true;
                comboBoxComPortName.Enabled = true;
                comboBoxBaudRate.Enabled = true;

                labelLight.ForeColor = Color.DarkGray;
                labelChipPN.Text = "ATM90EXX";
                RegisterTab_Disconnected();

                try
                {
                    myPort.Close();
                    myPort.Dispose();
                }
                catch (UnauthorizedAccessException)
                {
                    // If closing is refused, the handler returns early. The groups are already
                    // disabled at that point, but the button text is left as it was.
                    labelLight.ForeColor = Color.Red;
                    msg_buf = "Access to " + comboBoxComPortName.Text + " is denied! Please try to open com port again!";
                    MessageBox.Show(msg_buf, "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Read_ExistSerialPort();
                    return;
                }
                
                Read_ExistSerialPort();
                this.buttonSetCom.Text = "Connect";
                str = comboBoxComPortName.Text + " is closed!\r\n\r\n";
                richTextBoxStatus.AppendText(str);
                richTextBoxStatus.Focus();
                Application.DoEvents();
            }

            // Runs after both branches, so the list is rebuilt once more after every connect or
            // disconnect that reaches the end. Early returns skip it.
            Read_ExistSerialPort();

        }

        /// <summary>
        /// Writes the frame one byte at a time and logs it in hex to textBoxSendData, such as "Tx:
        /// FE FE FE 68 ...". With the port closed nothing is sent and only a status line and a
        /// warning box appear. The caller's WaitReplyFromMeter then also sees the closed port and
        /// returns 0.
        /// </summary>
        private void RS485Send(byte[] message)
        {
            // check if the serial port is open
            if (!myPort.IsOpen)
            {
                string str_buf = "Error! Serial port is not opened!\r\n";
                richTextBoxStatus.AppendText(str_buf);
                richTextBoxStatus.Focus();
                Application.DoEvents();
                MessageBox.Show("SerialPort is not open!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                string str_buf = "";

                // send data
                for (int i = 0; i < message.Length; i++)
                {
                    myPort.Write(message, i, 1);
                    str_buf = str_buf + message[i].ToString("X2") + ' ';
                }

                // display data sent
                str_buf = "Tx: " + str_buf + "\r\n";
                textBoxSendData.AppendText(str_buf);
                textBoxSendData.Focus();
                // Lets the Tx log repaint before the caller blocks in WaitReplyFromMeter.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Blocks the UI thread, polling BytesToRead every 3 ms. Once bytes appear it sleeps so the
        /// rest of the reply can arrive, then reads everything available in one go. After 401 empty
        /// polls (at least about 1.2 s) it logs a timeout and returns 0.
        /// </summary>
        private int WaitReplyFromMeter(byte[] ReceiveData_buf)
        {
            int timeout_timer = 0;
            string str_buf;
            int length;

            // check if the serial port is open
            if (!myPort.IsOpen)
            {
                str_buf = "Error! Serial port is not opened!\r\n";
                richTextBoxStatus.AppendText(str_buf);
                richTextBoxStatus.Focus();
                Application.DoEvents();
                MessageBox.Show("SerialPort is not open!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Read_ExistSerialPort();
                return 0;
            }
            else
            {
                while (true)
                {
                    // check availble bytes
                    // wait several bit time
                    if (myPort.BytesToRead > 0)
                    {
                        // Settle time depends on the baud rate: 12*10*2 = 240 ms at 2400, 65 ms at
                        // 4800, 25 ms at 115200 and 30 ms otherwise. Bytes that arrive after this
                        // wait are not part of the read.
                        if (BaudRate == 2400) System.Threading.Thread.Sleep(12 * 10 * 2);
                        else if (BaudRate == 2400) System.Threading.Thread.Sleep(6 * 10 * 2);
                        else if (BaudRate == 4800) System.Threading.Thread.Sleep(65);
                        else if (BaudRate == 115200) System.Threading.Thread.Sleep(25);
                        else System.Threading.Thread.Sleep(30);

                        byte[] readBuffer = new byte[myPort.BytesToRead];
                        myPort.Read(readBuffer, 0, readBuffer.Length);
                        int pos = 0, i, start;
                        // Skips leading bytes such as the 0xFE preamble up to the first 0x68. If
                        // there is none, start equals the buffer length and the method returns 0,
                        // just as on a timeout.
                        for (i = 0; i < readBuffer.Length; i++)
                        {
                            if (readBuffer[i] == 0x68) break;		// Detect the first packet that was start by 68
                        }
                        start = i;
                        pos = start;

                        // Copies from the 0x68 on but stops one byte short, leaving out the last
                        // byte read (0x16 in a complete frame). The returned count still includes
                        // that byte, so callers find the checksum at count − 2. Example: 22 bytes
                        // with two leading 0xFE give start 2, 19 bytes copied and 20 returned. The
                        // caller's buffer must hold count − 1 bytes.
                        for (i = 0; i < readBuffer.Length - start - 1; i++)
                        {
                            ReceiveData_buf[i] = readBuffer[pos++];
                        }
                        str_buf = "";

                        // display data received
                        foreach (byte b in readBuffer)
                        {
                            // The Rx log shows every byte read, including any before the first
                            // 0x68.
                            str_buf = str_buf + b.ToString("X2") + ' ';
                        }
                        str_buf = "Rx: " + str_buf + "\r\n";
                        textBoxReceiveData.AppendText(str_buf);
                        textBoxReceiveData.Focus();
                        // Drops anything that arrived after the read, so it can't be taken as the
                        // start of the next reply.
                        myPort.DiscardInBuffer();
                        return readBuffer.Length - start;
                    }
                    System.Threading.Thread.Sleep(3);
                    timeout_timer++;
                    // Each pass sleeps 3 ms, so the wait ends after 401 passes with no data.
                    if (timeout_timer > 400)	// can be modified
                    {
                        length = this.richTextBoxStatus.Text.Length;
                        str_buf = "      Timeout occured when waitting Replay from meter!\r\n";
                        richTextBoxStatus.AppendText(str_buf);
                        richTextBoxStatus.Select(length, str_buf.Length);
                        richTextBoxStatus.SelectionColor = Color.Red;
                        richTextBoxStatus.SelectionLength = 0;
                        richTextBoxStatus.Focus();
                        Read_ExistSerialPort();
                        return 0;
                    }
                }
            }
        }

        /// <summary>
        /// Like ValidMeterIDPacket, but it also requires bytes 1..6 to equal meterid_array. It
        /// therefore only passes after a successful meter-ID read has filled that array.
        /// </summary>
        private bool ValidDL645Packet(byte[] ReceiveData_buf, int DataBuf_length)
        {
            string str_buf = "";
            int length = richTextBoxStatus.Text.Length;
            // check if there are any error between the system and the meter
            if (ReceiveData_buf[0] != 0x68 || ReceiveData_buf[7] != 0x68)	// StartSign: 0x68    
            {
                // Reports byte 0 if that is the bad start code, otherwise byte 7.
                str_buf = string.Format("      Error! Wrong start code, should be 0x68, got 0x{0:X2}!\r\n", ReceiveData_buf[ReceiveData_buf[0] != 0x68 ? 0 : 7]);
                richTextBoxStatus.AppendText(str_buf);
                richTextBoxStatus.Select(length, str_buf.Length);
                richTextBoxStatus.SelectionColor = Color.Red;
                richTextBoxStatus.SelectionLength = 0;
                richTextBoxStatus.Focus();
                Application.DoEvents();
                return false;
            }
            // The address must match meterid_array byte for byte, in wire order.
            for (int i = 0; i < 6; i++)	// MeterID
            {
                if (ReceiveData_buf[i + 1] != meterid_array[i])
                {
                    str_buf = "      Error! Meter ID different!\r\n";
                    richTextBoxStatus.AppendText(str_buf);
                    richTextBoxStatus.Select(length, str_buf.Length);
                    richTextBoxStatus.SelectionColor = Color.Red;
                    richTextBoxStatus.SelectionLength = 0;
                    richTextBoxStatus.Focus();
                    Application.DoEvents();
                    return false;
                }
            }
            byte Data_Checksum = 0;
            // Sums bytes 0 to length − 3 (the first 0x68 up to the byte before the checksum) mod
            // 256 in a byte. The result must equal byte length − 2, the same rule used when
            // commands are built.
            for (int i = 0; i < DataBuf_length - 2; i++)	// Checksum
            {
                Data_Checksum += ReceiveData_buf[i];
            }
            if (Data_Checksum != ReceiveData_buf[DataBuf_length - 2])
            {
                str_buf = "      Error! Checksum error!\r\n";
                richTextBoxStatus.AppendText(str_buf);
                richTextBoxStatus.Select(length, str_buf.Length);
                richTextBoxStatus.SelectionColor = Color.Red;
                richTextBoxStatus.SelectionLength = 0;
                richTextBoxStatus.Focus();
                Application.DoEvents();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the same start-code and checksum checks as ValidDL645Packet but skips the address
        /// comparison. That lets it accept the ID reply before meterid_array holds the real
        /// address. ReadChipPN also uses it.
        /// </summary>
        private bool ValidMeterIDPacket(byte[] ReceiveData_buf, int DataBuf_length)
        {
            string str_buf = "";
            int length = richTextBoxStatus.Text.Length;
            // check if there are any error between the system and the meter
            if (ReceiveData_buf[0] != 0x68 || ReceiveData_buf[7] != 0x68)	// StartSign: 0x68    
            {
                str_buf = string.Format("      Error! Wrong start code, should be 0x68, got 0x{0:X2}!\r\n", ReceiveData_buf[ReceiveData_buf[0] != 0x68 ? 0 : 7]);
                richTextBoxStatus.AppendText(str_buf);
                richTextBoxStatus.Select(length, str_buf.Length);
                richTextBoxStatus.SelectionColor = Color.Red;
                richTextBoxStatus.SelectionLength = 0;
                richTextBoxStatus.Focus();
                Application.DoEvents();
                return false;
            }
            byte Data_Checksum = 0;
            for (int i = 0; i < DataBuf_length - 2; i++)	// Checksum
            {
                Data_Checksum += ReceiveData_buf[i];
            }
            // A mismatch fails the packet, and the caller treats that as a link error.
            if (Data_Checksum != ReceiveData_buf[DataBuf_length - 2])
            {
                str_buf = "      Error! Checksum error!\r\n";
                richTextBoxStatus.AppendText(str_buf);
                richTextBoxStatus.Select(length, str_buf.Length);
                richTextBoxStatus.SelectionColor = Color.Red;
                richTextBoxStatus.SelectionLength = 0;
                richTextBoxStatus.Focus();
                Application.DoEvents();
                return false;
            }
            return true;
        }

        private void buttonClearStatusWindow_Click(object sender, EventArgs e)
        {
            richTextBoxStatus.Clear();
        }

        private void buttonClearDataWindow_Click(object sender, EventArgs e)
        {
            // Clears both hex logs. The status window is cleared separately by
            // buttonClearStatusWindow_Click.
            this.textBoxSendData.Clear();
            this.textBoxReceiveData.Clear();
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Sets Chip_PN and labelChipPN on success. On a false result the caller closes the port and
        /// returns.
        /// </summary>
        private Boolean ReadChipPN()
        {
            string str1 = "";			// for richTextBoxStatus.AppendText
            int length = 0;

            // read chip P/N
            byte[] ReceiveData_buf = new byte[15];
            for (int i = 0; i < 15; i++) ReceiveData_buf[i] = 0x00;
            // Same frame layout as the ID read. The six address bytes are filled from
            // meterid_array next.
            byte[] read_chipPN_command = { 0xFE, 0xFE, 0xFE, 0x68, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x68, 0x01, 0x02, 0x43, 0x13, 0x00, 0x16 };	// read address 0x4313

            // Copied in wire order. If the ID read did not store an ID, these stay all 0x99.
            read_chipPN_command[4] = meterid_array[0];
            read_chipPN_command[5] = meterid_array[1];
            read_chipPN_command[6] = meterid_array[2];
            read_chipPN_command[7] = meterid_array[3];
            read_chipPN_command[8] = meterid_array[4];
            read_chipPN_command[9] = meterid_array[5];
            // caculate the checksum
            for (int i = 3; i < 15; i++)
            {
                // Same checksum rule as the ID read: indices 3 to 14 summed mod 256 into index 15.
                read_chipPN_command[15] += read_chipPN_command[i];
            }
            RS485Send(read_chipPN_command);

            int mylength = WaitReplyFromMeter(ReceiveData_buf);
            if (mylength != 0)
            {
                // check if there are any error between the system and the meter
                if (ValidMeterIDPacket(ReceiveData_buf, mylength) == true)
                {
                    // if mylength == 15, the read access has been implemented successfully
                    if (mylength == 15 && ReceiveData_buf[8] == 0x81)
                    {
                        // Byte 12, the last data byte before the checksum in a 15-byte reply, is
                        // compared raw, without subtracting 0x33.
                        switch (ReceiveData_buf[12])
                        {
                            case 0x35: Chip_PN = "90E32"; break;		// ASCII "5" == 0x35
                            case 0x39: Chip_PN = "90E36"; break;		// ASCII "9" == 0x39
                            case 0x45: Chip_PN = "90E32A"; break;		// ASCII "E" == 0x45
                            case 0x49: Chip_PN = "90E36A"; break;		// ASCII "I" == 0x49
                            case 0xB5: Chip_PN = "90E32AS"; break;
                            case 0x73: Chip_PN = "90E26"; break;		// ASCII "s" == 0x73
                            default:
                                // An unlisted value leaves Chip_PN unchanged and fails the
                                // connect.
                                length = this.richTextBoxStatus.Text.Length;
                                str1 = "AFE board not found!\r\n";
                                richTextBoxStatus.AppendText(str1);
                                richTextBoxStatus.Select(length, str1.Length);
                                richTextBoxStatus.SelectionColor = Color.Red;
                                richTextBoxStatus.SelectionLength = 0;
                                richTextBoxStatus.Focus();
                                return false;
                        }
                        labelChipPN.Text = "ATM" + Chip_PN;

                        length = this.richTextBoxStatus.Text.Length;
                        str1 = "Read chip P/N ( " + Chip_PN + " ) successful!\r\n";
                        richTextBoxStatus.AppendText(str1);
                        richTextBoxStatus.Select(length, str1.Length);
                        richTextBoxStatus.SelectionColor = Color.Green;
                        richTextBoxStatus.SelectionLength = 0;
                        richTextBoxStatus.Focus();
                        return true;
                    }
                }
            }
            // Reached on no reply, a rejected packet, or a reply that is not 15 bytes long or
            // lacks 0x81 at byte 8.
            length = this.richTextBoxStatus.Text.Length;
            str1 = "Read chip P/N error!\r\n";
            richTextBoxStatus.AppendText(str1);
            richTextBoxStatus.Select(length, str1.Length);
            richTextBoxStatus.SelectionColor = Color.Red;
            richTextBoxStatus.SelectionLength = 0;
            richTextBoxStatus.Focus();
            return false;
        }

        /// <summary>
        /// Shows the PC's local date and time on each tick, whether or not a meter is connected.
        /// </summary>
        private void timerSystemClock_Tick(object sender, EventArgs e)
        {
            textBoxSystemClock_date.Text = DateTime.Now.ToString("yyyy-MM-dd");
            textBoxSystemClock_time.Text = DateTime.Now.ToString("HH:mm:ss");
        }
    }
}
