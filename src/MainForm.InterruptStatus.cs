/*
 * Drives the interrupt and status tab of the main form and resets the measurement tab. Three text
 * boxes, textBoxRegister1, textBoxRegister2 and textBoxIRQ0Merge, each hold a 16-bit word as "0x"
 * plus four hex digits. That text is the only state the bit checkboxes share: each handler parses
 * the box, sets or clears one bit and writes the box back, so the format must survive every
 * rewrite. The set buttons parse the same text and pass the word to DL645WriteReg at an address
 * chosen from Chip_PN, while the read button fills the status boxes through DL645ReadReg.
 * InitialInterruptStatusTabComponents and InitialMeasurementTabComponents each reset their tab
 * first and then relabel, show or hide controls for the chip.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ATM90EXXGUI
{
    public partial class MainForm : Form
    {

        /// <summary>
        /// Sets or clears bit 15 of textBoxRegister1's word, which is bit 7 of its high byte. The
        /// box must hold "0x" and at least four hex digits: Substring(2, 2) is the high byte and
        /// Substring(4, 2) the low byte, so "0x12AB" gives 0x12 and 0xAB. A shorter text makes
        /// Substring throw, and a non-hex pair makes Convert.ToByte throw, before anything is
        /// changed.
        /// </summary>
        private void checkBoxr1_15_CheckedChanged(object sender, EventArgs e)
        {
            byte r1_H = Convert.ToByte(textBoxRegister1.Text.Substring(2, 2), 16);
            byte r1_L = Convert.ToByte(textBoxRegister1.Text.Substring(4, 2), 16);

            if (checkBoxr1_15.Checked == true)
            {
                // With the box at "0x0012", OR-ing 0x80 into the high byte gives 0x80 and the box
                // becomes "0x8012". A bit that is already set stays set.
                r1_H = (byte)(r1_H | (0x01 << 7));
                // "X2" pads each byte to two upper-case digits, so the box keeps exactly six
                // characters and the next handler's Substring offsets still line up. Lower-case
                // input such as "0x00ab" comes back as "0x00AB".
                textBoxRegister1.Text = "0x" + r1_H.ToString("X2") + r1_L.ToString("X2");
                // The checkbox caption mirrors the bit's value, "1" or "0".
                checkBoxr1_15.Text = "1";
            }
            else
            {
                // ~(0x01 << 7) is the int 0xFFFFFF7F. After the AND, the cast back to byte leaves
                // 0x7F as the effective mask, so a high byte of 0xC3 becomes 0x43.
                r1_H = (byte)(r1_H & (~(0x01 << 7)));
                textBoxRegister1.Text = "0x" + r1_H.ToString("X2") + r1_L.ToString("X2");
                checkBoxr1_15.Text = "0";
            }
        }

        /// <summary>
        /// Same parse, change and rewrite as the bit 15 handler, for bit 14 (mask 0x40 in the high
        /// byte). Each handler reads the box afresh, so toggles on different bits build on the
        /// current text rather than on a stored copy.
        /// </summary>
        private void checkBoxr1_14_CheckedChanged(object sender, EventArgs e)
        {
            byte r1_H = Convert.ToByte(textBoxRegister1.Text.Substring(2, 2), 16);
            byte r1_L = Convert.ToByte(textBoxRegister1.Text.Substring(4, 2), 16);

            if (checkBoxr1_14.Checked == true)
            {
                // "0x0100" becomes "0x4100"; the low byte is written back as parsed.
                r1_H = (byte)(r1_H | (0x01 << 6));
                textBoxRegister1.Text = "0x" + r1_H.ToString("X2") + r1_L.ToString("X2");
                checkBoxr1_14.Text = "1";
            }
            else
            {
                // Only bit 14 drops: a high byte of 0xFF & ~0x40 gives 0xBF.
                r1_H = (byte)(r1_H & (~(0x01 << 6)));
                textBoxRegister1.Text = "0x" + r1_H.ToString("X2") + r1_L.ToString("X2");
                checkBoxr1_14.Text = "0";
            }
        }

        /// <summary>
        /// Bit 13 of register 1, mask 0x20 in the high byte.
        /// </summary>
        private void checkBoxr1_13_CheckedChanged(object sender, EventArgs e)
        {
            byte r1_H = Convert.ToByte(textBoxRegister1.Text.Substring(2, 2), 16);
            byte r1_L = Convert.ToByte(textBoxRegister1.Text.Substring(4, 2), 16);

            if (checkBoxr1_13.Checked == true)
            {
                // "0x1F00" becomes "0x3F00", because 0x1F | 0x20 is 0x3F.
                r1_H = (byte)(r1_H | (0x01 << 5));
                textBoxRegister1.Text = "0x" + r1_H.ToString("X2") + r1_L.ToString("X2");
                checkBoxr1_13.Text = "1";
            }
            else
            {
                r1_H = (byte)(r1_H & (~(0x01 << 5)));
                textBoxRegister1.Text = "0x" + r1_H.ToString("X2") + r1_L.ToString("X2");
                checkBoxr1_13.Text = "0";
            }
        }

        /// <summary>
        /// Bit 12 of register 1, mask 0x10 in the high byte.
        /// </summary>
        private void checkBoxr1_12_CheckedChanged(object sender, EventArgs e)
        {
            byte r1_H = Convert.ToByte(textBoxRegister1.Text.Substring(2, 2), 16);
            byte r1_L = Convert.ToByte(textBoxRegister1.Text.Substring(4, 2), 16);

            if (checkBoxr1_12.Checked == true)
            {
                // "0x0000" becomes "0x1000".
                r1_H = (byte)(r1_H | (0x01 << 4));
                textBoxRegister1.Text = "0x" + r1_H.ToString("X2") + r1_L.ToString("X2");
                checkBoxr1_12.Text = "1";
            }
            else
            {
                r1_H = (byte)(r1_H & (~(0x01 << 4)));
                textBoxRegister1.Text = "0x" + r1_H.ToString("X2") + r1_L.ToString("X2");
                checkBoxr1_12.Text = "0";
            }
        }

        /// <summary>
        /// Bit 11 of register 1, mask 0x08 in the high byte.
        /// </summary>
        private void checkBoxr1_11_CheckedChanged(object sender, EventArgs e)
        {
            byte r1_H = Convert.ToByte(textBoxRegister1.Text.Substring(2, 2), 16);
            byte r1_L = Convert.ToByte(textBoxRegister1.Text.Substring(4, 2), 16);

            if (checkBoxr1_11.Checked == true)
            {
                r1_H = (byte)(r1_H | (0x01 << 3));
                textBoxRegister1.Text = "0x" + r1_H.ToString("X2") + r1_L.ToString("X2");
                checkBoxr1_11.Text = "1";
            }
            else
            {
                // A high byte of 0x08 clears to 0x00, so "0x0801" becomes "0x0001".
                r1_H = (byte)(r1_H & (~(0x01 << 3)));
                textBoxRegister1.Text = "0x" + r1_H.ToString("X2") + r1_L.ToString("X2");
                checkBoxr1_11.Text = "0";
            }
        }

        /// <summary>
        /// Bit 10 of register 1, mask 0x04 in the high byte.
        /// </summary>
        private void checkBoxr1_10_CheckedChanged(object sender, EventArgs e)
        {
            byte r1_H = Convert.ToByte(textBoxRegister1.Text.Substring(2, 2), 16);
            byte r1_L = Convert.ToByte(textBoxRegister1.Text.Substring(4, 2), 16);

            if (checkBoxr1_10.Checked == true)
            {
                r1_H = (byte)(r1_H | (0x01 << 2));
                textBoxRegister1.Text = "0x" + r1_H.ToString("X2") + r1_L.ToString("X2");
                checkBoxr1_10.Text = "1";
            }
            else
            {
                r1_H = (byte)(r1_H & (~(0x01 << 2)));
                textBoxRegister1.Text = "0x" + r1_H.ToString("X2") + r1_L.ToString("X2");
                checkBoxr1_10.Text = "0";
            }
        }

        /// <summary>
        /// Bit 9 of register 1, mask 0x02 in the high byte.
        /// </summary>
        private void checkBoxr1_9_CheckedChanged(object sender, EventArgs e)
        {
            byte r1_H = Convert.ToByte(textBoxRegister1.Text.Substring(2, 2), 16);
            byte r1_L = Convert.ToByte(textBoxRegister1.Text.Substring(4, 2), 16);

            if (checkBoxr1_9.Checked == true)
            {
                r1_H = (byte)(r1_H | (0x01 << 1));
                textBoxRegister1.Text = "0x" + r1_H.ToString("X2") + r1_L.ToString("X2");
                checkBoxr1_9.Text = "1";
            }
            else
            {
                r1_H = (byte)(r1_H & (~(0x01 << 1)));
                textBoxRegister1.Text = "0x" + r1_H.ToString("X2") + r1_L.ToString("X2");
                checkBoxr1_9.Text = "0";
            }
        }

        /// <summary>
        /// Bit 8, the lowest bit of the high byte. 0x01 &lt;&lt; 0 is 0x01, so "0x0000" becomes
        /// "0x0100".
        /// </summary>
        private void checkBoxr1_8_CheckedChanged(object sender, EventArgs e)
        {
            byte r1_H = Convert.ToByte(textBoxRegister1.Text.Substring(2, 2), 16);
            byte r1_L = Convert.ToByte(textBoxRegister1.Text.Substring(4, 2), 16);

            if (checkBoxr1_8.Checked == true)
            {
                r1_H = (byte)(r1_H | (0x01 << 0));
                textBoxRegister1.Text = "0x" + r1_H.ToString("X2") + r1_L.ToString("X2");
                checkBoxr1_8.Text = "1";
            }
            else
            {
                r1_H = (byte)(r1_H & (~(0x01 << 0)));
                textBoxRegister1.Text = "0x" + r1_H.ToString("X2") + r1_L.ToString("X2");
                checkBoxr1_8.Text = "0";
            }
        }

        /// <summary>
        /// Bit 7 of register 1 is the top bit of the low byte. From here down, the register 1
        /// handlers change r1_L and write r1_H back unchanged.
        /// </summary>
        private void checkBoxr1_7_CheckedChanged(object sender, EventArgs e)
        {
            byte r1_H = Convert.ToByte(textBoxRegister1.Text.Substring(2, 2), 16);
            byte r1_L = Convert.ToByte(textBoxRegister1.Text.Substring(4, 2), 16);

            if (checkBoxr1_7.Checked == true)
            {
                // "0x1200" becomes "0x1280".
                r1_L = (byte)(r1_L | (0x01 << 7));
                textBoxRegister1.Text = "0x" + r1_H.ToString("X2") + r1_L.ToString("X2");
                checkBoxr1_7.Text = "1";
            }
            else
            {
                r1_L = (byte)(r1_L & (~(0x01 << 7)));
                textBoxRegister1.Text = "0x" + r1_H.ToString("X2") + r1_L.ToString("X2");
                checkBoxr1_7.Text = "0";
            }
        }

        /// <summary>
        /// Bit 6 of register 1, mask 0x40 in the low byte.
        /// </summary>
        private void checkBoxr1_6_CheckedChanged(object sender, EventArgs e)
        {
            byte r1_H = Convert.ToByte(textBoxRegister1.Text.Substring(2, 2), 16);
            byte r1_L = Convert.ToByte(textBoxRegister1.Text.Substring(4, 2), 16);

            if (checkBoxr1_6.Checked == true)
            {
                r1_L = (byte)(r1_L | (0x01 << 6));
                textBoxRegister1.Text = "0x" + r1_H.ToString("X2") + r1_L.ToString("X2");
                checkBoxr1_6.Text = "1";
            }
            else
            {
                r1_L = (byte)(r1_L & (~(0x01 << 6)));
                textBoxRegister1.Text = "0x" + r1_H.ToString("X2") + r1_L.ToString("X2");
                checkBoxr1_6.Text = "0";
            }
        }

        /// <summary>
        /// Bit 5 of register 1, mask 0x20 in the low byte.
        /// </summary>
        private void checkBoxr1_5_CheckedChanged(object sender, EventArgs e)
        {
            byte r1_H = Convert.ToByte(textBoxRegister1.Text.Substring(2, 2), 16);
            byte r1_L = Convert.ToByte(textBoxRegister1.Text.Substring(4, 2), 16);

            if (checkBoxr1_5.Checked == true)
            {
                r1_L = (byte)(r1_L | (0x01 << 5));
                textBoxRegister1.Text = "0x" + r1_H.ToString("X2") + r1_L.ToString("X2");
                checkBoxr1_5.Text = "1";
            }
            else
            {
                r1_L = (byte)(r1_L & (~(0x01 << 5)));
                textBoxRegister1.Text = "0x" + r1_H.ToString("X2") + r1_L.ToString("X2");
                checkBoxr1_5.Text = "0";
            }
        }

        /// <summary>
        /// Bit 4 of register 1, mask 0x10 in the low byte.
        /// </summary>
        private void checkBoxr1_4_CheckedChanged(object sender, EventArgs e)
        {
            byte r1_H = Convert.ToByte(textBoxRegister1.Text.Substring(2, 2), 16);
            byte r1_L = Convert.ToByte(textBoxRegister1.Text.Substring(4, 2), 16);

            if (checkBoxr1_4.Checked == true)
            {
                r1_L = (byte)(r1_L | (0x01 << 4));
                textBoxRegister1.Text = "0x" + r1_H.ToString("X2") + r1_L.ToString("X2");
                checkBoxr1_4.Text = "1";
            }
            else
            {
                r1_L = (byte)(r1_L & (~(0x01 << 4)));
                textBoxRegister1.Text = "0x" + r1_H.ToString("X2") + r1_L.ToString("X2");
                checkBoxr1_4.Text = "0";
            }
        }

        /// <summary>
        /// Bit 3 of register 1, mask 0x08 in the low byte.
        /// </summary>
        private void checkBoxr1_3_CheckedChanged(object sender, EventArgs e)
        {
            byte r1_H = Convert.ToByte(textBoxRegister1.Text.Substring(2, 2), 16);
            byte r1_L = Convert.ToByte(textBoxRegister1.Text.Substring(4, 2), 16);

            if (checkBoxr1_3.Checked == true)
            {
                r1_L = (byte)(r1_L | (0x01 << 3));
                textBoxRegister1.Text = "0x" + r1_H.ToString("X2") + r1_L.ToString("X2");
                checkBoxr1_3.Text = "1";
            }
            else
            {
                r1_L = (byte)(r1_L & (~(0x01 << 3)));
                textBoxRegister1.Text = "0x" + r1_H.ToString("X2") + r1_L.ToString("X2");
                checkBoxr1_3.Text = "0";
            }
        }


        /// <summary>
        /// Bit 2 of register 1, mask 0x04 in the low byte.
        /// </summary>
        private void checkBoxr1_2_CheckedChanged(object sender, EventArgs e)
        {
            byte r1_H = Convert.ToByte(textBoxRegister1.Text.Substring(2, 2), 16);
            byte r1_L = Convert.ToByte(textBoxRegister1.Text.Substring(4, 2), 16);


            if (checkBoxr1_2.Checked == true)
            {
                r1_L = (byte)(r1_L | (0x01 << 2));
                textBoxRegister1.Text = "0x" + r1_H.ToString("X2") + r1_L.ToString("X2");
                checkBoxr1_2.Text = "1";
            }
            else
            {
                r1_L = (byte)(r1_L & (~(0x01 << 2)));
                textBoxRegister1.Text = "0x" + r1_H.ToString("X2") + r1_L.ToString("X2");
                checkBoxr1_2.Text = "0";
            }
        }

        /// <summary>
        /// Bit 1 of register 1, mask 0x02 in the low byte.
        /// </summary>
        private void checkBoxr1_1_CheckedChanged(object sender, EventArgs e)
        {
            byte r1_H = Convert.ToByte(textBoxRegister1.Text.Substring(2, 2), 16);
            byte r1_L = Convert.ToByte(textBoxRegister1.Text.Substring(4, 2), 16);

            if (checkBoxr1_1.Checked == true)
            {
                r1_L = (byte)(r1_L | (0x01 << 1));
                textBoxRegister1.Text = "0x" + r1_H.ToString("X2") + r1_L.ToString("X2");
                checkBoxr1_1.Text = "1";
            }
            else
            {
                r1_L = (byte)(r1_L & (~(0x01 << 1)));
                textBoxRegister1.Text = "0x" + r1_H.ToString("X2") + r1_L.ToString("X2");
                checkBoxr1_1.Text = "0";
            }
        }

        /// <summary>
        /// Bit 0 of register 1, written without a shift as 0x01.
        /// </summary>
        private void checkBoxr1_0_CheckedChanged(object sender, EventArgs e)
        {
            byte r1_H = Convert.ToByte(textBoxRegister1.Text.Substring(2, 2), 16);
            byte r1_L = Convert.ToByte(textBoxRegister1.Text.Substring(4, 2), 16);

            if (checkBoxr1_0.Checked == true)
            {
                r1_L = (byte)(r1_L | (0x01));
                textBoxRegister1.Text = "0x" + r1_H.ToString("X2") + r1_L.ToString("X2");
                checkBoxr1_0.Text = "1";
            }
            else
            {
                // ~0x01 is the int -2, which after the AND and cast acts as 0xFE, so "0x00FF"
                // becomes "0x00FE".
                r1_L = (byte)(r1_L & (~0x01));
                textBoxRegister1.Text = "0x" + r1_H.ToString("X2") + r1_L.ToString("X2");
                checkBoxr1_0.Text = "0";
            }
        }

        /// <summary>
        /// The register 2 handlers mirror register 1 but parse and rewrite textBoxRegister2, the
        /// word buttonRegister2_set_Click sends. Bit 15 is mask 0x80 in the high byte, and the box
        /// has the same six-character precondition.
        /// </summary>
        private void checkBoxr2_15_CheckedChanged(object sender, EventArgs e)
        {
            byte r2_H = Convert.ToByte(textBoxRegister2.Text.Substring(2, 2), 16);
            byte r2_L = Convert.ToByte(textBoxRegister2.Text.Substring(4, 2), 16);

            if (checkBoxr2_15.Checked == true)
            {
                // "0x0001" becomes "0x8001".
                r2_H = (byte)(r2_H | (0x01 << 7));
                textBoxRegister2.Text = "0x" + r2_H.ToString("X2") + r2_L.ToString("X2");
                checkBoxr2_15.Text = "1";

            }
            else
            {
                r2_H = (byte)(r2_H & (~(0x01 << 7)));
                textBoxRegister2.Text = "0x" + r2_H.ToString("X2") + r2_L.ToString("X2");
                checkBoxr2_15.Text = "0";
            }
        }

        /// <summary>
        /// Bit 14 of register 2, mask 0x40 in the high byte.
        /// </summary>
        private void checkBoxr2_14_CheckedChanged(object sender, EventArgs e)
        {
            byte r2_H = Convert.ToByte(textBoxRegister2.Text.Substring(2, 2), 16);
            byte r2_L = Convert.ToByte(textBoxRegister2.Text.Substring(4, 2), 16);

            if (checkBoxr2_14.Checked == true)
            {
                r2_H = (byte)(r2_H | (0x01 << 6));
                textBoxRegister2.Text = "0x" + r2_H.ToString("X2") + r2_L.ToString("X2");
                checkBoxr2_14.Text = "1";
            }
            else
            {
                r2_H = (byte)(r2_H & (~(0x01 << 6)));
                textBoxRegister2.Text = "0x" + r2_H.ToString("X2") + r2_L.ToString("X2");
                checkBoxr2_14.Text = "0";
            }
        }

        /// <summary>
        /// Bit 13 of register 2, mask 0x20 in the high byte.
        /// </summary>
        private void checkBoxr2_13_CheckedChanged(object sender, EventArgs e)
        {
            byte r2_H = Convert.ToByte(textBoxRegister2.Text.Substring(2, 2), 16);
            byte r2_L = Convert.ToByte(textBoxRegister2.Text.Substring(4, 2), 16);

            if (checkBoxr2_13.Checked == true)
            {
                r2_H = (byte)(r2_H | (0x01 << 5));
                textBoxRegister2.Text = "0x" + r2_H.ToString("X2") + r2_L.ToString("X2");
                checkBoxr2_13.Text = "1";
            }
            else
            {
                r2_H = (byte)(r2_H & (~(0x01 << 5)));
                textBoxRegister2.Text = "0x" + r2_H.ToString("X2") + r2_L.ToString("X2");
                checkBoxr2_13.Text = "0";
            }
        }

        /// <summary>
        /// Bit 12 of register 2, mask 0x10 in the high byte.
        /// </summary>
        private void checkBoxr2_12_CheckedChanged(object sender, EventArgs e)
        {
            byte r2_H = Convert.ToByte(textBoxRegister2.Text.Substring(2, 2), 16);
            byte r2_L = Convert.ToByte(textBoxRegister2.Text.Substring(4, 2), 16);

            if (checkBoxr2_12.Checked == true)
            {
                r2_H = (byte)(r2_H | (0x01 << 4));
                textBoxRegister2.Text = "0x" + r2_H.ToString("X2") + r2_L.ToString("X2");
                checkBoxr2_12.Text = "1";
            }
            else
            {
                r2_H = (byte)(r2_H & (~(0x01 << 4)));
                textBoxRegister2.Text = "0x" + r2_H.ToString("X2") + r2_L.ToString("X2");
                checkBoxr2_12.Text = "0";
            }
        }

        /// <summary>
        /// Bit 11 of register 2, mask 0x08 in the high byte.
        /// </summary>
        private void checkBoxr2_11_CheckedChanged(object sender, EventArgs e)
        {
            byte r2_H = Convert.ToByte(textBoxRegister2.Text.Substring(2, 2), 16);
            byte r2_L = Convert.ToByte(textBoxRegister2.Text.Substring(4, 2), 16);

            if (checkBoxr2_11.Checked == true)
            {
                r2_H = (byte)(r2_H | (0x01 << 3));
                textBoxRegister2.Text = "0x" + r2_H.ToString("X2") + r2_L.ToString("X2");
                checkBoxr2_11.Text = "1";
            }
            else
            {
                r2_H = (byte)(r2_H & (~(0x01 << 3)));
                textBoxRegister2.Text = "0x" + r2_H.ToString("X2") + r2_L.ToString("X2");
                checkBoxr2_11.Text = "0";
            }
        }

        /// <summary>
        /// Bit 10 of register 2, mask 0x04 in the high byte.
        /// </summary>
        private void checkBoxr2_10_CheckedChanged(object sender, EventArgs e)
        {
            byte r2_H = Convert.ToByte(textBoxRegister2.Text.Substring(2, 2), 16);
            byte r2_L = Convert.ToByte(textBoxRegister2.Text.Substring(4, 2), 16);

            if (checkBoxr2_10.Checked == true)
            {
                r2_H = (byte)(r2_H | (0x01 << 2));
                textBoxRegister2.Text = "0x" + r2_H.ToString("X2") + r2_L.ToString("X2");
                checkBoxr2_10.Text = "1";
            }
            else
            {
                r2_H = (byte)(r2_H & (~(0x01 << 2)));
                textBoxRegister2.Text = "0x" + r2_H.ToString("X2") + r2_L.ToString("X2");
                checkBoxr2_10.Text = "0";
            }
        }

        /// <summary>
        /// Bit 9 of register 2, mask 0x02 in the high byte.
        /// </summary>
        private void checkBoxr2_9_CheckedChanged(object sender, EventArgs e)
        {
            byte r2_H = Convert.ToByte(textBoxRegister2.Text.Substring(2, 2), 16);
            byte r2_L = Convert.ToByte(textBoxRegister2.Text.Substring(4, 2), 16);

            if (checkBoxr2_9.Checked == true)
            {
                r2_H = (byte)(r2_H | (0x01 << 1));
                textBoxRegister2.Text = "0x" + r2_H.ToString("X2") + r2_L.ToString("X2");
                checkBoxr2_9.Text = "1";
            }
            else
            {
                r2_H = (byte)(r2_H & (~(0x01 << 1)));
                textBoxRegister2.Text = "0x" + r2_H.ToString("X2") + r2_L.ToString("X2");
                checkBoxr2_9.Text = "0";
            }
        }

        /// <summary>
        /// Bit 8 of register 2, the lowest bit of the high byte, mask 0x01.
        /// </summary>
        private void checkBoxr2_8_CheckedChanged(object sender, EventArgs e)
        {
            byte r2_H = Convert.ToByte(textBoxRegister2.Text.Substring(2, 2), 16);
            byte r2_L = Convert.ToByte(textBoxRegister2.Text.Substring(4, 2), 16);

            if (checkBoxr2_8.Checked == true)
            {
                r2_H = (byte)(r2_H | (0x01));
                textBoxRegister2.Text = "0x" + r2_H.ToString("X2") + r2_L.ToString("X2");
                checkBoxr2_8.Text = "1";
            }
            else
            {
                // ~0x01 acts as 0xFE after the cast, so a high byte of 0x03 becomes 0x02.
                r2_H = (byte)(r2_H & (~0x01));
                textBoxRegister2.Text = "0x" + r2_H.ToString("X2") + r2_L.ToString("X2");
                checkBoxr2_8.Text = "0";
            }
        }

        /// <summary>
        /// Bit 7 of register 2, the top bit of the low byte. From here down, the register 2
        /// handlers change r2_L and keep r2_H as parsed.
        /// </summary>
        private void checkBoxr2_7_CheckedChanged(object sender, EventArgs e)
        {
            byte r2_H = Convert.ToByte(textBoxRegister2.Text.Substring(2, 2), 16);
            byte r2_L = Convert.ToByte(textBoxRegister2.Text.Substring(4, 2), 16);

            if (checkBoxr2_7.Checked == true)
            {
                // "0x0000" becomes "0x0080".
                r2_L = (byte)(r2_L | (0x01 << 7));
                textBoxRegister2.Text = "0x" + r2_H.ToString("X2") + r2_L.ToString("X2");
                checkBoxr2_7.Text = "1";

            }
            else
            {
                r2_L = (byte)(r2_L & (~(0x01 << 7)));
                textBoxRegister2.Text = "0x" + r2_H.ToString("X2") + r2_L.ToString("X2");
                checkBoxr2_7.Text = "0";
            }
        }

        /// <summary>
        /// Bit 6 of register 2, mask 0x40 in the low byte.
        /// </summary>
        private void checkBoxr2_6_CheckedChanged(object sender, EventArgs e)
        {
            byte r2_H = Convert.ToByte(textBoxRegister2.Text.Substring(2, 2), 16);
            byte r2_L = Convert.ToByte(textBoxRegister2.Text.Substring(4, 2), 16);

            if (checkBoxr2_6.Checked == true)
            {
                r2_L = (byte)(r2_L | (0x01 << 6));
                textBoxRegister2.Text = "0x" + r2_H.ToString("X2") + r2_L.ToString("X2");
                checkBoxr2_6.Text = "1";
            }
            else
            {
                r2_L = (byte)(r2_L & (~(0x01 << 6)));
                textBoxRegister2.Text = "0x" + r2_H.ToString("X2") + r2_L.ToString("X2");
                checkBoxr2_6.Text = "0";
            }
        }

        /// <summary>
        /// Bit 5 of register 2, mask 0x20 in the low byte.
        /// </summary>
        private void checkBoxr2_5_CheckedChanged(object sender, EventArgs e)
        {
            byte r2_H = Convert.ToByte(textBoxRegister2.Text.Substring(2, 2), 16);
            byte r2_L = Convert.ToByte(textBoxRegister2.Text.Substring(4, 2), 16);

            if (checkBoxr2_5.Checked == true)
            {
                r2_L = (byte)(r2_L | (0x01 << 5));
                textBoxRegister2.Text = "0x" + r2_H.ToString("X2") + r2_L.ToString("X2");
                checkBoxr2_5.Text = "1";
            }
            else
            {
                r2_L = (byte)(r2_L & (~(0x01 << 5)));
                textBoxRegister2.Text = "0x" + r2_H.ToString("X2") + r2_L.ToString("X2");
                checkBoxr2_5.Text = "0";
            }
        }

        /// <summary>
        /// Bit 4 of register 2, mask 0x10 in the low byte.
        /// </summary>
        private void checkBoxr2_4_CheckedChanged(object sender, EventArgs e)
        {
            byte r2_H = Convert.ToByte(textBoxRegister2.Text.Substring(2, 2), 16);
            byte r2_L = Convert.ToByte(textBoxRegister2.Text.Substring(4, 2), 16);

            if (checkBoxr2_4.Checked == true)
            {
                r2_L = (byte)(r2_L | (0x01 << 4));
                textBoxRegister2.Text = "0x" + r2_H.ToString("X2") + r2_L.ToString("X2");
                checkBoxr2_4.Text = "1";
            }
            else
            {
                r2_L = (byte)(r2_L & (~(0x01 << 4)));
                textBoxRegister2.Text = "0x" + r2_H.ToString("X2") + r2_L.ToString("X2");
                checkBoxr2_4.Text = "0";
            }
        }

        /// <summary>
        /// Bit 3 of register 2, mask 0x08 in the low byte.
        /// </summary>
        private void checkBoxr2_3_CheckedChanged(object sender, EventArgs e)
        {
            byte r2_H = Convert.ToByte(textBoxRegister2.Text.Substring(2, 2), 16);
            byte r2_L = Convert.ToByte(textBoxRegister2.Text.Substring(4, 2), 16);

            if (checkBoxr2_3.Checked == true)
            {
                r2_L = (byte)(r2_L | (0x01 << 3));
                textBoxRegister2.Text = "0x" + r2_H.ToString("X2") + r2_L.ToString("X2");
                checkBoxr2_3.Text = "1";
            }
            else
            {
                r2_L = (byte)(r2_L & (~(0x01 << 3)));
                textBoxRegister2.Text = "0x" + r2_H.ToString("X2") + r2_L.ToString("X2");
                checkBoxr2_3.Text = "0";
            }
        }

        /// <summary>
        /// Bit 2 of register 2, mask 0x04 in the low byte.
        /// </summary>
        private void checkBoxr2_2_CheckedChanged(object sender, EventArgs e)
        {
            byte r2_H = Convert.ToByte(textBoxRegister2.Text.Substring(2, 2), 16);
            byte r2_L = Convert.ToByte(textBoxRegister2.Text.Substring(4, 2), 16);

            if (checkBoxr2_2.Checked == true)
            {
                r2_L = (byte)(r2_L | (0x01 << 2));
                textBoxRegister2.Text = "0x" + r2_H.ToString("X2") + r2_L.ToString("X2");
                checkBoxr2_2.Text = "1";
            }
            else
            {
                r2_L = (byte)(r2_L & (~(0x01 << 2)));
                textBoxRegister2.Text = "0x" + r2_H.ToString("X2") + r2_L.ToString("X2");
                checkBoxr2_2.Text = "0";
            }
        }

        /// <summary>
        /// Bit 1 of register 2, mask 0x02 in the low byte.
        /// </summary>
        private void checkBoxr2_1_CheckedChanged(object sender, EventArgs e)
        {
            byte r2_H = Convert.ToByte(textBoxRegister2.Text.Substring(2, 2), 16);
            byte r2_L = Convert.ToByte(textBoxRegister2.Text.Substring(4, 2), 16);

            if (checkBoxr2_1.Checked == true)
            {
                r2_L = (byte)(r2_L | (0x01 << 1));
                textBoxRegister2.Text = "0x" + r2_H.ToString("X2") + r2_L.ToString("X2");
                checkBoxr2_1.Text = "1";
            }
            else
            {
                r2_L = (byte)(r2_L & (~(0x01 << 1)));
                textBoxRegister2.Text = "0x" + r2_H.ToString("X2") + r2_L.ToString("X2");
                checkBoxr2_1.Text = "0";
            }
        }

        /// <summary>
        /// Bit 0 of register 2, mask 0x01 in the low byte.
        /// </summary>
        private void checkBoxr2_0_CheckedChanged(object sender, EventArgs e)
        {
            byte r2_H = Convert.ToByte(textBoxRegister2.Text.Substring(2, 2), 16);
            byte r2_L = Convert.ToByte(textBoxRegister2.Text.Substring(4, 2), 16);

            if (checkBoxr2_0.Checked == true)
            {
                r2_L = (byte)(r2_L | (0x01));
                textBoxRegister2.Text = "0x" + r2_H.ToString("X2") + r2_L.ToString("X2");
                checkBoxr2_0.Text = "1";
            }
            else
            {
                r2_L = (byte)(r2_L & (~(0x01)));
                textBoxRegister2.Text = "0x" + r2_H.ToString("X2") + r2_L.ToString("X2");
                checkBoxr2_0.Text = "0";
            }
        }

        /// <summary>
        /// Writes the bit group's word to the register labelRegister1 names for the chip (see
        /// InitialInterruptStatusTabComponents): EMMIntEn0 on the 90E32AS, FuncEn on the 90E26 and
        /// FuncEn0 on the others.
        /// </summary>
        private void buttonRegister1_set_Click(object sender, EventArgs e)
        {
            // Chip_PN is matched by exact string, so any value other than the two named ones takes
            // the 0x03 branch.
            if (this.Chip_PN == "90E32AS") SetRegisterFromBox(textBoxRegister1, 0x75);
            else if (this.Chip_PN == "90E26") SetRegisterFromBox(textBoxRegister1, 0x02);
            else SetRegisterFromBox(textBoxRegister1, 0x03);
        }

        /// <summary>
        /// EMMIntEn1 on the 90E32AS, FuncEn1 on the others; the 90E26 hides this group.
        /// </summary>
        private void buttonRegister2_set_Click(object sender, EventArgs e)
        {
            // Any Chip_PN other than "90E32AS" gives 0x04, the 90E26 included.
            SetRegisterFromBox(textBoxRegister2, (ushort)(this.Chip_PN == "90E32AS" ? 0x76 : 0x04));
        }

        /// <summary>
        /// The box holds "0x" and four hex digits, as the bit handlers keep it. Neither enable
        /// register lies in the 90E32AS configuration space, so no 0x7F bracket as in buttonIRQ0Merge_set_Click.
        /// </summary>
        private void SetRegisterFromBox(TextBox box, ushort addr)
        {
            // Substring(2, 4) takes all four digits at once, so "0x8012" gives 0x8012, which is
            // 32786. This is the same word the bit handlers' high and low bytes form.
            DL645WriteReg(addr, Convert.ToUInt16(box.Text.Substring(2, 4), 16));
            AppendStatusResult("Set", true);
        }

        /// <summary>
        /// Sends textBoxIRQ0Merge's word to register 0x0F inside a pair of writes to 0x7F. The box
        /// must hold "0x" and four hex digits, as the r3 bit handlers keep it.
        /// </summary>
        private void buttonIRQ0Merge_set_Click(object sender, EventArgs e)
        {
            string str = "";
            int origlen = 0;
            byte r3_H = 0;
            byte r3_L = 0;
            ushort myword = 0;

            r3_H = Convert.ToByte(textBoxIRQ0Merge.Text.Substring(2, 2), 16);
            r3_L = Convert.ToByte(textBoxIRQ0Merge.Text.Substring(4, 2), 16);
            // High byte times 256 plus low byte rebuilds the word: "0x0003" gives 0*256+3 = 3. The
            // & 0xFF leaves byte values unchanged.
            myword = (ushort)((r3_H & 0xFF) * 256 + (r3_L & 0xFF));

            // The order is fixed: 0x55AA into 0x7F, then the word into 0x0F, then 0x0000 into
            // 0x7F. Moving the 0x0F write would take it outside the bracket.
            DL645WriteReg(0x7F, 0x55AA);
            DL645WriteReg(0x0F, myword);
            DL645WriteReg(0x7F, 0x0000);


            // The length is taken before the append so that Select starts exactly where the new
            // message begins.
            origlen = richTextBoxStatus.Text.Length;
            str = "Set successful!" + "\r\n";
            this.richTextBoxStatus.AppendText(str); //写入字符串到末尾
            this.richTextBoxStatus.Select(origlen, str.Length);
            // Only the selected new text turns green, and setting SelectionLength to 0 collapses
            // the selection so the line is not left highlighted.
            this.richTextBoxStatus.SelectionColor = System.Drawing.Color.Green;
            this.richTextBoxStatus.SelectionLength = 0;
            this.richTextBoxStatus.Focus();
        }

        /// <summary>
        /// The IRQ0Merge word uses only bits 0 and 1, both in the low byte. This handler sets or
        /// clears bit 1 (mask 0x02) and writes the high byte back as parsed.
        /// </summary>
        private void checkBoxr3_1_CheckedChanged(object sender, EventArgs e)
        {
            byte r3_H = Convert.ToByte(textBoxIRQ0Merge.Text.Substring(2, 2), 16);
            byte r3_L = Convert.ToByte(textBoxIRQ0Merge.Text.Substring(4, 2), 16);

            if (checkBoxr3_1.Checked == true)
            {
                // "0x0001" becomes "0x0003".
                r3_L = (byte)(r3_L | (0x01 << 1));
                textBoxIRQ0Merge.Text = "0x" + r3_H.ToString("X2") + r3_L.ToString("X2");
                checkBoxr3_1.Text = "1";
            }
            else
            {
                r3_L = (byte)(r3_L & (~(0x01 << 1)));
                textBoxIRQ0Merge.Text = "0x" + r3_H.ToString("X2") + r3_L.ToString("X2");
                checkBoxr3_1.Text = "0";
            }
        }

        /// <summary>
        /// Bit 0 of the IRQ0Merge word, mask 0x01.
        /// </summary>
        private void checkBoxr3_0_CheckedChanged(object sender, EventArgs e)
        {
            byte r3_H = Convert.ToByte(textBoxIRQ0Merge.Text.Substring(2, 2), 16);
            byte r3_L = Convert.ToByte(textBoxIRQ0Merge.Text.Substring(4, 2), 16);

            if (checkBoxr3_0.Checked == true)
            {
                r3_L = (byte)(r3_L | (0x01));
                textBoxIRQ0Merge.Text = "0x" + r3_H.ToString("X2") + r3_L.ToString("X2");
                checkBoxr3_0.Text = "1";
            }
            else
            {
                r3_L = (byte)(r3_L & (~0x01));
                textBoxIRQ0Merge.Text = "0x" + r3_H.ToString("X2") + r3_L.ToString("X2");
                checkBoxr3_0.Text = "0";
            }
        }

        /// <summary>
        /// Both buttons stay disabled while the reads run and are enabled again after the status
        /// line is written.
        /// </summary>
        private void buttonIEMMSRead_Click(object sender, EventArgs e)
        {
            buttonIEMMSRead.Enabled = false;
            buttonIEMMSView.Enabled = false;

            string str = "";
            int origlen = 0;
            ushort myword1 = 0;
            ushort myword2 = 0;
            ushort myword3 = 0;
            ushort myword4 = 0;

            // Three branches by Chip_PN read different addresses into the same four locals. Locals
            // a branch does not read stay 0.
            if (this.Chip_PN == "90E26")
            {
                // Only two words are read here, so myword1 and myword4 stay 0 and their boxes are
                // skipped below.
                myword2 = DL645ReadReg(0x01);
                myword3 = DL645ReadReg(0x46);
            }
            else if (this.Chip_PN == "90E32AS")
            {
                myword1 = DL645ReadReg(0x71);
                myword2 = DL645ReadReg(0x72);
                myword3 = DL645ReadReg(0x73);
                myword4 = DL645ReadReg(0x74);
            }
            else
            {
                myword1 = DL645ReadReg(0x01);
                myword2 = DL645ReadReg(0x02);
                myword3 = DL645ReadReg(0x95);
                myword4 = DL645ReadReg(0x96);
            }


            // "X4" pads to four digits, so a word of 0x1A shows as "0x001A".
            this.textBoxIEMMS2.Text = "0x" + myword2.ToString("X4");
            this.textBoxIEMMS3.Text = "0x" + myword3.ToString("X4");
            // Boxes 1 and 4 are written only when they were read. For the "90E26" chip they keep
            // the "0x0000" set by SetInterruptStatusTabDefault.
            if (this.Chip_PN != "90E26")
            {
                this.textBoxIEMMS1.Text = "0x" + myword1.ToString("X4");
                this.textBoxIEMMS4.Text = "0x" + myword4.ToString("X4");
            }

            // Same append-and-colour pattern as buttonIRQ0Merge_set_Click.
            origlen = richTextBoxStatus.Text.Length;
            str = "Read all the register successful!" + "\r\n";
            this.richTextBoxStatus.AppendText(str); //写入字符串到末尾
            this.richTextBoxStatus.Select(origlen, str.Length);
            this.richTextBoxStatus.SelectionColor = System.Drawing.Color.Green;
            this.richTextBoxStatus.SelectionLength = 0;
            this.richTextBoxStatus.Focus();
            buttonIEMMSRead.Enabled = true;
            buttonIEMMSView.Enabled = true;
        }

        /// <summary>
        /// Opens the dialog matching Chip_PN. ShowDialog(this) makes this form the owner and blocks
        /// until the dialog closes, and any value other than the two named chips gets
        /// RegisterBitsOthers.
        /// </summary>
        private void buttonIEMMSView_Click(object sender, EventArgs e)
        {
            if (this.Chip_PN == "90E26")
            {
                RegisterBits90E26 rb = new RegisterBits90E26();
                rb.ShowDialog(this);
            }
            else if (this.Chip_PN == "90E32AS")
            {
                RegisterBits90E32AS rb = new RegisterBits90E32AS();
                rb.ShowDialog(this);
            }
            else
            {
                RegisterBitsOthers rb = new RegisterBitsOthers();
                rb.ShowDialog(this);
            }
        }

        /// <summary>
        /// IRQ0, IRQ1 and WarnOut are the chip's output pins, which only the board sees, so this is a
        /// board read of item E050 (sent as 0x83 0x13), not a register read. The 15-byte reply
        /// carries one byte, less 0x33: bit 0 IRQ0, bit 1 IRQ1, bit 2 WarnOut.
        /// </summary>
        private void buttonReadPinStatus_Click(object sender, EventArgs e)
        {
            // Board item E050: IRQ0 in bit 0, IRQ1 in bit 1 and WarnOut in bit 2 of the value byte.
            byte[] recvBuf = new byte[15];
            bool ok = DL645BoardItem(false, 0x01, 0xE050, new byte[0], recvBuf);
            if (ok)
            {
                // The cast back to byte wraps values below 0x33. A received 0x36 gives 0x03, so
                // IRQ0 shows 1, IRQ1 shows 1 and WarnOut shows 0.
                byte pins = (byte)(recvBuf[12] - 0x33);
                textBoxIRQ0.Text = (pins & 0x01).ToString();
                textBoxIRQ1.Text = ((pins >> 1) & 0x01).ToString();
                textBoxWarnout.Text = ((pins >> 2) & 0x01).ToString();
            }
            // Reported on both outcomes. On failure the three pin boxes keep their previous text.
            AppendStatusResult("Read pin status", ok);
        }

        /// <summary>
        /// ReadR1 to ReadR4 return the status box text as last displayed, such as "0x001A", not a
        /// new register read.
        /// </summary>
        public string ReadR1()
        {
            return textBoxIEMMS1.Text;
        }

        public string ReadR2()
        {
            return textBoxIEMMS2.Text;
        }

        public string ReadR3()
        {
            return textBoxIEMMS3.Text;
        }

        public string ReadR4()
        {
            return textBoxIEMMS4.Text;
        }


        /// <summary>
        /// Resets the interrupt and status tab. The register boxes get "0x0000" first, because the
        /// bit handlers parse them as soon as a checkbox changes.
        /// </summary>
        private void SetInterruptStatusTabDefault()
        {
            textBoxRegister1.Text = "0x0000";
            textBoxRegister2.Text = "0x0000";
            textBoxIRQ0Merge.Text = "0x0000";
            // 34 checkboxes: 16 for each enable word plus the two IRQ0Merge bits.
            CheckBox[] bits = { checkBoxr1_0, checkBoxr1_1, checkBoxr1_2, checkBoxr1_3, checkBoxr1_4, checkBoxr1_5, checkBoxr1_6, checkBoxr1_7, checkBoxr1_8, checkBoxr1_9, checkBoxr1_10, checkBoxr1_11, checkBoxr1_12, checkBoxr1_13, checkBoxr1_14, checkBoxr1_15,
                                 checkBoxr2_0, checkBoxr2_1, checkBoxr2_2, checkBoxr2_3, checkBoxr2_4, checkBoxr2_5, checkBoxr2_6, checkBoxr2_7, checkBoxr2_8, checkBoxr2_9, checkBoxr2_10, checkBoxr2_11, checkBoxr2_12, checkBoxr2_13, checkBoxr2_14, checkBoxr2_15,
                                 checkBoxr3_0, checkBoxr3_1 };
            foreach (CheckBox bit in bits)
            {
                // Unchecking a checked box raises CheckedChanged. Its handler reparses the
                // "0x0000" just set and clears its bit again, so the word stays zero.
                bit.Checked = false;
                // The caption is set directly because a box that is already unchecked raises no
                // event, so its handler would not reset the caption.
                bit.Text = "0";
            }
            // The status boxes are reset after the checkboxes, so no handler touches them.
            textBoxIEMMS1.Text = "0x0000";
            textBoxIEMMS2.Text = "0x0000";
            textBoxIEMMS3.Text = "0x0000";
            textBoxIEMMS4.Text = "0x0000";
        }

        /// <summary>
        /// Names the status boxes after the registers buttonIEMMSRead_Click reads for the chip and
        /// the two bit groups after its interrupt enable registers. The bit names are listed from
        /// bit 0 up; a "Reversed" row has its checkbox hidden, as the designer shows reserved bits.
        /// </summary>
        private void InitialInterruptStatusTabComponents()
        {
            // Resetting first leaves every word box at "0x0000" and every checkbox unchecked
            // before any is hidden or renamed.
            SetInterruptStatusTabDefault();
            // The four arrays are indexed by bit number, so names1[i], bits1[i] and text1[i] all
            // describe bit i. The loop below reads indexes 0 to 15, so each text array needs
            // exactly 16 entries.
            Label[] names1 = { labelr1_0, labelr1_1, labelr1_2, labelr1_3, labelr1_4, labelr1_5, labelr1_6, labelr1_7, labelr1_8, labelr1_9, labelr1_10, labelr1_11, labelr1_12, labelr1_13, labelr1_14, labelr1_15 };
            Label[] names2 = { labelr2_0, labelr2_1, labelr2_2, labelr2_3, labelr2_4, labelr2_5, labelr2_6, labelr2_7, labelr2_8, labelr2_9, labelr2_10, labelr2_11, labelr2_12, labelr2_13, labelr2_14, labelr2_15 };
            CheckBox[] bits1 = { checkBoxr1_0, checkBoxr1_1, checkBoxr1_2, checkBoxr1_3, checkBoxr1_4, checkBoxr1_5, checkBoxr1_6, checkBoxr1_7, checkBoxr1_8, checkBoxr1_9, checkBoxr1_10, checkBoxr1_11, checkBoxr1_12, checkBoxr1_13, checkBoxr1_14, checkBoxr1_15 };
            CheckBox[] bits2 = { checkBoxr2_0, checkBoxr2_1, checkBoxr2_2, checkBoxr2_3, checkBoxr2_4, checkBoxr2_5, checkBoxr2_6, checkBoxr2_7, checkBoxr2_8, checkBoxr2_9, checkBoxr2_10, checkBoxr2_11, checkBoxr2_12, checkBoxr2_13, checkBoxr2_14, checkBoxr2_15 };
            // FuncEn0 and FuncEn1 as in the designer.
            string[] text1 = { "Reversed", "Reversed", "PhaseLoseWnEn", "SagWnEn", "Reversed", "Reversed", "IRevWnEn", "URevWnEn",
                               "Reversed", "Reversed", "CS2ErrEn", "Reversed", "Reversed", "Reversed", "Reversed", "Reversed" };
            string[] text2 = { "RevPchgCEn", "RevPchgBEn", "RevPchgAEn", "RevPchgTEn", "RevQchgCEn", "RevQchgBEn", "RevQchgAEn", "RevQchgTEn",
                               "Reversed", "DFTDone", "THDIOvEn", "THDUOvEn", "Reversed", "Reversed", "INOv0En", "INOv1En" };

            // Three branches by Chip_PN. The "90E32AS" branch replaces both name lists, the
            // "90E26" branch replaces only text1, and the last branch keeps the lists declared
            // above.
            if (Chip_PN == "90E32AS")
            {
                labelIMS_r1.Visible = true;
                textBoxIEMMS1.Visible = true;
                labelIMS_r4.Visible = true;
                textBoxIEMMS4.Visible = true;
                labelIMS_r1.Text = "EMMState0[0x71]=";
                labelIMS_r2.Text = "EMMState1[0x72]=";
                labelIMS_r3.Text = "EMMIntState0[0x73]=";
                labelIMS_r4.Text = "EMMIntState1[0x74]=";
                groupBoxIRQ0MergeConfiguration.Visible = true;
                groupBox4.Visible = true;
                labelRegister1.Text = "EMMIntEn0[0x75]=";
                labelRegister2.Text = "EMMIntEn1[0x76]=";
                // The names are read from bit 0 up, so "CF4RevIntEN" labels bit 0 and
                // "OIPhaseAIntEN" labels bit 15.
                text1 = new string[] { "CF4RevIntEN", "CF3RevIntEN", "CF2RevIntEN", "CF1RevIntEN", "TASNoloadIntEN", "TPNoloadIntEN", "TQNoloadIntEN", "INOv0IntEN",
                                       "IRevWnIntEN", "URevWnIntEN", "OVPhaseCIntEN", "OVPhaseBIntEN", "OVPhaseAIntEN", "OIPhaseCIntEN", "OIPhaseBIntEN", "OIPhaseAIntEN" };
                text2 = new string[] { "PERegCPIntEN", "PERegBPIntEN", "PERegAPIntEN", "PERegTPIntEN", "QERegCPIntEN", "QERegBPIntEN", "QERegAPIntEN", "QERegTPIntEN",
                                       "PhaseLossCIntEN", "PhaseLossBIntEN", "PhaseLossAIntEN", "FreqLoIntEn", "SagPhaseCIntEN", "SagPhaseBIntEN", "SagPhaseAIntEN", "FreqHiIntEn" };
            }
            else if (Chip_PN == "90E26")
            {
                // Only two words are read, into boxes 2 and 3, and there is one enable register.
                labelIMS_r1.Visible = false;
                textBoxIEMMS1.Visible = false;
                labelIMS_r4.Visible = false;
                textBoxIEMMS4.Visible = false;
                labelIMS_r2.Text = "SysStatus[0x01]=";
                labelIMS_r3.Text = "EnStatus[0x46]=";
                // The IRQ0Merge group and groupBox4 are hidden. text2 and labelRegister2 are left
                // as they were.
                groupBoxIRQ0MergeConfiguration.Visible = false;
                groupBox4.Visible = false;
                labelRegister1.Text = "FuncEn[0x02]=";
                // Only bits 2 to 5 have names; the other twelve entries are "Reversed", so just
                // four checkboxes stay visible.
                text1 = new string[] { "Reversed", "Reversed", "RevPEn", "RevQEn", "SagWo", "SagEn", "Reversed", "Reversed",
                                       "Reversed", "Reversed", "Reversed", "Reversed", "Reversed", "Reversed", "Reversed", "Reversed" };
            }
            else
            {
                // Sets back every visibility the "90E26" branch turned off, so a later call with
                // another chip restores those controls.
                labelIMS_r1.Visible = true;
                textBoxIEMMS1.Visible = true;
                labelIMS_r4.Visible = true;
                textBoxIEMMS4.Visible = true;
                labelIMS_r1.Text = "SysStatus0[0x01]=";
                labelIMS_r2.Text = "SysStatus1[0x02]=";
                labelIMS_r3.Text = "EnStatus0[0x95]=";
                labelIMS_r4.Text = "EnStatus1[0x96]=";
                groupBoxIRQ0MergeConfiguration.Visible = false;
                groupBox4.Visible = true;
                labelRegister1.Text = "FuncEn0[0x03]=";
                labelRegister2.Text = "FuncEn1[0x04]=";
            }

            // Labels always get their name, "Reversed" included, while only the checkbox
            // visibility depends on it.
            for (int i = 0; i < 16; i++)
            {
                names1[i].Text = text1[i];
                // The test is an exact string match on "Reversed", so a name spelled any other way
                // leaves its checkbox visible.
                bits1[i].Visible = (text1[i] != "Reversed");
                names2[i].Text = text2[i];
                bits2[i].Visible = (text2[i] != "Reversed");
            }
        }

        /// <summary>
        /// Puts placeholder text in every measurement box. The shared boxes get one format, and the
        /// A and B column boxes below get a format that depends on the chip.
        /// </summary>
        private void SetMeasurementTabDefault()
        {
            textBoxVCPM_UA.Text = "000.00";
            textBoxVCPM_UB.Text = "000.00";
            textBoxVCPM_UC.Text = "000.00";
            textBoxVCPM_IA.Text = "000.000";
            textBoxVCPM_IB.Text = "000.000";
            textBoxVCPM_IC.Text = "000.000";

            textBoxPM_UrmsB.Text = "000.000";
            textBoxPM_UrmsC.Text = "000.000";
            textBoxPM_IrmsC.Text = "000.0000";
            textBoxPM_PmeanT.Text = "000.0000";
            textBoxPM_PmeanC.Text = "000.0000";
            textBoxPM_QmeanT.Text = "000.0000";
            textBoxPM_QmeanC.Text = "000.0000";
            textBoxPM_SmeanT.Text = "000.0000";
            textBoxPM_SmeanC.Text = "000.0000";
            textBoxPM_PFT.Text = "0.000";
            textBoxPM_PFA.Text = "0.000";
            textBoxPM_PFB.Text = "0.000";
            textBoxPM_PFC.Text = "0.000";
            textBoxPM_PmeanFT.Text = "000.0000";
            textBoxPM_PmeanFC.Text = "000.0000";
            textBoxPM_PmeanHT.Text = "000.0000";
            textBoxPM_PmeanHB.Text = "000.0000";
            textBoxPM_PmeanHC.Text = "000.0000";
            textBoxPM_AngleA.Text = "000.0";
            textBoxPM_AngleB.Text = "000.0";
            textBoxPM_AngleC.Text = "000.0";
            textBoxPM_FreqT.Text = "00.00";

            // For the "90E26" chip the A and B boxes get fewer decimals than for the others, such
            // as "000.000" instead of "000.0000".
            if (this.Chip_PN != "90E26")
            {
                textBoxPM_UrmsA.Text = "000.000";
                textBoxPM_IrmsA.Text = "000.0000";
                textBoxPM_IrmsB.Text = "000.0000";
                textBoxPM_PmeanA.Text = "000.0000";
                textBoxPM_PmeanB.Text = "000.0000";
                textBoxPM_QmeanA.Text = "000.0000";
                textBoxPM_QmeanB.Text = "000.0000";
                textBoxPM_SmeanA.Text = "000.0000";
                textBoxPM_SmeanB.Text = "000.0000";
                textBoxPM_PmeanFA.Text = "000.0000";
                textBoxPM_PmeanFB.Text = "000.0000";
                textBoxPM_PmeanHA.Text = "000.0000";
            }
            else
            {
                textBoxPM_UrmsA.Text = "000.00";
                textBoxPM_IrmsA.Text = "000.000";
                textBoxPM_IrmsB.Text = "000.000";
                textBoxPM_PmeanA.Text = "000.000";
                textBoxPM_PmeanB.Text = "000.000";
                textBoxPM_QmeanA.Text = "000.000";
                textBoxPM_QmeanB.Text = "000.000";
                textBoxPM_SmeanA.Text = "000.000";
                textBoxPM_SmeanB.Text = "000.000";
                // For the "90E26" chip these boxes sit in the rows InitialMeasurementTabComponents
                // renames "Phase Angle(°)" and "Freq(Hz)". Their "000.0" and "00.00" match the
                // defaults of the angle boxes and textBoxPM_FreqT above.
                textBoxPM_PmeanFA.Text = "000.0";
                textBoxPM_PmeanFB.Text = "000.0";
                textBoxPM_PmeanHA.Text = "00.00";
            }
        }

        /// <summary>
        /// Resets the boxes first and then shows, hides and relabels controls by chip.
        /// </summary>
        private void InitialMeasurementTabComponents()
        {
            SetMeasurementTabDefault();
            // The voltage and current peak group is shown only for the "90E32AS" chip.
            if (this.Chip_PN == "90E32AS")
            {
                groupBoxVoltageCurrentPeakMeasurement.Visible = true;
            }
            else
            {
                groupBoxVoltageCurrentPeakMeasurement.Visible = false;
            }

            // For the "90E26" chip the T and C panels and the UrmsB box are hidden, and the A and
            // B columns become "L" and "N". The PmeanF and PmeanH rows are reused for phase angle
            // and frequency, so the separate angle and frequency labels and the PmeanHB, AngleA
            // and AngleB boxes are hidden.
            if (this.Chip_PN == "90E26")
            {
                panelMeasurementT.Visible = false;
                panelMeasurementC.Visible = false;
                labelMeasurementA.Text = "L";
                labelMeasurementB.Text = "N";
                textBoxPM_UrmsB.Visible = false;
                labelPmeanF.Text = "Phase Angle(°)";
                labelPmeanH.Text = "Freq(Hz)";

                labelAngle.Visible = false;
                labelFreq.Visible = false;
                textBoxPM_PmeanHB.Visible = false;
                textBoxPM_AngleA.Visible = false;
                textBoxPM_AngleB.Visible = false;
            }
            else
            {
                // Each property the "90E26" branch changes is set back here, so calling this again
                // after Chip_PN changes gives the full layout.
                panelMeasurementT.Visible = true;
                panelMeasurementC.Visible = true;
                labelMeasurementA.Text = "A";
                labelMeasurementB.Text = "B";
                textBoxPM_UrmsB.Visible = true;
                labelPmeanF.Text = "PmeanF(KW)";
                labelPmeanH.Text = "PmeanH(KW)";

                labelAngle.Visible = true;
                labelFreq.Visible = true;
                textBoxPM_PmeanHB.Visible = true;
                textBoxPM_AngleA.Visible = true;
                textBoxPM_AngleB.Visible = true;
            }
        }

    }
}
