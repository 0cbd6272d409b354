/*
 * These tests drive the three-phase calibration run through its dialogs and check the gain, offset
 * and phase registers it leaves. Every modal window goes to a Modals callback. Most tests answer
 * through Step, which fills the text boxes by control name and presses OK, or Cancel on one named
 * dialog. Just before the offset dialogs are answered, the callback writes the measured values
 * into registers, so the handler reads those numbers. The assertions then compare the order of the
 * windows seen and the register values with expected figures.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ATM90EXXGUI.Tests
{
    /// <summary>The step dialogs of buttonNMC_StartCalibration_Click (90E36A / 90E32AS).</summary>
    public class CalibrationTests
    {
        /// <summary>
        /// This is the order in which the energy and phase dialogs appear after the voltage/current
        /// and offset steps. Step uses the same order to index its errors array.
        /// </summary>
        static readonly string[] Steps = { "EnergyCalibrationPA", "PhaseCalibrationPA", "EnergyCalibrationPB", "PhaseCalibrationPB", "EnergyCalibrationPC", "PhaseCalibrationPC" };

        /// <summary>
        /// The search includes nested controls and takes the first match. A name that matches
        /// nothing throws on the empty result.
        /// </summary>
        static void Fill(Form f, string box, string text)
        {
            f.Controls.Find(box, true)[0].Text = text;
        }

        /// <summary>
        /// The button's click sets the dialog's own outcome. The None returned here is only the
        /// value handed back to Modals.
        /// </summary>
        static DialogResult Press(IButtonControl button)
        {
            ((Button)button).PerformClick();
            return DialogResult.None;
        }

        /// <summary>
        /// Answers one window of a run: 220 V and 5 A in the first dialog, errors[i] in the i-th
        /// energy or phase dialog, then OK (Cancel on the dialog named cancel); message boxes OK.
        /// </summary>
        static DialogResult Step(Form f, string[] errors, string cancel = null)
        {
            string name = f.GetType().Name;
            if (name == "MessageBoxForm")
                return DialogResult.OK;
            // Only the first dialog has the Un and Ib boxes. It always gets 220 V and 5 A.
            if (f is VoltageCurrentCalibration)
            {
                Fill(f, "textBoxUn", "220");
                Fill(f, "textBoxIb", "5");
            }
            if (f is ErrorCalibration)
                Fill(f, "textBoxError", errors[System.Array.IndexOf(Steps, name)]);
            // Comparing against cancel makes exactly one dialog, if any, answer with Cancel.
            return Press(name == cancel ? f.CancelButton : f.AcceptButton);
        }

        [Fact]
        public void WholeRunWritesEachStepsRegisters()
        {
            // UrmsA 221.005 V, B 219 V, C 220 V; IrmsA-C 2.4, 2.6, 2.5 read at current scale 5 (x2).
            using (var board = new Board("90E36A", "--reg 0xD9=22100 --reg 0xE9=0x8000 --reg 0xDA=21900 --reg 0xDB=22000",
                                         "--reg 0xDD=2400 --reg 0xDE=2600 --reg 0xDF=2500"))
            using (var form = Ui.Start())
            using (var m = new Modals(f =>
            {
                // The writes happen while the dialog is being answered, so the offset step reads
                // these values rather than the presets.
                if (f is CurrentOffsetCalibration)
                {
                    // No current: IrmsA 0x00001200, IrmsB 0x00010000, IrmsC 0.
                    form.DL645WriteReg(0xDD, 0); form.DL645WriteReg(0xED, 0x1200);
                    // Writing 1 to 0xDE, with its low word still 0, makes IrmsB 0x00010000.
                    form.DL645WriteReg(0xDE, 1); form.DL645WriteReg(0xDF, 0);
                }
                if (f is PowerOffsetCalibration)
                {
                    // PmeanA -4096, QmeanA 25600, PmeanB 65536 (32-bit); the rest 0.
                    form.DL645WriteReg(0xB1, 0xFFFF); form.DL645WriteReg(0xC1, 0xF000);
                    form.DL645WriteReg(0xC5, 0x6400); form.DL645WriteReg(0xB2, 1);
                }
                // The errors are -13.78 % and 0.95 % for phase A, 5 % and -0.5 % for B, and 0 for
                // both C dialogs.
                return Step(f, new[] { "-13.78", "0.95", "5", "-0.5", "0", "0" });
            }))
            {
                Ui.Connect(form, board);
                // Checking both boxes adds the current-offset and power-offset dialogs, which
                // appear between the first dialog and the six error dialogs.
                Ui.Get<CheckBox>(form, "checkBoxNMC_Current").Checked = true;
                Ui.Get<CheckBox>(form, "checkBoxNMC_Power").Checked = true;
                Ui.Call(form, "buttonNMC_StartCalibration_Click");

                Assert.Equal(new[] { "VoltageCurrentCalibration", "CurrentOffsetCalibration", "PowerOffsetCalibration" }.Concat(Steps).Concat(new[] { "Calibration Finished!" }), m.Seen);
                // Gain = 0x8000 x reference / measured: 220 V / 221.005, 219, 220; 5 A / 4.8, 5.2, 5.0.
                Assert.Equal(new ushort[] { 0x7F6A, 0x8555, 0x8095, 0x7B13, 0x8000, 0x8000 }, Ui.Read(form, 0x61, 0x62, 0x65, 0x66, 0x69, 0x6A));
                // -(Irms >> 7): 0x1200 >> 7 = 0x24, 0x10000 >> 7 = 0x200.
                Assert.Equal(new ushort[] { 0xFFDC, 0xFE00, 0x0000 }, Ui.Read(form, 0x64, 0x68, 0x6C));
                // -((P x 100000 / 65536) >> 8): -4096 -> -6250 -> -25; 25600 -> 39062 -> 152; 65536 -> 100000 -> 390.
                Assert.Equal(new ushort[] { 0x0019, 0xFF68, 0xFE7A, 0, 0, 0 }, Ui.Read(form, 0x41, 0x42, 0x43, 0x44, 0x45, 0x46));
                // -13.78 % -> 1475H and 0.95 % -> 0024H (app note); 5 % -> -1560; -0.5 % x 3763.739 = -18.8 -> sign + 19.
                Assert.Equal(new ushort[] { 0x1475, 0x0024, 0xF9E8, 0x8013, 0, 0 }, Ui.Read(form, 0x47, 0x48, 0x49, 0x4A, 0x4B, 0x4C));
            }
        }

        [Fact]
        public void FirstDialogKeepsOpenOnBadEntryOrZeroMeasurementAndCancelWritesNothing()
        {
            var open = new List<bool>();
            // No 0xDA preset is given, so UrmsB reads 0. A well-formed entry still fails, on the
            // zero measurement.
            using (var board = new Board("90E36A", "--reg 0xD9=22000 --reg 0xDB=22000 --reg 0xDD=2500 --reg 0xDE=2500 --reg 0xDF=2500"))
            using (var form = Ui.Start())
            using (var m = new Modals(f =>
            {
                if (f.GetType().Name == "MessageBoxForm")
                    return DialogResult.OK;
                // Posted, so that Modals answers the message boxes that OK opens meanwhile.
                f.BeginInvoke((MethodInvoker)delegate
                {
                    Fill(f, "textBoxIb", "5");
                    // "22o" fails to parse and "220" hits the zero UrmsB. Each OK should leave the
                    // dialog visible and raise its own message box.
                    foreach (string un in new[] { "22o", "220" })
                    {
                        Fill(f, "textBoxUn", un);
                        Press(f.AcceptButton);
                        open.Add(f.Visible);
                    }
                    // Cancel ends the run, so all six gain registers keep 0x8000.
                    Press(f.CancelButton);
                });
                return DialogResult.None;
            }))
            {
                Ui.Connect(form, board);
                Ui.Get<CheckBox>(form, "checkBoxNMC_Current").Checked = true;
                Ui.Call(form, "buttonNMC_StartCalibration_Click");

                Assert.Equal(new[] { "VoltageCurrentCalibration", "Please correctly input the data(Un)!", "The measured UrmsB is 0!" }, m.Seen);
                Assert.Equal(new[] { true, true }, open);
                Assert.Equal(new ushort[] { 0x8000, 0x8000, 0x8000, 0x8000, 0x8000, 0x8000 }, Ui.Read(form, 0x61, 0x62, 0x65, 0x66, 0x69, 0x6A));
                // The cancel shows up in the status log with this exact wording, not as a message
                // box.
                Assert.Contains("Calibration Cancled!", Ui.Text(form, "richTextBoxStatus"));
            }
        }

        [Fact]
        public void CancelledEnergyDialogSkipsItsPhaseOn90E32ASAt60Hz()
        {
            // The presets give PmeanA 0xFFFFFF00 and QmeanC 0x00000123. The rest of the means are
            // 0.
            using (var board = new Board("90E32AS", "--reg 0xD9=22000 --reg 0xDA=22000 --reg 0xDB=22000 --reg 0xDD=2500 --reg 0xDE=2500 --reg 0xDF=2500",
                                         "--reg 0xB1=0xFFFF --reg 0xC1=0xFF00 --reg 0xC7=0x0123"))
            using (var form = Ui.Start())
            using (var m = new Modals(f => Step(f, Enumerable.Repeat("0.95", 6).ToArray(), "EnergyCalibrationPB")))
            {
                Ui.Connect(form, board);
                Ui.Get<CheckBox>(form, "checkBoxNMC_Power").Checked = true;
                // Index 1 selects the 60 Hz grid, which gives the 3136.449 factor used in the
                // phase assertions.
                Ui.Get<ComboBox>(form, "comboBoxNMC_GridFrequency").SelectedIndex = 1;
                Ui.Call(form, "buttonNMC_StartCalibration_Click");

                // Even after EnergyCalibrationPB is cancelled, every later dialog still appears,
                // PhaseCalibrationPB included.
                Assert.Equal(new[] { "VoltageCurrentCalibration", "PowerOffsetCalibration" }.Concat(Steps).Concat(new[] { "Calibration Finished!" }), m.Seen);
                // 90E32AS: -P as is: PmeanA 0xFFFFFF00 -> 0x0100, QmeanC 0x00000123 -> 0xFEDD.
                Assert.Equal(new ushort[] { 0x0100, 0, 0, 0, 0, 0xFEDD }, Ui.Read(form, 0x41, 0x42, 0x43, 0x44, 0x45, 0x46));
                // 0.95 % -> gain -308 (0xFECC) on A and C, none on B; 0.95 % x 3136.449 = 29.8 -> 0x001E on each phase.
                Assert.Equal(new ushort[] { 0xFECC, 0x001E, 0, 0x001E, 0xFECC, 0x001E }, Ui.Read(form, 0x47, 0x48, 0x49, 0x4A, 0x4B, 0x4C));
            }
        }
    }
}
