/*
 * Exercises the function configuration handlers, which compose register fields from combo boxes
 * and text boxes and write them to the chip. Each test connects to a Board with chosen preset
 * values, sets controls, runs one Set handler and reads the target register back. This checks both
 * the written bits and the bits that must be kept. Pick selects an entry in a zero crossing combo
 * by its name suffix. The last test checks that out-of-range input raises a message and writes
 * nothing.
 */
using System.Windows.Forms;
using Xunit;

namespace ATM90EXXGUI.Tests
{
    public class FunctionConfigurationTests
    {
        /// <summary>
        /// The combo names share the comboBoxZC_ prefix, so Source0 to Source2 and Polarity0 to
        /// Polarity2 are picked by suffix.
        /// </summary>
        static void Pick(MainForm form, string combo, int index)
        {
            Ui.Get<ComboBox>(form, "comboBoxZC_" + combo).SelectedIndex = index;
        }

        [Fact]
        public void ZeroCrossingSetComposesSourcesAndPolaritiesWithZXdisClear()
        {
            // The preset 0x0001 has bit 0 set, so the result also proves that the handler clears
            // it.
            using (var board = new Board("90E36A", "--reg", "0x07=0x0001"))
            using (var form = Ui.Start())
            {
                Ui.Connect(form, board);
                Pick(form, "Source2", 5); Pick(form, "Source1", 6); Pick(form, "Source0", 1);       // IC, None, UB
                Pick(form, "Polarity2", 3); Pick(form, "Polarity1", 2); Pick(form, "Polarity0", 1); // None, All, Negative
                Ui.Call(form, "buttonZC_Set_Click");
                // Sources land in bits 15-13, 12-10 and 9-7, and polarities in bits 6-5, 4-3 and
                // 2-1. The list indexes map IC to 6, None to 3 and UB to 1, and each polarity
                // index equals its code. The total is 0xC000+0x0C00+0x80+0x60+0x10+0x2 = 0xCCF2.
                Assert.Equal(6 << 13 | 3 << 10 | 1 << 7 | 3 << 5 | 2 << 3 | 1 << 1, form.DL645ReadReg(0x07));
                Pick(form, "Source2", 2); Pick(form, "Source1", 3); Pick(form, "Source0", 0);       // UC, IA, UA
                Pick(form, "Polarity2", 1); Pick(form, "Polarity1", 0); Pick(form, "Polarity0", 2); // Negative, Positive, All
                Ui.Call(form, "buttonZC_Set_Click");
                // Here UC maps to 2, IA to 4 and UA to 0, giving 0x4000+0x1000+0x20+0x4 = 0x5024.
                Assert.Equal(2 << 13 | 4 << 10 | 0 << 7 | 1 << 5 | 0 << 3 | 2 << 1, form.DL645ReadReg(0x07));
            }
        }

        [Fact]
        public void ZeroCrossingDisableAllSetsZXdisKeepingTheSources()
        {
            // 0xCCF2 is the value the first Set above produces. Disabling must set only bit 0,
            // giving 0xCCF3.
            using (var board = new Board("90E36A", "--reg", "0x07=0xCCF2"))
            using (var form = Ui.Start())
            {
                Ui.Connect(form, board);
                Ui.Call(form, "buttonZC_DisableAll_Click");
                Assert.Equal(0xCCF3, form.DL645ReadReg(0x07));
            }
        }

        [Fact]
        public void PeakWindowGoesToTheHighByteKeepingTheSagWindow()
        {
            using (var board = new Board("90E32AS", "--reg", "0x05=0x143F"))
            using (var form = Ui.Start())
            {
                Ui.Connect(form, board);
                // 100 is 0x64 and goes to the high byte while the low byte 0x3F is kept, so 0x143F
                // becomes 0x643F.
                Ui.Get<TextBox>(form, "textBoxVCP_Detecting").Text = "100";
                Ui.Call(form, "buttonVCP_Set_Click");
                Assert.Equal(0x643F, form.DL645ReadReg(0x05));
            }
        }

