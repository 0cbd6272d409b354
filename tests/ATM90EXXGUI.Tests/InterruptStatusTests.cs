/*
 * Checks the interrupt and status tab: writing enable registers, reading pin levels, and the bit
 * viewer dialog for each chip. The Theory cases pass each chip with its register addresses or
 * presets, and the Board is built from them. View opens the viewer under a Modals callback and
 * turns its group boxes into one line of captions and set bit names, which the tests compare with
 * the expected text.
 */
using System.Linq;
using System.Windows.Forms;
using ATM90EXXGUI;
using Xunit;

namespace ATM90EXXGUI.Tests
{
    public class InterruptStatusTests
    {
        [Theory]
        [InlineData("90E36A", 0x03, 0x04)]
        [InlineData("90E32AS", 0x75, 0x76)]
        [InlineData("90E26", 0x02, -1)]
        public void RegisterSetWritesEachBitGroupToTheChipsEnableRegister(string chip, int addr1, int addr2)
        {
            using (var board = new Board(chip))
            using (var form = Ui.Start())
            {
                Ui.Connect(form, board);
                Ui.Get<TextBox>(form, "textBoxRegister1").Text = "0x12A4";
                Ui.Call(form, "buttonRegister1_set_Click");
                Assert.EndsWith("Set successful!", Ui.Text(form, "richTextBoxStatus").TrimEnd());
                Assert.Equal(0x12A4, form.DL645ReadReg((ushort)addr1));
                if (addr2 < 0) return;
                Ui.Get<TextBox>(form, "textBoxRegister2").Text = "0xC001";
                Ui.Call(form, "buttonRegister2_set_Click");
                Assert.Equal(0xC001, form.DL645ReadReg((ushort)addr2));
                // Writing the second register must leave the first register's 0x12A4 untouched.
                Assert.Equal(0x12A4, form.DL645ReadReg((ushort)addr1));
            }
        }

        [Fact]
        public void PinStatusShowsTheBoardsPinLevels()
        {
            // 5 is binary 101, so IRQ0 and Warnout read 1 and IRQ1 reads 0.
            using (var board = new Board("90E36A", "--pins", "5"))
            using (var form = Ui.Start())
            {
                Ui.Connect(form, board);
                Ui.Call(form, "buttonReadPinStatus_Click");
                Assert.Equal(new[] { "1", "0", "1" }, new[] { "textBoxIRQ0", "textBoxIRQ1", "textBoxWarnout" }.Select(n => Ui.Text(form, n)));
            }
        }

        [Theory]
        [InlineData("90E26", "0x01=0xC021 0x46=0x8002",
                    "SysStatus[0x01]=0xC021: CalErr1 CalErr0 RevPchg | EnStatus[0x46]=0x8002: Qnoload LNMode1")]
        [InlineData("90E32AS", "0x71=0x8001 0x72=0x0100 0x73=0x4000 0x74=0x0008",
                    "EMMState0[0x71]=0x8001: OIPhaseAST CF4RevST | EMMState1[0x72]=0x0100: PhaseLossCST | " +
                    "EMMIntState0[0x73]=0x4000: OIPhaseBIntST | EMMIntState1[0x74]=0x0008: PERegTPIntST")]
        [InlineData("90E36A", "0x01=0x4009 0x02=0x0200 0x95=0x9001 0x96=0x0041",
                    "SysStatus0[0x01]=0x4009: CS0Err SagWarn | SysStatus1[0x02]=0x0200: DFTDone | " +
                    "EnStatus0[0x95]=0x9001: TQNoload TVSNoload CF1RevFlag | EnStatus1[0x96]=0x0041: SagPhaseA PhaseLossC")]
        public void ViewerShowsTheBitsOfTheLastRead(string chip, string regs, string expected)
        {
            // Each preset such as 0x01=0xC021 becomes a --reg pair for the Board.
            using (var board = new Board(chip, regs.Split(' ').SelectMany(r => new[] { "--reg", r }).ToArray()))
            using (var form = Ui.Start())
            {
                Ui.Connect(form, board);
                Ui.Call(form, "buttonIEMMSRead_Click");
                // For example, 0x8002 has bits 15 and 1 set, which the viewer names Qnoload and
                // LNMode1, high bit first.
                Assert.Equal(expected, View(form));
            }
        }

        [Fact]
        public void ViewerBeforeAnyReadShowsTheBoxesNotTheChip()
        {
            // The 0xFFFF presets show that the viewer ignores the chip until a read. Untouched
            // boxes show 0x0000, and the blanked textBoxIEMMS4 shows not read.
            using (var board = new Board("90E36A", "--reg", "0x01=0xFFFF", "--reg", "0x96=0xFFFF"))
            using (var form = Ui.Start())
            {
                Ui.Connect(form, board);
                Ui.Get<TextBox>(form, "textBoxIEMMS4").Text = "";
                Assert.Equal("SysStatus0[0x01]=0x0000: | SysStatus1[0x02]=0x0000: | EnStatus0[0x95]=0x0000: | EnStatus1[0x96]=not read:",
                             View(form));
            }
        }

        /// <summary>Opens the viewer and lists, per register, its caption and the names of the bits shown as 1.</summary>
        static string View(MainForm form)
        {
            string seen = null;
            using (var m = new Modals(f =>
            {
                // Bits are walked from 15 down to 0, and a bit's name is listed only when its
                // labelState text is 1, so names run from the high bit down.
                seen = string.Join(" | ", f.Controls.OfType<GroupBox>().Select(g => g.Text + ":" + string.Concat(
                    Enumerable.Range(0, 16).Reverse().Where(b => g.Controls["labelState" + b].Text == "1").Select(b => " " + g.Controls["labelName" + b].Text))));
                // OK closes the viewer, and Assert.Single then requires that exactly one dialog
                // was opened.
                return DialogResult.OK;
            }))
            {
                Ui.Call(form, "buttonIEMMSView_Click");
                Assert.Single(m.Seen);
            }
            return seen;
        }
    }
}
