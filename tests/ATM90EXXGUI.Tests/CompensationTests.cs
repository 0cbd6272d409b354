/*
 * These tests run the compensation tab handlers one at a time against a Board and check the
 * registers each one writes. Each test connects a fresh form, types entries with Ui.Type in
 * name/value pairs, calls a handler by name and reads registers back. Several presets put a known
 * byte in a shared register, so the assertions show which byte a handler replaces and which byte
 * it keeps. The empty-entry cases check that a handler shows a message instead of writing.
 */
using System.Windows.Forms;
using Xunit;

namespace ATM90EXXGUI.Tests
{
    /// <summary>The Temperature Compensation and Compensation tabs, run against the stand-in.</summary>
    public class CompensationTests
    {
        /// <summary>
        /// With no entries typed, Set writes fixed values to 0x216 and 0x219 and leaves 0x2FF at 0.
        /// </summary>
        [Fact]
        public void TempSensorSetWritesCoefficientAndOffset()
        {
            using (var board = new Board("90E32AS"))
            using (var form = Ui.Start())
            {
                Ui.Connect(form, board);
                Ui.Call(form, "buttonTSC_set_Click");
                Assert.Equal(0x5183, form.DL645ReadReg(0x216));
                Assert.Equal(0x01C1, form.DL645ReadReg(0x219));
                Assert.Equal(0, form.DL645ReadReg(0x2FF));
            }
        }

        /// <summary>
        /// 0xFFFE should display as -2, which means the register is read as a signed 16-bit value.
        /// 0x8000 checks the lowest value, -32768.
        /// </summary>
        [Fact]
        public void TempSensorReadShowsTheSignedTemperature()
        {
            using (var board = new Board("90E32AS", "--reg", "0xFC=0xFFFE"))
            using (var form = Ui.Start())
            {
                Ui.Connect(form, board);
                Ui.Call(form, "buttonTSC_read_Click");
                Assert.Equal("-2", Ui.Text(form, "textBoxTSC_Temp"));
                form.DL645WriteReg(0xFC, 0x8000);
                Ui.Call(form, "buttonTSC_read_Click");
                Assert.Equal("-32768", Ui.Text(form, "textBoxTSC_Temp"));
            }
        }

        /// <summary>
        /// Default replaces the typed "7" with 205. Set then places 205 (0xCD) in the high byte of
        /// 0x209, giving 0xCD9F, and leaves 0x201 and 0x2FD at 0.
        /// </summary>
        [Fact]
        public void ReferenceVoltageDefaultRefillsTheBoxesAndSetJoinsEachPair()
        {
            using (var board = new Board("90E32AS"))
            using (var form = Ui.Start())
            {
                Ui.Connect(form, board);
                Ui.Type(form, "textBox209H", "7", "textBox201", "3");
                Ui.Call(form, "buttonRVBTC_default_Click");
                Assert.Equal("205", Ui.Text(form, "textBox209H"));
                Ui.Call(form, "buttonRVBTC_set_Click");
                Assert.Equal(0xCD9F, form.DL645ReadReg(0x209));
                Assert.Equal(0x0001, form.DL645ReadReg(0x202));
                Assert.Equal(0, form.DL645ReadReg(0x201));
                Assert.Equal(0, form.DL645ReadReg(0x2FD));
            }
        }

        /// <summary>
        /// Phase A's -1 replaces only the low byte of 0x1A (0x1234 becomes 0x12FF). Phase B's 3
        /// then takes the high byte (0x03FF). Phase C's 5 gives 0x1B the value 0x0005. T0 lands in
        /// 0x23 as 30.
        /// </summary>
        [Fact]
        public void UGainTempSetsPutEachPhaseInItsByte()
        {
            using (var board = new Board("90E32AS", "--reg", "0x1A=0x1234", "--reg", "0x1B=0x5678"))
            using (var form = Ui.Start())
            {
                Ui.Connect(form, board);
                Ui.Type(form, "textBoxT0", "30", "textBoxTGainA", "-1", "textBoxTGainB", "3", "textBoxTGainC", "5");
                Ui.Call(form, "buttonUGainTA_set_Click");
                Assert.Equal(0x12FF, form.DL645ReadReg(0x1A));
                Ui.Call(form, "buttonUGainTB_set_Click");
                Ui.Call(form, "buttonUGainTC_set_Click");
                Assert.Equal(0x03FF, form.DL645ReadReg(0x1A));
                Assert.Equal(0x0005, form.DL645ReadReg(0x1B));
                Assert.Equal(30, form.DL645ReadReg(0x23));
                Assert.Equal(0, form.DL645ReadReg(0x7F));
            }
        }

        /// <summary>
        /// -5 is expected as 0x8085, not the two's complement 0xFFFB. Disable restores 0x270 to 25
        /// and clears 0x27B.
        /// </summary>
        [Fact]
        public void AdcTempSetCodesANegativeNormalTemperatureAndDisableClearsIt()
        {
            using (var board = new Board("90E36A"))
            using (var form = Ui.Start())
            {
                Ui.Connect(form, board);
                Ui.Type(form, "textBoxADCTC_NT", "-5", "textBoxADCTC_TCG", "12");
                Ui.Call(form, "buttonADCTC_Set_Click");
                Assert.Equal(12, form.DL645ReadReg(0x270));
                Assert.Equal(0x8085, form.DL645ReadReg(0x27B));
                Ui.Call(form, "buttonADCTC_Disable_Click");
                Assert.Equal(25, form.DL645ReadReg(0x270));
                Assert.Equal(0, form.DL645ReadReg(0x27B));
                Assert.Equal(0, form.DL645ReadReg(0x2FC));
            }
        }