        [Fact]
        public void NLineThresholdsWriteSampledOnlyOn90E36A()
        {
            foreach (var chip in new[] { "90E36A", "90E32AS" })
                using (var board = new Board(chip, "--reg", "0x0B=0xC000"))
                using (var form = Ui.Start())
                {
                    Ui.Connect(form, board);
                    Ui.Get<TextBox>(form, "textBoxNCD_Calculated").Text = "1.5";
                    Ui.Get<TextBox>(form, "textBoxNCD_Sampled").Text = "2.25";
                    Ui.Call(form, "buttonNCD_Set_Click");
                    // Both thresholds are entered in whole units and stored times 1000, so 1.5
                    // becomes 1500 and 2.25 becomes 2250. On 90E32AS, 0x0B must keep its preset
                    // 0xC000.
                    Assert.Equal(1500, form.DL645ReadReg(0x0A));
                    Assert.Equal(chip == "90E36A" ? 2250 : 0xC000, form.DL645ReadReg(0x0B));
                }
        }

        [Fact]
        public void OverVoltageOverCurrentDefaultsWithUnityGains()
        {
            // Scale index 4 (the stand-in's default) is factor 1. 347.60 V and 34.760 A give
            // 34760 x sqrt(2) = 49158 = 0xC006, a little above the reset value 0xC000.
            using (var board = new Board("90E32AS", "--reg", "0x61=0x8000", "--reg", "0x62=0x8000"))
            using (var form = Ui.Start())
            {
                Ui.Connect(form, board);
                Ui.Call(form, "buttonOVOC_Set_Click");
                Assert.Equal(0xC006, form.DL645ReadReg(0x06));
                Assert.Equal(0xC006, form.DL645ReadReg(0x0B));
            }
        }

        [Fact]
        public void FrequencyThresholdsDefaultsAreTheResetValues()
        {
            using (var board = new Board("90E32AS"))
            using (var form = Ui.Start())
            {
                Ui.Connect(form, board);
                Ui.Call(form, "buttonFM_Set_Click");
                Assert.Equal(0x1324, form.DL645ReadReg(0x0C));
                Assert.Equal(0x13EC, form.DL645ReadReg(0x0D));
            }
        }

        [Fact]
        public void SagThreshold90E26DefaultsAreTheResetValue()
        {
            using (var board = new Board("90E26", "--reg", "0x31=0x6720"))
            using (var form = Ui.Start())
            {
                Ui.Connect(form, board);
                Ui.Call(form, "buttonSTSE25_Set_Click");
                Assert.Equal(0x1D6A, form.DL645ReadReg(0x03));
            }
        }

        [Fact]
        public void BadEntriesShowTheMessageAndWriteNothing()
        {
            using (var board = new Board("90E32AS", "--reg", "0x05=0x143F"))
            using (var form = Ui.Start())
            using (var m = new Modals())
            {
                Ui.Connect(form, board);
                // A low limit above the high one, and a window of 256 (one beyond a byte), are
                // each refused with the same message.
                Ui.Get<TextBox>(form, "textBoxFM_Low").Text = "51";
                Ui.Get<TextBox>(form, "textBoxFM_High").Text = "49";
                Ui.Call(form, "buttonFM_Set_Click");
                Ui.Get<TextBox>(form, "textBoxVCP_Detecting").Text = "256";
                Ui.Call(form, "buttonVCP_Set_Click");
                Assert.Equal(new[] { "Please correctly input the parameters!", "Please correctly input the parameters!" }, m.Seen);
                // Nothing is written: 0x0C stays at 0, 0x05 keeps 0x143F, and the FM button is
                // enabled again.
                Assert.Equal(0, form.DL645ReadReg(0x0C));
                Assert.Equal(0x143F, form.DL645ReadReg(0x05));
                Assert.True(Ui.Get<Button>(form, "buttonFM_Set").Enabled);
            }
        }
    }
}
