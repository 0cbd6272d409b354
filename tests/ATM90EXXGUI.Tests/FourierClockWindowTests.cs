/*
 * Covers the Fourier analysis tab, the THD+N read, the meter and system clocks, and the window's
 * clear and exit buttons. Most tests connect to a Board with preset registers or with refuse
 * options, run a handler, and read back status text, boxes or registers. Refuse options make the
 * first clock frames fail, so repeating the same handler shows both the error path and the success
 * path. The timer test needs no board and pumps the message loop itself so the Windows Forms timer
 * can tick.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace ATM90EXXGUI.Tests
{
    /// <summary>The Fourier Analysis and Real Time Clock tabs and the window's own buttons.</summary>
    public class FourierClockWindowTests
    {
        [Fact]
        public void ThdTestStartsTheDftThenListsRatiosThdAndFundamentals()
        {
            // The expected percentages match value / 16384 x 100. 1638 gives 9.997559% for the AI
            // 2nd harmonic and 3277 gives 20.001221% for AI THD. For AV, 819 gives 4.998779% and
            // 4915 gives 29.998779%.
            using (var board = new Board("90E36A", "--reg", "0x100=1638", "--reg", "0x11F=3277", "--reg", "0x160=819",
                                         "--reg", "0x17F=4915", "--reg", "0x1C0=40000", "--reg", "0x1C1=40000"))
            using (var form = Ui.Start())
            using (var m = new Modals())
            {
                Ui.Connect(form, board);
                Ui.Call(form, "buttonTHD_Test_Click");
                string status = Ui.Text(form, "richTextBoxStatus");
                Assert.Contains("THD measure harmonic from 2rd to 32rd", status);
                Assert.Contains("AI_2th_harmonic = 9.997559%      AV_2th_harmonic = 4.998779%", status);
                // Only the presence of the 32nd line is checked, which shows the listing reaches
                // the last order.
                Assert.Contains("AI_32th_harmonic", status);
                Assert.Contains("AI_THD = 20.001221%      AV_THD = 29.998779%", status);
                Assert.Contains("AI Fundamental = 130.623007A      AV Fundamental = 653.115034V", status);
                Assert.Equal(0x2A49, form.DL645ReadReg(0x1D0));
                Assert.Equal(0, form.DL645ReadReg(0x1D1));

                // A non-numeric start order is refused with exactly one message, and the THD
                // button must end up enabled again.
                Ui.Get<TextBox>(form, "textBoxOrder").Text = "x";
                Ui.Call(form, "buttonTHD_Test_Click");
                Assert.Equal(new[] { "Please correctly input the Start Harmonic Order!" }, m.Seen);
                Assert.True(Ui.Get<Button>(form, "buttonTHD_Test").Enabled);
            }
        }

        [Fact]
        public void ThdnReadShowsEachRegisterInHundredthsOfAPercent()
        {
            // Each box shows the raw register divided by 100 with two decimals. 250 gives 2.50,
            // 65535 gives 655.35, and an unset register shows 0.00.
            using (var board = new Board("90E36A", "--reg", "0xF1=250", "--reg", "0xF6=65535"))
            using (var form = Ui.Start())
            {
                Ui.Connect(form, board);
                Ui.Call(form, "buttonTHDNRead_Click");
                Assert.Equal("2.50", Ui.Text(form, "textBoxTHDNUA"));
                Assert.Equal("655.35", Ui.Text(form, "textBoxTHDNIB"));
                Assert.Equal("0.00", Ui.Text(form, "textBoxTHDNIC"));
            }
        }

        [Fact]
        public void MeterClockSetIsReadBackAndAnImpossibleDateIsRefused()
        {
            using (var board = new Board("90E36A", "--refuse C010 --refuse C010"))
            using (var form = Ui.Start())
            using (var m = new Modals())
            {
                Ui.Connect(form, board);
                var date = Ui.Get<MaskedTextBox>(form, "maskedTextBoxMeterClock_date");
                var time = Ui.Get<MaskedTextBox>(form, "maskedTextBoxMeterClock_time");
                date.Text = "2024-02-29";
                time.Text = "13:45:30";
                // The board refuses the date write, then the date read: each ends in an error.
                Ui.Call(form, "buttonMeterClockSet_Click");
                Assert.Contains("Write date to meter error!", Ui.Text(form, "richTextBoxStatus"));
                Ui.Call(form, "buttonMeterClockRead_Click");
                Assert.Contains("Read date from meter error!", Ui.Text(form, "richTextBoxStatus"));
                // No success line may appear while both frames are refused.
                Assert.DoesNotContain("clock successful!", Ui.Text(form, "richTextBoxStatus"));
                // The refusals are used up, so the repeated set succeeds.
                Ui.Call(form, "buttonMeterClockSet_Click");
                Assert.Contains("Write meter clock successful!", Ui.Text(form, "richTextBoxStatus"));

                // February 30 does not exist, so the only outcome is a single message.
                date.Text = "2024-02-30";
                Ui.Call(form, "buttonMeterClockSet_Click");
                Assert.Equal(new[] { "Please correctly input date!" }, m.Seen);

                // Both boxes are cleared so the read must refill them. The date comes from the
                // successful set, and the time is matched only to the tens of seconds because a
                // few seconds pass between the set and the read.
                date.Text = time.Text = "";
                Ui.Call(form, "buttonMeterClockRead_Click");
                Assert.Equal("2024-02-29", date.Text);
                Assert.StartsWith("13:45:3", time.Text);
            }
        }

        [Fact]
        public void SystemClockSetGivesTheMeterTodaysDate()
        {
            // With one refusal, the first set fails on the date and the second one writes the PC
            // clock.
            using (var board = new Board("90E32AS", "--refuse C010"))
            using (var form = Ui.Start())
            {
                Ui.Connect(form, board);
                Ui.Call(form, "buttonSystemClockSet_Click");
                Assert.Contains("Write date to meter error!", Ui.Text(form, "richTextBoxStatus"));
                Assert.DoesNotContain("Write meter clock successful!", Ui.Text(form, "richTextBoxStatus"));
                Ui.Call(form, "buttonSystemClockSet_Click");
                Assert.Contains("Write meter clock successful!", Ui.Text(form, "richTextBoxStatus"));
                Ui.Call(form, "buttonMeterClockRead_Click");
                // Read back, the meter date must equal today's date formatted yyyy-MM-dd.
                Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), Ui.Text(form, "maskedTextBoxMeterClock_date"));
            }
        }

        [Fact]
        public void ClockTabRunsTheTimerThatKeepsTheSystemClockBoxesCurrent()
        {
            using (var form = Ui.Start())
            {
                var tabs = Ui.Get<TabControl>(form, "tabControlMainframe");
                var timer = Ui.Get<Timer>(form, "timerSystemClock");
                var systemTime = Ui.Get<TextBox>(form, "textBoxSystemClock_time");
                // Index 9 is the Real Time Clock tab. Selecting it must fill the meter date box
                // with today's date and start timerSystemClock.
                tabs.SelectedIndex = 9;
                Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), Ui.Text(form, "maskedTextBoxMeterClock_date"));
                // The box is emptied so that only a timer tick can refill it. DoEvents is pumped
                // for up to 3 s because a Windows Forms timer ticks only through the message loop.
                systemTime.Text = "";
                DateTime end = DateTime.Now.AddSeconds(3);
                while (systemTime.Text == "" && DateTime.Now < end) Application.DoEvents();
                Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), Ui.Text(form, "textBoxSystemClock_date"));
                Assert.NotEqual("", systemTime.Text);
                // Leaving the tab must stop the timer.
                tabs.SelectedIndex = 0;
                Assert.False(timer.Enabled);
            }
        }

        [Fact]
        public void ClearButtonsEmptyTheirWindows()
        {
            using (var form = Ui.Start())
            {
                // Every box gets text first, so each clear button can be shown to empty only its
                // own windows.
                foreach (string box in new[] { "richTextBoxStatus", "textBoxSendData", "textBoxReceiveData" })
                    Ui.Get<Control>(form, box).Text = "x";
                Ui.Call(form, "buttonClearStatusWindow_Click");
                Assert.Equal("", Ui.Text(form, "richTextBoxStatus"));
                Assert.Equal("x", Ui.Text(form, "textBoxSendData"));
                Ui.Call(form, "buttonClearDataWindow_Click");
                Assert.Equal("", Ui.Text(form, "textBoxSendData"));
                Assert.Equal("", Ui.Text(form, "textBoxReceiveData"));
            }
        }

        [Fact]
        public void ExitClosesTheMainWindow()
        {
            using (var form = Ui.Start())
            {
                var reason = CloseReason.None;
                // Application.Exit reports ApplicationExitCall as the close reason, so this checks
                // that the handler exits the application and that the form ends up disposed.
                form.FormClosing += (s, e) => reason = e.CloseReason;
                Ui.Call(form, "buttonExit_Click");
                Assert.Equal(CloseReason.ApplicationExitCall, reason);
                Assert.True(form.IsDisposed);
            }
        }
    }
}
