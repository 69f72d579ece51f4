using System.Windows.Forms;
using Xunit;

namespace SIMFSO.Tests
{
    public class SafetyTests
    {
        const string Note = "\r\n\r\nThe evaluation of the class is indicative only!";

        [Fact]
        public void RefreshShowsClassHazardAreaAndRestrictions()
        {
            using (Form1 form = App.Start())
            {
                App.SetText(form, "textBoxWavelength", "1450", "textBoxTransmitterPowerMW", "1000", "textBoxFrequency", "0.001",
                    "textBoxDuty", "0.0005", "textBoxMeasuredPowerCond1", "0.5", "textBoxMeasuredPowerCond3", "0.5");
                ((ComboBox)App.Control(form, "comboBoxLocationType")).SelectedIndex = 1;
                form.Show();
                App.Click(form, "ButtonRefresh_Click");
                // 1 Hz at duty 0.0005: 0.5 ms pulses, within T_i = 1 ms, so C5 = 5 * (10 / 1e-3)^-0.25
                // = 0.5 and condition 3 is the strictest above 1400 nm: class 1 allows 8e-4 J * 0.5
                // * 1 Hz = 0.4 mW, 3R 4e-3 J * 0.5 * 1 Hz = 2 mW. 0.5 mW lies between: 3R.
                Assert.Equal("3R", App.Text(form, "textBoxClass"));
                // 30 dBm less three 0.5 dB losses: 28.5 dBm = 0.708 W. 4 mrad is 2.83 mrad at 1/e.
                // MPE 1000 W/m^2; NOHD (sqrt(4 * 0.708 / (pi * 1000)) - 0.025) / 2.83e-3 = 1.78 m;
                // ENOHD with eta = 20 / 7: 1.78 * eta + 0.025 * (eta - 1) / 2.83e-3 = 21.49 m.
                Assert.Equal("28.5", App.Text(form, "textBoxSafetyTxPower"));
                Assert.Equal("2.83", App.Text(form, "textBoxSafetyAngularWidth1e"));
                Assert.Equal("1000", App.Text(form, "textBoxMpe"));
                Assert.Equal("1.78", App.Text(form, "textBoxNOHD"));
                Assert.Equal("21.49", App.Text(form, "textBoxENOHD"));
                Assert.Equal("21.49", App.Text(form, "textBoxLocationEnohd"));
                string text = App.Text(form, "textBoxRestriction");
                Assert.StartsWith("1) The transmitter must be installed", text);
                Assert.Contains(Note, text);
                Assert.False(App.Control(form, "pictureBoxTransmitterRoofEdge").Visible);
                Assert.False(App.Control(form, "pictureBoxIpsSystem1M2M").Visible);
                Assert.True(App.Control(form, "pictureBoxIpsSystem3R").Visible);
            }
        }

        // At 850 nm, 25 kHz and duty 0.5 (20 us pulses, C4 = 10^0.3 = 1.995) condition 2 is the
        // strictest: class 1 allows 3.9e-4 * C4 = 0.778 mW, 3R 2e-3 * C4 = 3.99 mW, 3B 0.5 W.
        // At 1300 nm, 100 kHz and duty 1e-7 (1 ps pulses, C4 = 5, C7 = 8 + 10^(0.04 * 50) = 108):
        // class 1 allows 3.9e-4 * 5 * 108 = 211 mW, 3R min(1.9e-6 J * 108 * 1e5 Hz = 20.5 W,
        // 2e-3 * 5 * 108 = 1.08 W), 3B 0.5 W.
        [Theory]
        [InlineData("850", "25", "0.5", "0.5", "0.5", "1")]
        [InlineData("850", "25", "0.5", "5.4", "0.76", "1M")]
        [InlineData("850", "25", "0.5", "2", "2", "3R")]
        [InlineData("850", "25", "0.5", "100", "100", "3B")]
        [InlineData("850", "25", "0.5", "600", "1", "4")]
        [InlineData("850", "25", "0.5", "1", "600", "4")]
        [InlineData("850", "25", "0.5", "0.5", "10", "3B")] // one power above 3R is enough
        [InlineData("1300", "100", "0.0000001", "300", "300", "3R")]
        public void MeasuredPowersGiveTheirClass(string wavelength, string kHz, string duty, string power, string pulsePower, string laserClass)
        {
            using (Form1 form = App.Start())
            {
                App.SetText(form, "textBoxWavelength", wavelength, "textBoxFrequency", kHz, "textBoxDuty", duty,
                    "textBoxMeasuredPowerCond1", power, "textBoxMeasuredPowerCond3", pulsePower);
                App.Call(form, "GetClass");
                Assert.Equal(laserClass, App.Text(form, "textBoxClass"));
            }
        }

