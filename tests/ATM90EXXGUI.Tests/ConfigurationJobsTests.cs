/*
 * These tests check the configuration tab handlers: meter constant, scales, startup and no-load
 * power, wire type, thresholds, bit boxes and status reads. Connected.Run builds a Board for a
 * chip, connects a fresh form to it, runs a job and disposes both. After wraps it to call one
 * handler and return the registers read back. The expected numbers come from the formulas in the
 * comments next to them. A few tests use a form with no Board, because they only check controls.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ATM90EXXGUI.Tests
{
    /// <summary>Starts the stand-in for a chip and a form connected to it, and runs a job on them.</summary>
    internal static class Connected
    {
        /// <summary>
        /// Disposal of the form and the Board happens even when the job throws, so a failed
        /// assertion does not leave either one open.
        /// </summary>
        public static void Run(string chip, string options, Action<MainForm> job)
        {
            using (var board = new Board(chip, options))
            using (var form = Ui.Start())
            {
                Ui.Connect(form, board);
                job(form);
            }
        }
    }

    public class ConfigurationJobsTests
    {
        /// <summary>Runs a handler against the stand-in and reads the given registers back.</summary>
        static ushort[] After(string chip, string options, string handler, params ushort[] addrs)
        {
            // values is filled inside the job. If the handler throws, After throws too instead of
            // returning null.
            ushort[] values = null;
            Connected.Run(chip, options, form =>
            {
                Ui.Call(form, handler);
                values = Ui.Read(form, addrs);
            });
            return values;
        }

        [Fact]
        public void MeterConstantIsSplitOverPLconstHAndL()
        {
            // 4.5e11 / 3200 / 2 / 4 = 17578125 = 0x010C388D.
            Assert.Equal(new ushort[] { 0x010C, 0x388D }, After("90E36A", "--uscale 5 --iscale 6", "buttonMeterConstantSet_Click", 0x31, 0x32));
            Connected.Run("90E36A", "", form =>
            {
                // An empty meter constant should bring up the message. The Set button should still
                // be enabled afterwards.
                Ui.Type(form, "comboBoxMeterConstant", "");
                using (var m = new Modals())
                {
                    Ui.Call(form, "buttonMeterConstantSet_Click");
                    Assert.Equal(new[] { "Please correctly input the parameters!" }, m.Seen);
                }
                Assert.True(Ui.Get<Button>(form, "buttonMeterConstantSet").Enabled);
            });
        }

        [Fact]
        public void SetUIScaleIsWhatGetUIScaleShows()
        {
            Connected.Run("90E36A", "", form =>
            {
                var u = Ui.Get<ComboBox>(form, "comboBoxUScale");
                var i = Ui.Get<ComboBox>(form, "comboBoxIScale");
                // The two indices differ from each other and from 0, so a swapped or dropped scale
                // would fail the round trip.
                u.SelectedIndex = 5;
                i.SelectedIndex = 6;
                Ui.Call(form, "buttonSetUIScale_Click");
                u.SelectedIndex = i.SelectedIndex = 0;
                Ui.Call(form, "buttonGetUIScale_Click");
                Assert.Equal(new[] { 5, 6 }, new[] { u.SelectedIndex, i.SelectedIndex });
            });
        }

        [Fact]
        public void SmallPowerModeEnableAndDisable()
        {
            Connected.Run("90E26", "", form =>
            {
                Ui.Call(form, "buttonSPM_Enable_Click");
                Assert.Equal(0xA987, form.DL645ReadReg(0x04));
                Ui.Call(form, "buttonSPM_Disable_Click");
                Assert.Equal(0, form.DL645ReadReg(0x04));
            });
        }

        [Fact]
        public void WireTypeSetsOrClearsOnlyBit10OfMMode()
        {
            // --refuse D02B makes the first read of 0x2B fail. That Set then writes nothing, and
            // the second Set does the work.
            Connected.Run("90E26", "--reg 0x2B=0x9422 --refuse D02B", form =>
            {
                var type = Ui.Get<ComboBox>(form, "comboBoxWT_WireType");
                type.SelectedIndex = 1;
                Ui.Call(form, "buttonWT_Set_Click");
                Assert.Equal(0x9422, form.DL645ReadReg(0x2B)); // the refused read leaves MMode as it was
                Ui.Call(form, "buttonWT_Set_Click");
                // 0x9422 has bit 10 (0x0400) set. Index 1 clears it to 0x9022, and index 0 sets it
                // again. All other bits stay unchanged.
                Assert.Equal(0x9022, form.DL645ReadReg(0x2B));
                type.SelectedIndex = 0;
                Ui.Call(form, "buttonWT_Set_Click");
                Assert.Equal(0x9422, form.DL645ReadReg(0x2B));
            });
        }

        [Fact]
        public void ParametersAllOnChecksEveryBoxAndDefaultLeavesUrmsAndIrms()
        {
            using (var form = Ui.Start())
            {
                // This builds 24 per-phase names plus 6 totals, which are the checkbox names
                // without the "checkBox" prefix.
                string[] names = "ABC".SelectMany(p => new[] { "Urms", "Irms", "Pmean", "Qmean", "Smean", "PFmean" }.Select(q => q + p))
                                      .Concat(new[] { "PmeanT", "QmeanT", "SAmeanT", "SVmeanT", "PFmeanT", "Freq" }).ToArray();
                Func<bool[]> state = () => names.Select(n => Ui.Get<CheckBox>(form, "checkBox" + n).Checked).ToArray();
                Ui.Call(form, "buttonParametersSettingAllOn_Click");
                Assert.All(state(), Assert.True);
                Ui.Call(form, "buttonParametersSettingDefault_Click");
                // After Default, only the six Urms and Irms boxes remain checked.
                Assert.Equal(names.Select(n => n.StartsWith("Urms") || n.StartsWith("Irms")), state());
            }
        }

        [Fact]
        public void StartupPowerForAllPhaseSum()
        {
            // 220 V x 0.020 A / 0.00032 W per LSB = 13750.
            Assert.Equal(new ushort[] { 13750, 13750, 13750 }, After("90E36A", "", "buttonSPFAPS_Set_Click", 0x35, 0x36, 0x37));
        }

        [Fact]
        public void StartupPowerForPhaseParticipatingReportsItself()
        {
            Connected.Run("90E36A", "", form =>
            {
                Ui.Call(form, "buttonSPFPP_Set_Click");
                Assert.EndsWith("Set startup power for phase participating successful!", Ui.Text(form, "richTextBoxStatus").TrimEnd());
                // Per phase the value is 1375, a tenth of the all-phase-sum figure of 13750.
                Assert.Equal(new ushort[] { 1375, 1375, 1375 }, Ui.Read(form, 0x38, 0x39, 0x3A));
            });
        }

        [Fact]
        public void StartupPowerOn90E26WithShunt()
        {
            // 93.2067556 x PGA 24 x 150 uOhm / 840 x 220 V x 0.020 A = 1758.
            Assert.Equal(new ushort[] { 1758, 1758 }, After("90E26", "", "buttonSPAPSE25_Set_Click", 0x27, 0x29));
        }

        [Fact]
        public void NoLoadPowerOn90E26()
        {
            Connected.Run("90E26", "", form =>
            {
                Ui.Type(form, "textBoxANLPE25", "0.010");
                Ui.Type(form, "textBoxRNLPE25", "0.010");
                Ui.Call(form, "buttonNLPE25_Set_Click");
                // Both the active and the reactive no-load entries of 0.010 become 879.
                Assert.Equal(new ushort[] { 879, 879 }, Ui.Read(form, 0x28, 0x2A));
            });
        }

        [Fact]
        public void CurrentSamplingTypeCTSwitchesPanelsGainAndScaling()
        {
            // CT: 4.8 Ohm x 1e6 / 1000 = 4800 with PGA 1: 93.2067556 x 4800 / 840 x 220 x 0.020 = 2343.
            Connected.Run("90E26", "", form =>
            {
                // Choosing CT should disable the shunt panel and set the current PGA index to 0.
                // That feeds PGA 1 into the calculation.
                Ui.Get<ComboBox>(form, "comboBoxFC_CurrentSamplingType").SelectedIndex = 1;
                Assert.False(Ui.Get<Panel>(form, "panelFC_Shunt").Enabled);
                Assert.True(Ui.Get<Panel>(form, "panelFC_CT").Enabled);
                Assert.Equal(0, Ui.Get<ComboBox>(form, "comboBoxFC_CurrentPGAGain").SelectedIndex);
                Ui.Call(form, "buttonSPAPSE25_Set_Click");
                Assert.Equal(2343, form.DL645ReadReg(0x27));
            });
        }

        [Fact]
        public void BadEntryShowsTheMessageAndWritesNothing()
        {
            Connected.Run("90E26", "--reg 0x27=0x1111", form =>
            {
                Ui.Type(form, "textBoxASPE25", "abc");
                using (var m = new Modals())
                {
                    Ui.Call(form, "buttonSPAPSE25_Set_Click");
                    Assert.Equal(new[] { "Please correctly input the parameters!" }, m.Seen);
                }
                // The preset 0x1111 surviving shows that the bad entry stopped the write.
                Assert.Equal(0x1111, form.DL645ReadReg(0x27));
            });
        }

        [Fact]
        public void VoltageSagAndPhaseLossThresholdsOn90E32AS()
        {
            // Threshold = V x 100 x 65536 / sqrt2 / Ugain: Ugain 8000H gives V x 100 x sqrt2.
            Connected.Run("90E32AS", "--reg 0x05=0x143F --reg 0x61=0x8000", form =>
            {
                Ui.Type(form, "textBoxVSPL_Detecting", "40");
                Ui.Type(form, "textBoxVSPL_Phase", "40");
                Ui.Call(form, "buttonVSPL_Set_Click");
                // The detecting entry of 40 replaces the low byte of 0x05 (0x3F becomes 0x28), and
                // the high byte 0x14 stays. Phase loss 40 gives 40 x 100 x sqrt2 = 5656.85,
                // written as 5657.
                Assert.Equal(new ushort[] { 0x1428, 24268, 5657 }, Ui.Read(form, 0x05, 0x08, 0x09));
            });
        }

        [Fact]
        public void FuncEnBitCheckboxesSetTheRegisterBoxes()
        {
            using (var form = Ui.Start())
            {
                foreach (string bit in new[] { "r1_10", "r1_3", "r2_15", "r2_0" })
                    Ui.Get<CheckBox>(form, "checkBox" + bit).Checked = true;
                // r1_3 is set and then cleared, so only bit 10 stays in Register1 (0x0400).
                // Register2 gets bits 15 and 0 (0x8001).
                Ui.Get<CheckBox>(form, "checkBoxr1_3").Checked = false;
                Assert.Equal("0x0400", Ui.Text(form, "textBoxRegister1"));
                Assert.Equal("0x8001", Ui.Text(form, "textBoxRegister2"));
            }
        }

        [Fact]
        public void Irq0MergeIsWrittenInsideTheAccessBracket()
        {
            Connected.Run("90E32AS", "--reg 0x7F=0x1234", form =>
            {
                Ui.Get<CheckBox>(form, "checkBoxr3_1").Checked = true;
                Ui.Get<CheckBox>(form, "checkBoxr3_0").Checked = true;
                Ui.Call(form, "buttonIRQ0Merge_set_Click");
                // The two checked bits give 0x0F the value 3. 0x7F starts at 0x1234 and should end
                // at 0.
                Assert.Equal(new ushort[] { 3, 0 }, Ui.Read(form, 0x0F, 0x7F));
            });
        }

        [Fact]
        public void StatusReadTakesEachChipFamilysRegisters()
        {
            var families = new[]
            {
                Tuple.Create("90E36A", "--reg 0x01=0x1111 --reg 0x02=0x2222 --reg 0x95=0x3333 --reg 0x96=0x4444"),
                Tuple.Create("90E32AS", "--reg 0x71=0x1111 --reg 0x72=0x2222 --reg 0x73=0x3333 --reg 0x74=0x4444"),
                Tuple.Create("90E26", "--reg 0x01=0x2222 --reg 0x46=0x3333"),
            };
            foreach (var f in families)
                Connected.Run(f.Item1, f.Item2, form =>
                {
                    Ui.Call(form, "buttonIEMMSRead_Click");
                    string[] shown = Enumerable.Range(1, 4).Select(n => Ui.Text(form, "textBoxIEMMS" + n)).ToArray();
                    // For 90E26, only boxes 2 and 3 are filled, from 0x01 and 0x46. Boxes 1 and 4
                    // show 0x0000.
                    Assert.Equal(f.Item1 == "90E26" ? new[] { "0x0000", "0x2222", "0x3333", "0x0000" }
                                                    : new[] { "0x1111", "0x2222", "0x3333", "0x4444" }, shown);
                });
        }
    }
}
