/*
 * Drives the main form through connecting and disconnecting, register reads and writes, export and
 * import, and the register list. Each scenario uses a Board created for one chip with preset
 * registers or an ID. Every test connects first, sets control values by name, runs click handlers,
 * and then checks control texts or reads registers back through the form's DL645ReadReg and
 * DL645WriteReg. Dialogs raised inside a Modals scope are either recorded, with Seen compared to
 * the expected message texts, or answered by a callback such as ChooseFile. One test opens a
 * silent pseudo-terminal instead, so that nothing answers.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ATM90EXXGUI.Tests
{
    public class ConnectTests
    {
        [Fact]
        public void ConnectShowsIdAndChipEnablesTheGroupsAndDisconnectPutsThemBack()
        {
            using (var board = new Board("90E36A", "--id", "123456789ABC"))
            using (var form = Ui.Start())
            {
                // After connecting, the ID given to the Board must appear in the ID box, and the
                // success line in the status window must quote it.
                Ui.Connect(form, board);
                Assert.Equal("123456789ABC", Ui.Text(form, "textBoxMeterID"));
                Assert.Contains("90E36A", Ui.Text(form, "labelChipPN"));
                Assert.Equal("Disconnect", Ui.Text(form, "buttonSetCom"));
                Assert.True(Ui.Get<GroupBox>(form, "groupBoxReadReg").Enabled);
                Assert.Contains("Find meter (ID:123456789ABC) successful!", Ui.Text(form, "richTextBoxStatus"));

                // Running the same handler a second time disconnects. The chip label falls back to
                // ATM90EXX, the read group is disabled and the register list is emptied.
                Ui.Call(form, "buttonSetCom_Click");
                Assert.Equal("ATM90EXX", Ui.Text(form, "labelChipPN"));
                Assert.Equal("Connect", Ui.Text(form, "buttonSetCom"));
                Assert.False(Ui.Get<GroupBox>(form, "groupBoxReadReg").Enabled);
                Assert.Empty(Ui.Get<ListView>(form, "listViewRegister").Items);
            }
        }

        [Fact]
        public void APortWhereNothingAnswersFindsNoMeter()
        {
            // The process ID keeps the symlink path unique to this test process.
            string path = "/tmp/atm-silent-" + Process.GetCurrentProcess().Id;
            // python3 opens a pseudo-terminal pair, sets the slave side raw so no line discipline
            // echoes or rewrites bytes, and links the slave's name to path. It then prints ok and
            // sleeps 60 s, keeping the port open without ever replying.
            var silent = Process.Start(new ProcessStartInfo("python3", "-c \"import os,pty,sys,time,tty; m,s=pty.openpty(); tty.setraw(s); "
                + "os.symlink(os.ttyname(s),'" + path + "'); print('ok', flush=True); time.sleep(60)\"")
            { UseShellExecute = false, RedirectStandardOutput = true });
            // Blocks until ok is printed, so the symlink exists before the form tries to open it.
            silent.StandardOutput.ReadLine();
            try
            {
                using (var form = Ui.Start())
                using (var m = new Modals())
                {
                    Ui.Get<ComboBox>(form, "comboBoxComPortName").Text = path;
                    Ui.Call(form, "buttonSetCom_Click");
                    // Exactly one modal message is expected, naming the silent port. The button
                    // must still read Connect and the group must stay disabled.
                    Assert.Equal(new[] { "No meter found on " + path + "! Please try other com port or change baud rate!" }, m.Seen);
                    Assert.Equal("Connect", Ui.Text(form, "buttonSetCom"));
                    Assert.False(Ui.Get<GroupBox>(form, "groupBoxReadReg").Enabled);
                }
            }
            finally
            {
                // Killing the process and deleting the link in finally means neither outlives a
                // failed assertion.
                silent.Kill();
                File.Delete(path);
            }
        }

        [Fact]
        public void ReadSeveralRegistersFromAnAddress()
        {
            // Registers 0xFF and 0x100 sit on either side of a byte boundary, which the second
            // read crosses.
            using (var board = new Board("90E36A", "--reg", "0xD9=22000", "--reg", "0xDA=0x1234", "--reg", "0xDB=0xABCD", "--reg", "0xFF=0x00FF", "--reg", "0x100=0x0100"))
            using (var form = Ui.Start())
            {
                Ui.Connect(form, board);
                Ui.Get<TextBox>(form, "textBoxReadAddr").Text = "D9";
                Ui.Get<TextBox>(form, "textBoxReadCount").Text = "3";
                Ui.Call(form, "buttonReadReg_Click");
                // 22000 is 0x55F0, so the decimal preset comes back as hex. The Replace pair turns
                // every line ending into CRLF, so the comparison holds whichever ending the box
                // stores.
                Assert.Equal("Address: 0x00D9  =  0x55F0\r\nAddress: 0x00DA  =  0x1234\r\nAddress: 0x00DB  =  0xABCD\r\n",
                             Ui.Text(form, "textBoxReadRegData").Replace("\r\n", "\n").Replace("\n", "\r\n"));

                // Clearing first means the second check sees only the two new lines.
                Ui.Call(form, "buttonClearReadRegData_Click");
                Ui.Type(form, "textBoxReadAddr", "00FF", "textBoxReadCount", "2");
                Ui.Call(form, "buttonReadReg_Click");
                // The expected text shows the address stepping from 0x00FF to 0x0100 rather than
                // staying within one byte.
                Assert.Equal("Address: 0x00FF  =  0x00FF\nAddress: 0x0100  =  0x0100\n", Ui.Text(form, "textBoxReadRegData").Replace("\r\n", "\n"));
            }
        }

        [Fact]
        public void WriteRefreshesTheChecksumOrOpensConfigurationAccess()
        {
            using (var board = new Board("90E36A", "--reg", "0x3B=0x421C"))
            using (var form = Ui.Start())
            {
                Ui.Connect(form, board);
                // With auto checksum on, writing 0x31 must be followed by reading 0x3B and writing
                // the same 0x421C back. Both steps are logged in the status window.
                Ui.Get<CheckBox>(form, "checkBoxAutoCS").Checked = true;
                Ui.Get<TextBox>(form, "textBoxWriteAddr").Text = "0031";
                Ui.Get<TextBox>(form, "textBoxWriteData").Text = "5A5A";
                Ui.Call(form, "buttonWriteReg_Click");
                Assert.Equal(0x5A5A, form.DL645ReadReg(0x31));
                string status = Ui.Text(form, "richTextBoxStatus");
                Assert.Contains("Read register(Addr:0x003B  Data:0x421C) successful!", status);
                Assert.Contains("Write register(Addr:0x003B  Data:0x421C) successful!", status);
            }
            using (var board = new Board("90E32AS"))
            using (var form = Ui.Start())
            {
                Ui.Connect(form, board);
                // With auto access enable on, the 90E32AS write must be wrapped: 0x7F gets 0x55AA
                // before it and 0x0000 after it.
                Ui.Get<CheckBox>(form, "checkBoxAutoAccEn").Checked = true;
                Ui.Get<TextBox>(form, "textBoxWriteAddr").Text = "0008";
                Ui.Get<TextBox>(form, "textBoxWriteData").Text = "1234";
                Ui.Call(form, "buttonWriteReg_Click");
                string status = Ui.Text(form, "richTextBoxStatus");
                int open = status.IndexOf("Write register(Addr:0x007F  Data:0x55AA) successful!");
                int write = status.IndexOf("Write register(Addr:0x0008  Data:0x1234) successful!");
                int close = status.IndexOf("Write register(Addr:0x007F  Data:0x0000) successful!");
                // Checks the order of the three log lines, not just their presence. A missing line
                // gives an index of -1 and fails the check.
                Assert.True(open >= 0 && open < write && write < close);
                Assert.Equal(0x1234, form.DL645ReadReg(0x08));
            }
        }

        [Fact]
        public void ExportThenImportWritesTheRegistersBack()
        {
            using (var board = new Board("90E36A", "--reg", "0x61=0xCE40", "--reg", "0x62=0x7530"))
            using (var form = Ui.Start())
            {
                Ui.Connect(form, board);
                Ui.Get<TextBox>(form, "textBoxReadAddr").Text = "0061";
                Ui.Get<TextBox>(form, "textBoxReadCount").Text = "2";
                Ui.Call(form, "buttonReadReg_Click");
                Ui.Call(form, "buttonReadRegDataExport_Click");
                // The export handler is expected to write Register_Export.txt in the working
                // directory.
                string file = Path.GetFullPath("Register_Export.txt");
                Assert.True(File.Exists(file));
                // Zeroing both registers means the later checks prove that the import wrote them,
                // not that they kept their presets.
                form.DL645WriteReg(0x61, 0);
                form.DL645WriteReg(0x62, 0);

                // The import handler's file dialog is answered by ChooseFile with the exported
                // path.
                using (new Modals(f => ChooseFile(f, file)))
                    Ui.Call(form, "buttonWriteImport_Click");
                Assert.Equal(0xCE40, form.DL645ReadReg(0x61));
                Assert.Equal(0x7530, form.DL645ReadReg(0x62));
                Assert.Contains("Import finished:", Ui.Text(form, "richTextBoxStatus"));
            }
            using (var board = new Board("90E32AS"))
            using (var form = Ui.Start())
            {
                Ui.Connect(form, board);
                Ui.Get<CheckBox>(form, "checkBoxAutoAccEn").Checked = true;
                string file = Path.GetFullPath("Register_Import.txt");
                // The import file uses the same "Address: 0x....  =  0x...." line form that the
                // read window produces.
                File.WriteAllText(file, "Address: 0x0031  =  0x1234\r\nAddress: 0x0075  =  0x5678\r\n");
                using (new Modals(f => ChooseFile(f, file)))
                    Ui.Call(form, "buttonWriteImport_Click");
                // 0x7F reading 0x0000 shows that access was closed again after the two imported
                // writes.
                Assert.Equal(new ushort[] { 0x1234, 0x5678, 0x0000 }, Ui.Read(form, 0x31, 0x75, 0x7F));
            }
        }

        /// <summary>Types a path into a file dialog's name box and presses its Open button.</summary>
        static DialogResult ChooseFile(Form dialog, string path)
        {
            // Flattens the dialog's whole control tree, because the name box and the Open button
            // can be nested inside other controls.
            var all = dialog.Controls.Cast<Control>().SelectMany(Descendants).ToList();
            // The editable combo box sitting directly on the dialog is taken as the file name box.
            // The DropDown style excludes list-only combos, and First throws if none matches.
            all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.Parent == dialog).Text = path;
            // First throws InvalidOperationException if no button text contains Open.
            all.OfType<Button>().First(b => b.Text.Contains("Open")).PerformClick();
            return DialogResult.None;
        }

        static System.Collections.Generic.IEnumerable<Control> Descendants(Control c)
        {
            // Yields c itself, then each child's subtree in order, depth first.
            return new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(Descendants));
        }

        [Fact]
        public void RegisterListFillsForTheChipSelectsAllOrNoneAndRefreshes()
        {
            // ZXConfig at 0x0007 is preset to 0x0001 so that the refresh has a non-empty value to
            // show.
            using (var board = new Board("90E32", "--reg", "0x07=0x0001"))
            using (var form = Ui.Start())
            {
                Ui.Connect(form, board);
                var list = Ui.Get<ListView>(form, "listViewRegister");
                var items = list.Items.Cast<ListViewItem>().ToList();
                // Column 1 holds the address as 0x followed by four hex digits. The list must
                // start with every row checked.
                Assert.Contains(items, i => i.Text == "ZXConfig" && i.SubItems[1].Text == "0x0007");
                Assert.DoesNotContain(items, i => i.SubItems[1].Text.EndsWith("0b"));
                Assert.All(items, i => Assert.True(i.Checked));

                // The header check box handler toggles: the first run unchecks every row and the
                // second checks them all again.
                Ui.Call(form, "checkBoxRegName_Click");
                Assert.Empty(list.CheckedItems);
                Ui.Call(form, "checkBoxRegName_Click");
                Assert.Equal(items.Count, list.CheckedItems.Count);

                // After rows are ticked by hand so that only ZXConfig is checked, the header box
                // must show unchecked.
                items.ForEach(i => i.Checked = i.Text == "ZXConfig");
                Assert.False(Ui.Get<CheckBox>(form, "checkBoxRegName").Checked);
                // Refresh fills column 2 only for checked rows; unchecked rows keep an empty
                // value.
                Ui.Call(form, "buttonRegListRefresh_Click");
                Assert.Equal("0x0001", items.Single(i => i.Text == "ZXConfig").SubItems[2].Text);
                Assert.Equal("", items.First(i => i.Text != "ZXConfig").SubItems[2].Text);
            }
        }
    }
}
