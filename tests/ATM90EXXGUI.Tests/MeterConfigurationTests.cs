/*
 * Covers setting and getting the meter ID, power mode, detect mode, partial measurement power, and
 * the parameters display setting. Register-backed settings are checked with DL645ReadReg. Board
 * items such as E030 and E040 are read through BoardItem, which calls the form's DL645BoardItem.
 * The ID tests also inspect and overwrite the form's meterid_array, the ID that later frames are
 * addressed to.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ATM90EXXGUI.Tests
{
    public class MeterConfigurationTests
    {
        // Reads a board item (E030, E040) back from the stand-in through the form's own frame code.
        static byte[] BoardItem(MainForm form, ushort identifier, int dataLength)
        {
            // The reply buffer is the data length plus 14 frame bytes, 12 before the data and 2
            // after it. As in DL/T 645, each data byte carries an added 0x33, which is removed
            // here; the byte cast wraps any result below zero.
            var rx = new byte[14 + dataLength];
            Assert.True((bool)Ui.Call(form, "DL645BoardItem", false, (byte)0x01, identifier, new byte[0], rx));
            return rx.Skip(12).Take(dataLength).Select(b => (byte)(b - 0x33)).ToArray();
        }

        [Fact]
        public void GetIdFindsTheBoardsNewId()
        {
            using (var board = new Board("90E36A", "--id", "000000000001", "--reg", "0xD9=22000"))
            using (var form = Ui.Start())
            using (var m = new Modals())
            {
                Ui.Connect(form, board);
                Ui.Get<TextBox>(form, "textBoxMeterID").Text = "A1B2C3D4E5F6";
                Ui.Call(form, "buttonSetID_Click");
                // The form forgets the new ID; only the board has it now.
                Ui.Set(form, "meterid_array", new byte[] { 1, 0, 0, 0, 0, 0 });
                Ui.Get<TextBox>(form, "textBoxMeterID").Text = "";
                Ui.Call(form, "buttonGetID_Click");
                Assert.Equal("A1B2C3D4E5F6", Ui.Text(form, "textBoxMeterID"));
                // A read succeeding afterwards shows that frames now go to the discovered ID.
                Assert.Equal(22000, form.DL645ReadReg(0xD9));
            }
        }

        [Fact]
        public void SetIdSendsLaterFramesToTheNewId()
        {
            using (var board = new Board("90E36A", "--reg", "0xD9=22000"))
            using (var form = Ui.Start())
            using (var m = new Modals())
            {
                Ui.Connect(form, board);
                Ui.Get<TextBox>(form, "textBoxMeterID").Text = "a1b2c3d4e5f6";
                Ui.Call(form, "buttonSetID_Click");
                // Lowercase text is accepted and the bytes are stored in reverse, so a1b2c3d4e5f6
                // becomes F6 E5 D4 C3 B2 A1.
                Assert.Equal(new byte[] { 0xF6, 0xE5, 0xD4, 0xC3, 0xB2, 0xA1 }, Ui.Get<byte[]>(form, "meterid_array"));
                Assert.Equal(22000, form.DL645ReadReg(0xD9));
                Assert.Contains("Set meter ID successful!", Ui.Text(form, "richTextBoxStatus"));
            }
        }

        [Fact]
        public void SetIdRefusesTextThatIsNotTwelveHexDigits()
        {
            using (var board = new Board("90E36A"))
            using (var form = Ui.Start())
            using (var m = new Modals())
            {
                Ui.Connect(form, board);
                string sent = Ui.Text(form, "textBoxSendData");
                // Ten digits, and a non-hex G, are each refused with a message.
                foreach (string text in new[] { "A1B2C3D4E5", "A1B2C3D4E5G6" })
                {
                    Ui.Get<TextBox>(form, "textBoxMeterID").Text = text;
                    Ui.Call(form, "buttonSetID_Click");
                }
                Assert.Equal(2, m.Seen.Count);
                // The send window is unchanged, so no frame went out, and meterid_array keeps its
                // value.
                Assert.Equal(sent, Ui.Text(form, "textBoxSendData"));
                Assert.Equal(new byte[] { 1, 0, 0, 0, 0, 0 }, Ui.Get<byte[]>(form, "meterid_array"));
            }
        }

        [Fact]
        public void PowerModeSetDrivesThePins()
        {
            using (var board = new Board("90E36A"))
            using (var form = Ui.Start())
            using (var m = new Modals())
            {
                Ui.Connect(form, board);
                Ui.Get<ComboBox>(form, "comboBoxPowerModeSwitch").SelectedIndex = 2;  // Detection
                Ui.Call(form, "buttonPowerModeSet_Click");
                // Detection mode must set item E040 to 0x01.
                Assert.Equal(new byte[] { 0x01 }, BoardItem(form, 0xE040, 1));
            }
        }

        [Fact]
        public void DetectModeControlWritesTheCheckedBits()
        {
            using (var board = new Board("90E36A"))
            using (var form = Ui.Start())
            using (var m = new Modals())
            {
                Ui.Connect(form, board);
                Ui.Get<CheckBox>(form, "checkBoxDMC_l1positive").Checked = true;
                Ui.Get<CheckBox>(form, "checkBoxDMC_l3negative").Checked = true;
                Ui.Call(form, "buttonDMC_Set_Click");
                // l1positive and l3negative give bits 0 and 5: 0x0001 | 0x0020 = 0x0021.
                Assert.Equal(0x0021, form.DL645ReadReg(0x10));
            }
        }

        [Fact]
        public void PartialMeasurementPowerControlWritesTheCheckedBits()
        {
            using (var board = new Board("90E32AS"))
            using (var form = Ui.Start())
            using (var m = new Modals())
            {
                Ui.Connect(form, board);
                // Only these two boxes are changed from their defaults, and 0x0E must then read
                // 0x0106.
                Ui.Get<CheckBox>(form, "checkBoxPMMPC_Pmcs").Checked = false;
                Ui.Get<CheckBox>(form, "checkBoxPMMPC_Acbgoc").Checked = false;
                Ui.Call(form, "buttonPMMPC_Set_Click");
                Assert.Equal(0x0106, form.DL645ReadReg(0x0E));
            }
        }

        [Fact]
        public void ParametersDisplaySettingSetThenReadRoundTrips()
        {
            using (var board = new Board("90E36A"))
            using (var form = Ui.Start())
            using (var m = new Modals())
            {
                Ui.Connect(form, board);
                string[] ticked = { "checkBoxPFmeanA", "checkBoxUrmsB", "checkBoxQmeanC", "checkBoxFreq" };
                // Turning everything on first gives a known state before only four boxes are
                // ticked.
                Ui.Call(form, "buttonParametersSettingAllOn_Click");
                var boxes = (CheckBox[])Ui.Call(form, "ParametersSettingBoxes");
                foreach (var box in boxes) box.Checked = ticked.Contains(box.Name);
                Ui.Call(form, "buttonParametersSettingSet_Click");
                // The four ticked boxes become the three bytes 0x60, 0x80, 0x80 of item E030.
                Assert.Equal(new byte[] { 0x60, 0x80, 0x80 }, BoardItem(form, 0xE030, 3));
                // Ticking all boxes again before reading means the read must restore the board's
                // state. The comparison is ordered, so ParametersSettingBoxes must list the four
                // boxes in the same order as ticked.
                Ui.Call(form, "buttonParametersSettingAllOn_Click");
                Ui.Call(form, "buttonParametersSettingRead_Click");
                Assert.Equal(ticked, boxes.Where(b => b.Checked).Select(b => b.Name));
            }
        }
    }
}