        [Fact]
        public void PulseConditionCountsOnlyAbove1400Nanometres()
        {
            using (Form1 form = App.Start())
                Assert.Equal(2e-3, App.Call(form, "GetMostRestricted", 2e-3, 5e-3, 1e-3, 1400.0));
        }

        // 18.5 dBm = 70.8 mW from a 25 mm exit at 2.83 mrad; NOHD (sqrt(4P / (pi MPE)) - 0.025) /
        // 2.83e-3, ENOHD NOHD * eta + 0.025 * (eta - 1) / 2.83e-3 with eta = 20 / 7, each below 0 shown as 0.
        [Theory]
        [InlineData("850", "19.95", "14.92", "59.06")] // 10 C4 C7, C4 = 10^(0.002 * 150), C7 = 1
        [InlineData("1100", "50", "6.17", "34.05")] // C4 = 5
        [InlineData("1175", "140.92", "0.1", "16.71")] // C7 = 10^(0.018 * 25)
        [InlineData("1300", "5400", "0", "0")] // C7 = 108: -7.39 and -4.71
        [InlineData("1550", "1000", "0", "0.75")] // ENOHD from the unclamped -5.48
        [InlineData("1800", "ERROR", "NaN", "NaN")]
        public void HazardDistancesFollowTheMpe(string wavelength, string mpe, string nohd, string enohd)
        {
            using (Form1 form = App.Start())
            {
                App.SetText(form, "textBoxWavelength", wavelength, "textBoxSafetyTxPower", "18.5");
                App.Call(form, "CalculateHazardArea");
                Assert.Equal(mpe, App.Text(form, "textBoxMpe"));
                Assert.Equal(nohd, App.Text(form, "textBoxNOHD"));
                Assert.Equal(enohd, App.Text(form, "textBoxENOHD"));
            }
        }

        // Location types: 0 unrestricted, 1 restricted, 2 controlled, 3 inaccessible space.
        [Theory]
        [InlineData("1", 0, "No requirements." + Note, false, false)]
        [InlineData("1M", 0, "The following conditions must be met:\r\n1) The transmitter must be installed and meet at least one of the following condition:\r\n a)The use", true, true)]
        [InlineData("3R", 0, "The following conditions must be met:\r\n1) The transmitter must be installed and meet at least one of the following condition:\r\n a) The exposure", false, false)]
        [InlineData("3B", 0, Note, false, false)]
        [InlineData("1M", 1, "No requirements." + Note, false, false)]
        [InlineData("3R", 2, "No requirements." + Note, false, false)]
        [InlineData("4", 2, "The following conditions must be met:\r\na) a)\tThe installed IPS", false, false)]
        [InlineData("4", 3, Note, false, false)]
        [InlineData("N/A", 0, "Class could not be determined!" + Note, false, false)]
        public void RestrictionsFollowClassAndLocation(string laserClass, int location, string start, bool roofEdge, bool ips)
        {
            using (Form1 form = App.Start())
            {
                form.Show();
                App.SetText(form, "textBoxClass", laserClass);
                ((ComboBox)App.Control(form, "comboBoxLocationType")).SelectedIndex = location;
                App.Call(form, "areaRestrictions");
                Assert.StartsWith(start, App.Text(form, "textBoxRestriction"));
                Assert.Contains(Note, App.Text(form, "textBoxRestriction"));
                Assert.Equal(roofEdge, App.Control(form, "pictureBoxTransmitterRoofEdge").Visible);
                Assert.Equal(ips, App.Control(form, "pictureBoxIpsSystem1M2M").Visible);
                Assert.False(App.Control(form, "pictureBoxIpsSystem3R").Visible);
            }
        }
    }
}
