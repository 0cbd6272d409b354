using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ATM90EXXGUI
{
    /// <summary>
    /// Shared viewer behind RegisterBits90E26, RegisterBits90E32AS and RegisterBitsOthers. For each
    /// register in its table it shows a group captioned like the tab's labels ("SysStatus0[0x01]="
    /// and the value), then sixteen rows Bit | Name | State from bit 15 down, as the tab lays out its
    /// enable bits. The values are the texts the last Read left in the owner's status boxes
    /// (ReadR1 to ReadR4); the chip is not read again, because those registers clear on read.
    /// </summary>
    public class RegisterBits : Form
    {
        /// <summary>One status register: its name, address, the owner's box and its bit names from bit 15 down.</summary>
        protected class Register
        {
            public readonly string Name;
            public readonly ushort Address;
            public readonly Func<MainForm, string> Read;
            public readonly string[] Bits;

            public Register(string name, ushort address, Func<MainForm, string> read, params string[] bits)
            {
                Name = name;
                Address = address;
                Read = read;
                Bits = bits;
            }
        }

        private System.Windows.Forms.Button buttonClose;
        private readonly Register[] registers;

        protected RegisterBits(params Register[] registers)
        {
            this.registers = registers;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonClose.Location = new System.Drawing.Point(12 + 186 * registers.Length - 81, 312);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // RegisterBits
            // 
            this.AcceptButton = this.buttonClose;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(12 + 186 * registers.Length, 344);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegisterBits";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "View Register Bits";
            this.Load += new System.EventHandler(this.RegisterBits_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The owner is only known once ShowDialog(owner) runs, so the groups are built here. A text
        /// that is not "0x" and four hex digits is shown as not read, with no bit states.
        /// </summary>
        private void RegisterBits_Load(object sender, EventArgs e)
        {
            for (int r = 0; r < registers.Length; r++)
            {
                string text = registers[r].Read((MainForm)this.Owner);
                bool read = Regex.IsMatch(text, "^0x[0-9A-Fa-f]{4}$");
                ushort value = read ? Convert.ToUInt16(text.Substring(2), 16) : (ushort)0;

                GroupBox group = new GroupBox();
                group.Location = new System.Drawing.Point(6 + 186 * r, 6);
                group.Name = "groupBox" + registers[r].Name;
                group.Size = new System.Drawing.Size(180, 300);
                group.Text = registers[r].Name + "[0x" + registers[r].Address.ToString("X2") + "]=" + (read ? text : "not read");
                AddLabel(group, "labelBit", "Bit", 5, 22);
                AddLabel(group, "labelName", "Name", 27, 22);
                AddLabel(group, "labelState", "State", 142, 22);
                for (int bit = 15; bit >= 0; bit--)
                {
                    string name = registers[r].Bits[15 - bit];
                    int y = 38 + 16 * (15 - bit);
                    AddLabel(group, "labelBit" + bit, bit.ToString(), 5, y);
                    AddLabel(group, "labelName" + bit, name == "-" ? "Reserved" : name, 27, y + 1).Font = new System.Drawing.Font("Arial", 8F);
                    AddLabel(group, "labelState" + bit, (name == "-" || !read) ? "-" : ((value >> bit) & 1).ToString(), 152, y);
                }
                this.Controls.Add(group);
            }
        }

        private static Label AddLabel(GroupBox group, string name, string text, int x, int y)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(x, y);
            label.Name = name;
            label.Text = text;
            group.Controls.Add(label);
            return label;
        }
    }
}
