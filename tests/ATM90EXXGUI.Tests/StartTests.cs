/*
 * Starts MainForm through Ui.Start and checks its first layout: ten tab pages in a fixed order, a
 * serial port group placed directly on the form with a Connect button, and the register-read group
 * disabled.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ATM90EXXGUI.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowStartsWithTenTabsAndTheSerialPortGroup()
        {
            using (var form = Ui.Start())
            {
                var tabs = Ui.Get<TabControl>(form, "tabControlMainframe");
                // Each tab page is compared by reference and by position, so a reordered, missing
                // or extra page fails.
                Assert.Equal(new[] { "Register", "MeterConfiguration", "FunctionConfiguration", "Measurement", "InterruptStatus",
                                     "Calibration", "TempCompensation", "Compensation", "FourierAnalysis", "RTC" }.Select(n => Ui.Get<TabPage>(form, "tabPage" + n)),
                             Enumerable.Range(0, tabs.TabCount).Select(i => tabs.TabPages[i]));
                var group = Ui.Get<GroupBox>(form, "groupBoxSerialPort");
                // The group must sit on the form itself, not inside a tab page.
                Assert.Same(form, group.Parent);
                Assert.Same(group, Ui.Get<Button>(form, "buttonSetCom").Parent);
                Assert.Equal("Connect", Ui.Text(form, "buttonSetCom"));
                Assert.False(Ui.Get<GroupBox>(form, "groupBoxReadReg").Enabled);
            }
        }
    }
}
