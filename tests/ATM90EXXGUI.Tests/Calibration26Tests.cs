using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ATM90EXXGUI.Tests
{
    public class Calibration26Tests
    {
        const string Measurements = "--reg 0x49=22000 --reg 0x08=0x8000 --reg 0x48=2600 --reg 0x68=2600 ";

        // Runs a 90E26 calibration of the L or N line on the stand-in (presets added to Measurements),
        // typing entries ("power offset|energy|phase|measurement", boxes split by spaces) into the
        // dialogs and pressing OK; then checks the windows seen, the last register writes logged in
        // the status box and the registers (address, value pairs).
        static void Run(bool lineN, string presets, string entries, string[] seen, string[] lastWrites, params int[] registers)
        {
            string[] steps = entries.Split('|');
            using (var board = new Board("90E26", Measurements + presets))
            using (var form = Ui.Start())
            using (var modals = new Modals(f =>
            {
                if (f.GetType().Name == "MessageBoxForm") return DialogResult.OK;
                string name = f.GetType().Name;
                string[] v = steps[name.StartsWith("PowerOffset") ? 0 : name.StartsWith("Energy") ? 1 : name.StartsWith("Phase") ? 2 : 3].Split(' ');
                var boxes = f.Controls.OfType<TextBox>().Where(b => b.Visible).OrderBy(b => b.TabIndex).ToList();
                for (int i = 0; i < boxes.Count; i++) boxes[i].Text = v[i];
                ((Button)f.AcceptButton).PerformClick();
                return DialogResult.None;
            }))
            {
                Ui.Connect(form, board);
                if (lineN) Ui.Get<ComboBox>(form, "comboBoxNMC25_WireType").SelectedIndex = 1;
                Ui.Call(form, "buttonNMC25_StartCalibration_Click");
                Assert.Equal(seen, modals.Seen);
                string[] writes = Regex.Matches(Ui.Text(form, "richTextBoxStatus"), @"Write register\(Addr:0x(\w{4})").Cast<Match>().Select(x => x.Groups[1].Value).ToArray();
                Assert.Equal(lastWrites, writes.Skip(writes.Length - lastWrites.Length));
                for (int i = 0; i < registers.Length; i += 2)
                    Assert.Equal(registers[i + 1], form.DL645ReadReg((ushort)registers[i]));
            }
        }

        [Fact]
        public void LLineRunWritesOffsetsGainsPhaseAndRmsGains()
        {
            Run(false, "--reg 0x4A=0xFFCB --reg 0x4B=0x0012", "|-13.78|0.95|220 5",
                new[] { "PowerOffsetCalibrationL", "EnergyCalibrationL", "PhaseCalibrationL", "VoltageCurrentRMSCalibrationL", "L line Calibration Finished!" },
                new[] { "0037", "0038", "0023", "0024", "0031", "0032", "002C", "003B", "0020", "0030" },
                0x37, 0xFFCB, 0x38, 0x0012, // the reactive mean in QoffsetL, not the active one
                0x23, 0x1475, 0x24, 0x0024,
                // Urms 220.005 V (0x08 as low word); Irms 2600.5 x 2 mA (current scale index 5 from the run)
                0x31, 26399, 0x32, 30043);
        }

        [Fact]
        public void NLineRunWritesItsRegistersEachFollowedByItsChecksumRefresh()
        {
            Run(true, "--reg 0x6A=0x0020 --reg 0x6B=0xFFF0", "|2.5|-0.5|5",
                new[] { "PowerOffsetCalibrationN", "EnergyCalibrationN", "PhaseCalibrationN", "VoltageCurrentRMSCalibrationN", "N Line Calibration Finished!" },
                new[] { "0039", "003A", "003B", "003B", "0025", "002C", "0026", "002C", "0033", "003B", "002C", "003B" },
                0x39, 0x0020, 0x3A, 0xFFF0, 0x25, 0xFCE0, 0x26, 0x8013,
                0x33, 28846); // IrmsN 2600 x 2 mA, without the low word
        }

        [Fact]
        public void BadEntryKeepsTheDialogOpenAndCancelWritesNothingAndEndsTheRun()
        {
            bool stayedOpen = false;
            using (var board = new Board("90E26"))
            using (var form = Ui.Start())
            using (var modals = new Modals(f =>
            {
                if (f.GetType().Name != "EnergyCalibrationL") return DialogResult.OK;
                var box = f.Controls.OfType<TextBox>().Single(b => b.Visible);
                // Later, so that the message box opens outside this answer and gets answered too.
                f.BeginInvoke((MethodInvoker)delegate
                {
                    box.Text = "abc";
                    ((Button)f.AcceptButton).PerformClick();
                    stayedOpen = f.Visible;
                    box.Text = "-13.78";
                    ((Button)f.CancelButton).PerformClick();
                });
                return DialogResult.None;
            }))
            {
                Ui.Connect(form, board);
                Ui.Get<CheckBox>(form, "checkBoxNMC25_Power").Checked = false;
                Ui.Call(form, "buttonNMC25_StartCalibration_Click");
                Assert.Equal(new[] { "EnergyCalibrationL", "Please correctly input the data(Energy Error)!", "Calibration Cancled!" }, modals.Seen);
                Assert.True(stayedOpen);
                Assert.Equal(0, form.DL645ReadReg(0x23));
            }
        }
    }
}