        /// <summary>
        /// F0 of 50 Hz is written as 5000. The slope goes into the low byte of 0x1C, and the preset
        /// high byte 0x9A survives. Default puts F1 back to 50, so the slope becomes 0 (0x9A00).
        /// The status log shows 0x55AA written to 0x7F, yet 0x7F reads 0 afterwards.
        /// </summary>
        [Fact]
        public void PhiFreqSetWritesF0InHundredthsAndTheSlopeAndDefaultClearsTheSlope()
        {
            using (var board = new Board("90E32AS", "--reg", "0x1C=0x9A11"))
            using (var form = Ui.Start())
            {
                Ui.Connect(form, board);
                Ui.Type(form, "textBoxF0", "50", "textBoxError_F0", "0.1", "textBoxF1", "60", "textBoxError_F1", "-0.2");
                Ui.Call(form, "buttonPhiFreqCompensation_Set_Click");
                Assert.Equal(5000, form.DL645ReadReg(0x22));
                Assert.Equal(0x9A06, form.DL645ReadReg(0x1C));
                Assert.Contains("Write register(Addr:0x007F  Data:0x55AA) successful!", Ui.Text(form, "richTextBoxStatus"));
                Ui.Call(form, "buttonPhiFreqCompensation_Default_Click");
                Assert.Equal("50", Ui.Text(form, "textBoxF1"));
                Ui.Call(form, "buttonPhiFreqCompensation_Set_Click");
                Assert.Equal(0x9A00, form.DL645ReadReg(0x1C));
                Assert.Equal(0, form.DL645ReadReg(0x7F));
            }
        }

        /// <summary>
        /// 0x26 is replaced whole (0x7700 becomes 0xE221), while 0x27 keeps its high byte 0x55.
        /// Default resets the boxes to "0.0". Emptying one box then makes Set show the input
        /// message.
        /// </summary>
        [Fact]
        public void GainIrmsSetWritesLogCurrentsAndSegmentOffsetsAndDefaultClearsTheBoxes()
        {
            using (var board = new Board("90E32AS", "--reg", "0x26=0x7700", "--reg", "0x27=0x5500"))
            using (var form = Ui.Start())
            {
                Ui.Connect(form, board);
                Ui.Type(form, "textBoxI0", "0.5", "textBoxI1", "5", "textBoxGIC_EI0A", "0.2", "textBoxGIC_EI1A", "0.5",
                     "textBoxGIC_IMaxA", "80", "textBoxGIC_EIMaxA", "0.1", "textBoxGIC_IMinA", "0.05", "textBoxGIC_EIMinA", "0.3");
                Ui.Call(form, "buttonGIC_Set_Click");
                Assert.Equal(0x8F, form.DL645ReadReg(0x20));
                Assert.Equal(0xC5, form.DL645ReadReg(0x21));
                Assert.Equal(0xE221, form.DL645ReadReg(0x26));
                Assert.Equal(0x550A, form.DL645ReadReg(0x27));
                Ui.Call(form, "buttonGIC_Default_Click");
                Assert.Equal("0.0", Ui.Text(form, "textBoxI0"));
                Assert.Equal("0.0", Ui.Text(form, "textBoxGIC_IMaxA"));
                Ui.Type(form, "textBoxGIC_EI0A", "");
                using (var m = new Modals())
                {
                    Ui.Call(form, "buttonGIC_Set_Click");
                    Assert.Equal(new[] { "Please correctly input the datas!" }, m.Seen);
                }
            }
        }

        /// <summary>
        /// 0x24 is replaced whole (0x6600 becomes 0x36C4). An empty EI1A box blocks Set with the
        /// same message as the gain tab.
        /// </summary>
        [Fact]
        public void PhiIrmsSetWritesSegmentOffsetsAndDefaultClearsTheBoxes()
        {
            using (var board = new Board("90E32AS", "--reg", "0x24=0x6600"))
            using (var form = Ui.Start())
            {
                Ui.Connect(form, board);
                Ui.Type(form, "textBoxI0", "0.5", "textBoxI1", "5", "textBoxPIC_EI0A", "0.2", "textBoxPIC_EI1A", "0.5",
                     "textBoxPIC_IMaxA", "80", "textBoxPIC_EIMaxA", "0.1", "textBoxPIC_IMinA", "0.05", "textBoxPIC_EIMinA", "0.3");
                Ui.Call(form, "buttonPIC_Set_Click");
                Assert.Equal(0x36C4, form.DL645ReadReg(0x24));
                Assert.Equal(0x00EE, form.DL645ReadReg(0x25));
                Ui.Call(form, "buttonPIC_Default_Click");
                Assert.Equal("0.0", Ui.Text(form, "textBoxPIC_IMaxA"));
                Ui.Type(form, "textBoxPIC_EI1A", "");
                using (var m = new Modals())
                {
                    Ui.Call(form, "buttonPIC_Set_Click");
                    Assert.Equal(new[] { "Please correctly input the datas!" }, m.Seen);
                }
            }
        }
    }
}
