/*
 * Reads and writes an energy meter's date and time over RS485, and keeps the clock tab's text
 * boxes filled. Each button handler builds a frame that starts with three 0xFE bytes, then 0x68,
 * the six address bytes from meterid_array, 0x68, a control byte, a length byte and a data field
 * in which every byte carries 0x33 added. The handler sends the frame with RS485Send, then checks
 * the reply with WaitReplyFromMeter and ValidDL645Packet. Date and time travel in two separate
 * frames, and the time frame is sent only after the date frame is acknowledged. Each outcome is
 * logged to richTextBoxStatus.
 */
using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace ATM90EXXGUI
{
  public partial class MainForm : System.Windows.Forms.Form
  {
    /// <summary>
    /// Sets the meter's clock from the PC clock. The date frame goes first, and only after the
    /// meter acknowledges it does the same byte array get edited into the time frame.
    /// </summary>
    void buttonSystemClockSet_Click(object sender, EventArgs e)
    {
      // Application.DoEvents below lets queued clicks run while this handler is still busy.
      // Keeping the button disabled stops it from starting again, and every exit path turns it
      // back on.
      this.buttonSystemClockSet.Enabled = false;
      
      string displaystring;
      int displaystring_select;
      
      displaystring = "";
      displaystring_select = 0;
      // Twelve bytes is exactly the acknowledgement length the checks below accept.
      byte[] recdata = new byte[12];
      for (int i = 0; i < 12; i ++)
        recdata[i] = 0x00;
      
      // The 25 bytes are laid out as preamble and header up to index 0x0A, control 0x04 at 0x0B,
      // length 0x0A at 0x0C, and data from 0x0D to 0x16. Index 0x17 holds the checksum and index
      // 0x18 the end byte 0x16. The initializer leaves the checksum slot at 0, and the summing
      // loop relies on that start value.
      byte[] txdate = {0xFE, 0xFE, 0xFE, 0x68, 0, 0, 0, 0, 0, 0, 0x68, 
        0x04, 0x0A, 0x43, 0xF3, 
        0x34, 0x44, 0x44, 0x44, 
        0, 0, 0, 0, 0, 
        0x16};
      // The meter address is copied from meterid_array into bytes 0x04 to 0x09, so the array must
      // hold at least six bytes before this handler runs.
      txdate[0x04] = meterid_array[0];
      txdate[0x05] = meterid_array[1];
      txdate[0x06] = meterid_array[2];
      txdate[0x07] = meterid_array[3];
      txdate[0x08] = meterid_array[4];
      txdate[0x09] = meterid_array[5];
      
      // The weekday is sent as a number from 0 to 6 plus 0x33. For example, Wednesday is 3 + 0x33
      // = 0x36, and Sunday is 0 + 0x33 = 0x33.
      switch (DateTime.Now.DayOfWeek) {
        case DayOfWeek.Monday:
          txdate[0x13] = 0x34;
          break;
        case DayOfWeek.Tuesday:
          txdate[0x13] = 0x35;
          break;
        case DayOfWeek.Wednesday:
          txdate[0x13] = 0x36;
          break;
        case DayOfWeek.Thursday:
          txdate[0x13] = 0x37;
          break;
        case DayOfWeek.Friday:
          txdate[0x13] = 0x38;
          break;
        case DayOfWeek.Saturday:
          txdate[0x13] = 0x39;
          break;
        case DayOfWeek.Sunday:
          txdate[0x13] = 0x33;
          break;
      }
      // Parsing the decimal text as hex turns the value into BCD. Day 25 becomes "25", which
      // parses to 0x25, and adding 0x33 gives 0x58. Month 7 becomes 0x07 and then 0x3A.
      txdate[0x14] = (byte)(Convert.ToByte(DateTime.Now.Day.ToString(), 16) + 0x33);
      txdate[0x15] = (byte)(Convert.ToByte(DateTime.Now.Month.ToString(), 16) + 0x33);
      // Only the last two digits of the four-digit year are sent. A year ending in 31 becomes 0x31
      // and then 0x64.
      txdate[0x16] = (byte)(Convert.ToByte(DateTime.Now.Year.ToString().Substring(2, 2), 16) + 0x33);
      
      // The checksum is the sum of every byte from the first 0x68 through the last data byte. Byte
      // addition wraps modulo 256.
      for (int i = 3; i < 0x17; i ++)
        txdate[0x17] += txdate[i];
      
      RS485Send(txdate);
      
      
      int j = 0;
      // WaitReplyFromMeter fills recdata and returns the number of bytes received, and zero means
      // no reply arrived. The checks read index 0x08 as the control byte.
      if ((j = this.WaitReplyFromMeter(recdata)) != 0) {
        if ((this.ValidDL645Packet(recdata, j) == true) && (j == 0x0C) && (recdata[0x08] == 0x84)) {
          // Success needs a 12-byte reply whose control byte at 0x08 is 0x84. Any other reply,
          // such as the meter's error reply, is a date write error and no time is written.
          displaystring = "      Write date(" + DateTime.Now.ToString("yyyy-MM-dd") + ") to meter successful!\r\n";
          this.richTextBoxStatus.AppendText(displaystring);
          this.richTextBoxStatus.Focus();		//richTextBox1获得焦点
          Application.DoEvents();				//重画控件richTextBox1
        } else {
          // The log length is saved before the append so the new text can be selected and coloured
          // red. Setting SelectionLength to 0 then collapses the selection again.
          displaystring_select = this.richTextBoxStatus.Text.Length;
          displaystring = "      Write date to meter error!\r\n" + "Write meter clock error!\r\n";
          this.richTextBoxStatus.AppendText(displaystring);
          this.richTextBoxStatus.Select(displaystring_select, displaystring.Length);	//显示第一个串，红色
          this.richTextBoxStatus.SelectionColor = Color.Red;	// 设置选定文本框中的日期文字为红色
          this.richTextBoxStatus.SelectionLength = 0;
          this.richTextBoxStatus.Focus();		//richTextBox1获得焦点
          Application.DoEvents();				//重画控件richTextBox1
          this.buttonSystemClockSet.Enabled = true;
          return;
        }
      } else {
        displaystring_select = this.richTextBoxStatus.Text.Length;
        displaystring = "      Write date to meter error!\r\n" + "Write meter clock error!\r\n";
        this.richTextBoxStatus.AppendText(displaystring);
        this.richTextBoxStatus.Select(displaystring_select, displaystring.Length);	//显示第一个串，红色
        this.richTextBoxStatus.SelectionColor = Color.Red;	// 设置选定文本框中的日期文字为红色
        this.richTextBoxStatus.SelectionLength = 0;
        this.richTextBoxStatus.Focus();		//richTextBox1获得焦点
        Application.DoEvents();				//重画控件richTextBox1
        this.buttonSystemClockSet.Enabled = true;
        return;
      }
      
      
      // The date frame is reused for the time. Only the length, the first identifier byte, the
      // three time bytes and the tail move.
      for (int i = 0; i < 12; i ++)
        recdata[i] = 0x00;
      // The time data is one byte shorter, because the weekday byte has no counterpart here. The
      // length drops to 9, and the identifier's first byte changes from 0x43 to 0x44.
      txdate[0x0C] = 0x09;
      txdate[0x0D] = 0x44;
      // The same BCD trick applies here. Second 9 becomes 0x09 and then 0x3C, and hour 17 becomes
      // 0x17 and then 0x4A.
      txdate[0x13] = (byte)(Convert.ToByte(DateTime.Now.Second.ToString(), 16) + 0x33);
      txdate[0x14] = (byte)(Convert.ToByte(DateTime.Now.Minute.ToString(), 16) + 0x33);
      txdate[0x15] = (byte)(Convert.ToByte(DateTime.Now.Hour.ToString(), 16) + 0x33);
      // Index 0x16 held the year byte, so it must be zeroed before it can collect the checksum.
      // Without this the old value would be added into the sum.
      txdate[0x16] = 0x00;
      
      for (int i = 3; i < 0x16; i ++)
        txdate[0x16] += txdate[i];
      // The end byte moves up to 0x17. The array still holds 25 bytes, so index 0x18 is zeroed and
      // goes out after the end byte.
      txdate[0x17] = 0x16;
      txdate[0x18] = 0x00;
      
      RS485Send(txdate);
      
      
      // The time write needs the same 12-byte acknowledgement with control byte 0x84 that the date
      // write needed.
      if ((j = this.WaitReplyFromMeter(recdata)) != 0) {
        if (this.ValidDL645Packet(recdata, j) == true) {
          if ((j == 0x0C) && (recdata[0x08] == 0x84)) {
            displaystring = "      Write time(" + DateTime.Now.ToString("HH:mm:ss") + ") to meter successful!\r\n";
            this.richTextBoxStatus.AppendText(displaystring);
            // Only the summary line is selected here, so only it turns green. The "Write time"
            // line above it keeps the default colour.
            displaystring_select = this.richTextBoxStatus.Text.Length;
            displaystring = "Write meter clock successful!\r\n";
            this.richTextBoxStatus.AppendText(displaystring);
            this.richTextBoxStatus.Select(displaystring_select, displaystring.Length);	//显示第一个串，绿色
            this.richTextBoxStatus.SelectionColor = Color.Green;	// 设置选定文本框中的日期文字为绿色
            this.richTextBoxStatus.SelectionLength = 0;
            this.richTextBoxStatus.Focus();		//richTextBox1获得焦点
            Application.DoEvents();				//重画控件richTextBox1
            this.buttonSystemClockSet.Enabled = true;
            return;
          }
        }
      }
      // Any failure of the time step ends up here: no reply, an invalid packet, or the wrong
      // length or control byte.
      displaystring_select = this.richTextBoxStatus.Text.Length;
      displaystring = "      Write time to meter error!\r\n" + "Write meter clock error!\r\n";
      this.richTextBoxStatus.AppendText(displaystring);
      this.richTextBoxStatus.Select(displaystring_select, displaystring.Length);	//显示第一个串，红色
      this.richTextBoxStatus.SelectionColor = Color.Red;	// 设置选定文本框中的日期文字为红色
      this.richTextBoxStatus.SelectionLength = 0;
      this.richTextBoxStatus.Focus();		//richTextBox1获得焦点
      Application.DoEvents();				//重画控件richTextBox1
      this.buttonSystemClockSet.Enabled = true;
    }
    
    /// <summary>
    /// Reads the meter's clock into the two masked boxes. It sends a date request first, then the
    /// same frame with a different identifier for the time.
    /// </summary>
    void buttonMeterClockRead_Click(object sender, EventArgs e)
    {
      this.buttonMeterClockRead.Enabled = false;
      
      string displaystring;
      int displaystring_select;
      
      displaystring = "";
      displaystring_select = 0;
      byte hour_set   = 0x00;
      byte minute_set = 0x00;
      byte second_set = 0x00;
      byte year_set   = 0x00;
      byte month_set  = 0x00;
      byte day_set    = 0x00;
      // The buffer holds 19 bytes, enough for the 18-byte date reply, which is the longest reply
      // accepted.
      byte[] recdata = new byte[0x13];
      for (int i = 0; i < 19; i ++)
        recdata[i] = 0x00;
      
      // The frame is 17 bytes long, with control 0x01 and length 0x02. The data is only the two
      // identifier bytes 0x43 0xF3, followed by the checksum at 0x0F and the end byte at 0x10.
      byte[] txdate = {0xFE, 0xFE, 0xFE, 0x68, 0, 0, 0, 0, 0, 0, 0x68, 
        0x01, 0x02, 0x43, 0xF3, 
        0x00, 0x16};
      txdate[0x04] = meterid_array[0];
      txdate[0x05] = meterid_array[1];
      txdate[0x06] = meterid_array[2];
      txdate[0x07] = meterid_array[3];
      txdate[0x08] = meterid_array[4];
      txdate[0x09] = meterid_array[5];
      for (int i = 3; i < 0x0F; i ++)
        txdate[0x0F] += txdate[i];
      
      RS485Send(txdate);
      
      string recdataString = "";
      int j = 0;
      if ((j = this.WaitReplyFromMeter(recdata)) != 0) {
        // A date reply is accepted only if it is 18 bytes long and carries control byte 0x81.
        if ((this.ValidDL645Packet(recdata, j) == true) && (j == 0x12) && (recdata[0x08] == 0x81)) {
          // Day, month and year are the three bytes just before the last two bytes of the reply.
          // Subtracting 0x33 restores the BCD value, so a day byte of 0x58 gives 0x25.
          day_set    = (byte)(recdata[j - 0x05] - 0x33);
          month_set  = (byte)(recdata[j - 0x04] - 0x33);
          year_set   = (byte)(recdata[j - 0x03] - 0x33);
          // X2 prints each BCD byte as its two decimal digits, so 0x25 becomes "25". The result is
          // eight digits with no separators, and the masked box is relied on to place them.
          recdataString = "20" + year_set.ToString("X2") + month_set.ToString("X2") + day_set.ToString("X2");
          this.maskedTextBoxMeterClock_date.Text = recdataString;
          displaystring = "      Read date from meter successful!\r\n";
          this.richTextBoxStatus.AppendText(displaystring);
          this.richTextBoxStatus.Focus();		//richTextBox1获得焦点
          Application.DoEvents();				//重画控件richTextBox1
        } else {
          displaystring_select = this.richTextBoxStatus.Text.Length;
          displaystring = "      Read date from meter error!\r\n" + "Read meter clock error!\r\n";
          this.richTextBoxStatus.AppendText(displaystring);
          this.richTextBoxStatus.Select(displaystring_select, displaystring.Length);	//显示第一个串，红色
          this.richTextBoxStatus.SelectionColor = Color.Red;	// 设置选定文本框中的日期文字为红色
          this.richTextBoxStatus.SelectionLength = 0;
          this.richTextBoxStatus.Focus();		//richTextBox1获得焦点
          Application.DoEvents();				//重画控件richTextBox1
          this.buttonMeterClockRead.Enabled = true;
          return;
        }
      } else {
        displaystring_select = this.richTextBoxStatus.Text.Length;
        displaystring = "      Read date from meter error!\r\n" + "Read meter clock error!\r\n";
        this.richTextBoxStatus.AppendText(displaystring);
        this.richTextBoxStatus.Select(displaystring_select, displaystring.Length);	//显示第一个串，红色
        this.richTextBoxStatus.SelectionColor = Color.Red;	// 设置选定文本框中的日期文字为红色
        this.richTextBoxStatus.SelectionLength = 0;
        this.richTextBoxStatus.Focus();		//richTextBox1获得焦点
        Application.DoEvents();				//重画控件richTextBox1
        this.buttonMeterClockRead.Enabled = true;
        return;
      }
      
      
      for (int i = 0; i < 19; i ++)
        recdata[i] = 0x00;
      // The identifier changes to 0x44 0xF3. The checksum slot must be cleared first, because the
      // loop adds onto whatever is already in it.
      txdate[0x0D] = 0x44;
      txdate[0x0F] = 0x00;
      for (int i = 3; i < 0x0F; i ++)
        txdate[0x0F] += txdate[i];
      
      RS485Send(txdate);
      
      recdataString = "";
      if ((j = this.WaitReplyFromMeter(recdata)) != 0) {
        if (this.ValidDL645Packet(recdata, j) == true) {
          // A time reply is one byte shorter, 17 bytes, because it carries seconds, minutes and
          // hours and no weekday.
          if ((j == 0x11) && (recdata[0x08] == 0x81)) {
            // Seconds, minutes and hours sit at the same offsets from the end as day, month and
            // year did. The text is built as hour, then minute, then second.
            second_set = (byte)(recdata[j - 0x05] - 0x33);
            minute_set = (byte)(recdata[j - 0x04] - 0x33);
            hour_set   = (byte)(recdata[j - 0x03] - 0x33);
            recdataString = hour_set.ToString("X2") + minute_set.ToString("X2") + second_set.ToString("X2");
            this.maskedTextBoxMeterClock_time.Text = recdataString;
            displaystring = "      Read time from meter successful!\r\n";
            this.richTextBoxStatus.AppendText(displaystring);
            displaystring_select = this.richTextBoxStatus.Text.Length;
            displaystring = "Read meter clock successful!\r\n";
            this.richTextBoxStatus.AppendText(displaystring);
            this.richTextBoxStatus.Select(displaystring_select, displaystring.Length);	//显示第一个串，绿色
            this.richTextBoxStatus.SelectionColor = Color.Green;	// 设置选定文本框中的日期文字为绿色
            this.richTextBoxStatus.SelectionLength = 0;
            this.richTextBoxStatus.Focus();		//richTextBox1获得焦点
            Application.DoEvents();				//重画控件richTextBox1
            this.buttonMeterClockRead.Enabled = true;
            return;
          }
        }
      }
      displaystring_select = this.richTextBoxStatus.Text.Length;
      displaystring = "      Read time from meter error!\r\n" + "Read meter clock error!\r\n";
      this.richTextBoxStatus.AppendText(displaystring);
      this.richTextBoxStatus.Select(displaystring_select, displaystring.Length);	//显示第一个串，红色
      this.richTextBoxStatus.SelectionColor = Color.Red;	// 设置选定文本框中的日期文字为红色
      this.richTextBoxStatus.SelectionLength = 0;
      this.richTextBoxStatus.Focus();		//richTextBox1获得焦点
      Application.DoEvents();				//重画控件richTextBox1
      this.buttonMeterClockRead.Enabled = true;
    }
    
    /// <summary>
    /// Writes the date and time typed into the masked boxes to the meter. The frame layout is the
    /// same as in buttonSystemClockSet_Click.
    /// </summary>
    void buttonMeterClockSet_Click(object sender, EventArgs e)
    {
      this.buttonMeterClockSet.Enabled = false;
      
      string displaystring;
      int displaystring_select;
      
      displaystring = "";
      displaystring_select = 0;
      // The array is newly allocated, so it already starts as all zeros. The clearing loop touches
      // only the first 12 bytes.
      byte[] recdata = new byte[17];
      for (int i = 0; i < 12; i ++)
        recdata[i] = 0x00;
      
      byte[] txdate = {0xFE, 0xFE, 0xFE, 0x68, 0, 0, 0, 0, 0, 0, 0x68, 
        0x04, 0x0A, 0x43, 0xF3, 
        0x34, 0x44, 0x44, 0x44, 
        0, 0, 0, 0, 0, 
        0x16};
      txdate[0x04] = meterid_array[0];
      txdate[0x05] = meterid_array[1];
      txdate[0x06] = meterid_array[2];
      txdate[0x07] = meterid_array[3];
      txdate[0x08] = meterid_array[4];
      txdate[0x09] = meterid_array[5];
      
      DateTime dt;
      // The date text is read as yyyy-MM-dd from fixed positions 0, 5 and 8. Building a DateTime
      // rejects impossible dates such as month 13, and any exception shows the message and
      // re-enables the button.
      try {
        int year = Convert.ToInt32(this.maskedTextBoxMeterClock_date.Text.Substring(0, 4));
        int month = Convert.ToInt32(this.maskedTextBoxMeterClock_date.Text.Substring(5, 2));
        int day = Convert.ToInt32(this.maskedTextBoxMeterClock_date.Text.Substring(8, 2));
        dt = new DateTime(year, month, day);
      } catch {
        MessageBox.Show("Please correctly input date!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
        this.buttonMeterClockSet.Enabled = true;
        return;
      }
      // The weekday comes from the entered date, not from the PC clock.
      switch (dt.DayOfWeek) {
        case DayOfWeek.Monday:
          txdate[0x13] = 0x34;
          break;
        case DayOfWeek.Tuesday:
          txdate[0x13] = 0x35;
          break;
        case DayOfWeek.Wednesday:
          txdate[0x13] = 0x36;
          break;
        case DayOfWeek.Thursday:
          txdate[0x13] = 0x37;
          break;
        case DayOfWeek.Friday:
          txdate[0x13] = 0x38;
          break;
        case DayOfWeek.Saturday:
          txdate[0x13] = 0x39;
          break;
        case DayOfWeek.Sunday:
          txdate[0x13] = 0x33;
          break;
      }
      try {
        // The same two-digit substrings are parsed again as hex to get BCD bytes. This works
        // because validation above has already proved they are decimal digits.
        txdate[0x14] = (byte)(Convert.ToByte(this.maskedTextBoxMeterClock_date.Text.Substring(8, 2), 16) + 0x33);
        txdate[0x15] = (byte)(Convert.ToByte(this.maskedTextBoxMeterClock_date.Text.Substring(5, 2), 16) + 0x33);
        txdate[0x16] = (byte)(Convert.ToByte(this.maskedTextBoxMeterClock_date.Text.Substring(2, 2), 16) + 0x33);
      } catch {
        MessageBox.Show("Please correctly input date and time!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
        this.buttonMeterClockSet.Enabled = true;
        return;
      }
      
      // Index 0x17 is still 0 from the initializer, so the sum starts clean.
      for (int i = 3; i < 0x17; i ++)
        txdate[0x17] += txdate[i];
      
      RS485Send(txdate);
      
      int j = 0;
      if ((j = this.WaitReplyFromMeter(recdata)) != 0) {
        if ((this.ValidDL645Packet(recdata, j) == true) && (j == 0x0C) && (recdata[0x08] == 0x84)) {
          displaystring = "      Write date(" + this.maskedTextBoxMeterClock_date.Text + ") to meter successful!\r\n";
          this.richTextBoxStatus.AppendText(displaystring);
          this.richTextBoxStatus.Focus();		//richTextBox1获得焦点
          Application.DoEvents();				//重画控件richTextBox1
        } else {
          displaystring_select = this.richTextBoxStatus.Text.Length;
          displaystring = "      Write date to meter error!\r\n" + "Write meter clock error!\r\n";
          this.richTextBoxStatus.AppendText(displaystring);
          this.richTextBoxStatus.Select(displaystring_select, displaystring.Length);	//显示第一个串，红色
          this.richTextBoxStatus.SelectionColor = Color.Red;	// 设置选定文本框中的日期文字为红色
          this.richTextBoxStatus.SelectionLength = 0;
          this.richTextBoxStatus.Focus();		//richTextBox1获得焦点
          Application.DoEvents();				//重画控件richTextBox1
          this.buttonMeterClockSet.Enabled = true;
          return;
        }
      } else {
        displaystring_select = this.richTextBoxStatus.Text.Length;
        displaystring = "      Write date to meter error!\r\n" + "Write meter clock error!\r\n";
        this.richTextBoxStatus.AppendText(displaystring);
        this.richTextBoxStatus.Select(displaystring_select, displaystring.Length);	//显示第一个串，红色
        this.richTextBoxStatus.SelectionColor = Color.Red;	// 设置选定文本框中的日期文字为红色
        this.richTextBoxStatus.SelectionLength = 0;
        this.richTextBoxStatus.Focus();		//richTextBox1获得焦点
        Application.DoEvents();				//重画控件richTextBox1
        this.buttonMeterClockSet.Enabled = true;
        return;
      }
      
      
      for (int i = 0; i < 12; i ++)
        recdata[i] = 0x00;
      txdate[0x0C] = 0x09;
      txdate[0x0D] = 0x44;
      
      // The time text is parsed only after the meter has acknowledged the date. If the time is
      // rejected here, the meter keeps the new date with its old time.
      try {
        // The text is read as HH:mm:ss: seconds come from position 6, minutes from 3 and hours
        // from 0. Unlike the date, these values are not checked by building a DateTime.
        txdate[0x13] = (byte)(Convert.ToByte(this.maskedTextBoxMeterClock_time.Text.Substring(6, 2), 16) + 0x33);
        txdate[0x14] = (byte)(Convert.ToByte(this.maskedTextBoxMeterClock_time.Text.Substring(3, 2), 16) + 0x33);
        txdate[0x15] = (byte)(Convert.ToByte(this.maskedTextBoxMeterClock_time.Text.Substring(0, 2), 16) + 0x33);
      } catch {
        MessageBox.Show("Please correctly input date and time!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Error);
        this.buttonMeterClockSet.Enabled = true;
        return;
      }
      // The year byte at 0x16 is cleared here and becomes the checksum slot, just as in
      // buttonSystemClockSet_Click.
      txdate[0x16] = 0x00;
      
      for (int i = 3; i < 0x16; i ++)
        txdate[0x16] += txdate[i];
      txdate[0x17] = 0x16;
      txdate[0x18] = 0x00;
      
      RS485Send(txdate);
      
      if ((j = this.WaitReplyFromMeter(recdata)) != 0) {
        if (this.ValidDL645Packet(recdata, j) == true) {
          if ((j == 0x0C) && (recdata[0x08] == 0x84)) {
            // The success line echoes the first eight characters of the time box, which are the
            // time that was sent.
            displaystring = "      Write time(" + this.maskedTextBoxMeterClock_time.Text.Substring(0, 8) + ") to meter successful!\r\n";
            this.richTextBoxStatus.AppendText(displaystring);
            displaystring_select = this.richTextBoxStatus.Text.Length;
            displaystring = "Write meter clock successful!\r\n";
            this.richTextBoxStatus.AppendText(displaystring);
            this.richTextBoxStatus.Select(displaystring_select, displaystring.Length);	//显示第一个串，绿色
            this.richTextBoxStatus.SelectionColor = Color.Green;	// 设置选定文本框中的日期文字为绿色
            this.richTextBoxStatus.SelectionLength = 0;
            this.richTextBoxStatus.Focus();		//richTextBox1获得焦点
            Application.DoEvents();				//重画控件richTextBox1
            this.buttonMeterClockSet.Enabled = true;
            return;
          }
        }
      }
      displaystring_select = this.richTextBoxStatus.Text.Length;
      displaystring = "      Write time to meter error!\r\n" + "Write meter clock error!\r\n";
      this.richTextBoxStatus.AppendText(displaystring);
      this.richTextBoxStatus.Select(displaystring_select, displaystring.Length);	//显示第一个串，红色
      this.richTextBoxStatus.SelectionColor = Color.Red;	// 设置选定文本框中的日期文字为红色
      this.richTextBoxStatus.SelectionLength = 0;
      this.richTextBoxStatus.Focus();		//richTextBox1获得焦点
      Application.DoEvents();				//重画控件richTextBox1
      this.buttonMeterClockSet.Enabled = true;
    }
    
    /// <summary>
    /// Tab index 9 is the one whose boxes this file fills. Entering it loads the current PC date
    /// and time into all four boxes.
    /// </summary>
    void tabControlMainframe_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (this.tabControlMainframe.SelectedIndex == 9) {
        maskedTextBoxMeterClock_date.Text = DateTime.Now.ToString("yyyy-MM-dd");
        maskedTextBoxMeterClock_time.Text = DateTime.Now.ToString("HH:mm:ss");
        textBoxSystemClock_date.Text = DateTime.Now.ToString("yyyy-MM-dd");
        textBoxSystemClock_time.Text = DateTime.Now.ToString("HH:mm:ss");
        // timerSystemClock runs only while tab 9 is selected. Switching to any other tab stops it.
        timerSystemClock.Start();
      } else {
        timerSystemClock.Stop();
      }
    }
    
    
    /// <summary>
    /// Disposes resources used by this form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // The components container is released only when disposing is true, that is on an explicit
      // Dispose rather than from the finalizer.
      if (disposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }
  }
}
