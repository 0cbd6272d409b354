using System.Linq;
using Xunit;

namespace ATM90EXXGUI.Tests
{
    public class MeasurementTests
    {
        /// <summary>Runs a refresh handler against the stand-in and returns the texts of the given boxes.</summary>
        static string[] Shown(string chip, string options, string handler, params string[] boxes)
        {
            string[] shown = null;
            Connected.Run(chip, options, form =>
            {
                Ui.Call(form, handler);
                shown = boxes.Select(b => Ui.Text(form, "textBox" + b)).ToArray();
            });
            return shown;
        }

        [Fact]
        public void ThreePhaseRefreshShowsRegistersScaledByTheUIScale()
        {
            // UI scale 2 (voltage) and 4 (current); PmeanT counts 4 W per LSB, PmeanA 1 W.
            Assert.Equal(new[] { "440.010", "20.0000", "32.0000", "-0.0080", "50.00" },
                         Shown("90E36A", "--uscale 5 --iscale 6 --reg 0xD9=22000 --reg 0xE9=0x8000 --reg 0xDD=5000 --reg 0xB0=1000 --reg 0xB1=0xFFFF --reg 0xF8=5000",
                               "buttonPM_Refresh_Click", "PM_UrmsA", "PM_IrmsA", "PM_PmeanT", "PM_PmeanA", "PM_FreqT"));
        }

        [Fact]
        public void On90E32ASFundamentalPowerIsShownInKWLikeTheTotal()
        {
            // 0x0030D400 = 3200000 LSB of 0.00032 W = 1024 W.
            Assert.Equal(new[] { "1.0240", "1.0240" },
                         Shown("90E32AS", "--reg 0xB0=0x30 --reg 0xC0=0xD400 --reg 0xD0=0x30 --reg 0xE0=0xD400",
                               "buttonPM_Refresh_Click", "PM_PmeanT", "PM_PmeanFT"));
        }

        [Fact]
        public void On90E26RefreshAddsTheLsbWordAndReadsSignAndSizeValues()
        {
            // 0x08 holds the lower word (0.75 of an LSB); PF and angle have the sign in the MSB.
            Assert.Equal(new[] { "220.008", "1.001", "-1.000", "-10.0", "50.00" },
                         Shown("90E26", "--reg 0x49=22000 --reg 0x08=0xC000 --reg 0x4F=1000 --reg 0x4D=0x83E8 --reg 0x4E=0x8064 --reg 0x4C=5000",
                               "buttonPM_Refresh_Click", "PM_UrmsA", "PM_SmeanA", "PM_PFA", "PM_PmeanFA", "PM_PmeanHA"));
        }

        [Fact]
        public void PeakRefreshShowsEachPeakRegisterInItsOwnBox()
        {
            Assert.Equal(new[] { "300.00", "301.00", "302.00", "5.000", "5.100", "5.200" },
                         Shown("90E32AS", "--reg 0xF1=30000 --reg 0xF2=30100 --reg 0xF3=30200 --reg 0xF5=5000 --reg 0xF6=5100 --reg 0xF7=5200",
                               "buttonVCPM_URefresh_Click", "VCPM_UA", "VCPM_UB", "VCPM_UC", "VCPM_IA", "VCPM_IB", "VCPM_IC"));
        }
    }
}
