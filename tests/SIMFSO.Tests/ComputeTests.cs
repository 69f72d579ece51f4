using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SIMFSO.Tests
{
    public class ComputeTests
    {
        [Fact]
        public void RefreshShowsDistanceAzimuthsAndElevations()
        {
            using (Form1 form = App.Start())
            {
                App.SetText(form, "textBoxLatitudeLocal", "49.2", "textBoxLongitudeLocal", "16.6", "textBoxAltitudeLocal", "250",
                    "textBoxLatitudeRemote", "49.21", "textBoxLongitudeRemote", "16.62", "textBoxAltitudeRemote", "200");
                App.Click(form, "ButtonRefresh_Click");
                // Central angle 2.8718e-4 rad on 6378000 + 200 m: chord 1831.72 m; with the 50 m
                // step the distance is 1832.40 m, at atan(50 / 1831.72) = 1.56 degrees, down from
                // the higher local site. Bearing out 52.57; back atan2 gives -127.42, so 232.58.
                Assert.Equal("1832.4", App.Text(form, "textBoxDistance"));
                Assert.Equal("1832.4", App.Text(form, "textBoxParametersDistance"));
                Assert.Equal("52.57", App.Text(form, "textBoxLocalAzimuth"));
                Assert.Equal("232.58", App.Text(form, "textBoxRemoteAzimuth"));
                Assert.Equal("-1.56", App.Text(form, "textBoxLocalElevation"));
                Assert.Equal("1.56", App.Text(form, "textBoxRemoteElevation"));
            }
        }

        [Fact]
        public void HigherRemoteSiteIsLookedUpTo()
        {
            using (Form1 form = App.Start())
            {
                App.SetText(form, "textBoxAltitudeLocal", "0", "textBoxAltitudeRemote", "100");
                // 0.01 degrees of the equator on 6378000 m: chord 1113.17 m; with 100 m up the
                // distance is 1117.65 m at atan(100 / 1113.17) = 5.13 degrees.
                Assert.Equal(1117.65, (double)App.Call(form, "calcDistance", 0.0, 0.0, 0.0, 0.01), 2);
                Assert.Equal("5.13", App.Text(form, "textBoxLocalElevation"));
                Assert.Equal("-5.13", App.Text(form, "textBoxRemoteElevation"));
            }
        }

        [Theory]
        [InlineData("-0.01", 1, "MistyRose")]
        [InlineData("0", 0, "AliceBlue")]
        public void NegativeValueIsMarkedAndCounted(string value, int count, string colour)
        {
            using (Form1 form = App.Start())
            {
                TextBox box = (TextBox)App.Control(form, "textBoxRainRate");
                box.Text = value;
                box.BackColor = System.Drawing.Color.White;
                Assert.Equal(count, App.Call(form, "numberInTextBoxIsPossitive", box));
                Assert.Equal(colour, box.BackColor.Name);
            }
        }

        [Fact]
        public void RefreshWithWrongValuesCountsThemAndKeepsTheResults()
        {
            using (Form1 form = App.Start())
            {
                App.SetText(form, "textBoxWavelength", "1900", "textBoxDuty", "1.5", "textBoxTransmitterPowerMW", "-5",
                    "textBoxLatitudeRemote", "49.3");
                string shown = App.Dialogs(form, "ButtonRefresh_Click").Single();
                // Wavelength above 1800, duty above 1 and a negative power: three errors.
                Assert.StartsWith("Value error: ", shown);
                Assert.EndsWith("Number of incorrectly entered value(s): 3", shown);
                Assert.Equal("MistyRose", App.Control(form, "textBoxWavelength").BackColor.Name);
                Assert.Equal("MistyRose", App.Control(form, "textBoxDuty").BackColor.Name);
                Assert.Equal("MistyRose", App.Control(form, "textBoxTransmitterPowerMW").BackColor.Name);
                Assert.Equal("AliceBlue", App.Control(form, "textBoxLatitudeRemote").BackColor.Name);
                // The remote site moved, but nothing was recalculated.
                Assert.Equal("576.08", App.Text(form, "textBoxDistance"));
            }
        }

        [Fact]
        public void RefreshShowsWeatherWanderingAndScattering()
        {
            using (Form1 form = App.Start())
            {
                App.SetText(form, "textBoxWavelength", "1550", "textBoxVisibilityRange", "0.5", "textBoxRainRate", "25",
                    "textBoxSnowRate", "2", "textBoxRefractiveStructureParam", "1E-13");
                App.Click(form, "ButtonRefresh_Click");
                // Kruse p = 0.585 * 0.5^(1/3) = 0.4643: 34 * (1550 / 550)^-p = 21.02; Kim p = 0: 34.
                // Advection 4.3429 * (0.11478 * 1.55 + 3.8367) / 0.5 = 34.87; radiation
                // 4.3429 * (0.18126 * 1.55^2 + 0.13709 * 1.55 + 3.7502) / 0.5 = 38.20.
                Assert.Equal("21.02", App.Text(form, "textBoxFogAttKruse"));
                Assert.Equal("34", App.Text(form, "textBoxFogAttKim"));
                Assert.Equal("34.87", App.Text(form, "textBoxFogAttAdv"));
                Assert.Equal("38.2", App.Text(form, "textBoxFogAttRadiation"));
                // Rain 1.076 * 25^0.67 = 9.30; dry snow (5.42e-5 * 1550 + 5.4959) * 2^1.38 =
                // 5.5799 * 2.6027 = 14.52; wet (1.023e-4 * 1550 + 3.7855) * 2^0.72 = 3.9441 * 1.6472 = 6.50.
                Assert.Equal("9.3", App.Text(form, "textBoxRainAtt"));
                Assert.Equal("14.52", App.Text(form, "textBoxDrySnowAtt"));
                Assert.Equal("6.5", App.Text(form, "textBoxWetSnowAtt"));
                // L = 576.08 m, r = 0.02 m, k = 2pi / 1550e-9: Lambda = 2L / (k r^2) = 0.7106,
                // Theta = Lambda / (1 + Lambda^2) = 0.4722, W = r * sqrt(1 + Lambda^2) = 0.024535,
                // sigma = 1.23 Cn2 k^(7/6) L^(11/6) = 0.7243; long term W * sqrt(1 + 1.33 sigma
                // Theta^(5/6)) = 0.0302; <r^2> = 2.42 Cn2 L^3 r^(-1/3) = 1.70e-4, rms 0.0131;
                // short term sqrt(0.0302^2 - 1.70e-4) = 0.0272.
                Assert.Equal("0.0302", App.Text(form, "textBoxLongTermSpotDiameter"));
                Assert.Equal("0.0272", App.Text(form, "textBoxShortTermSpotDiameter"));
                Assert.Equal("0.00017", App.Text(form, "textBoxVarianceOfMagnitude"));
                Assert.Equal("0.0131", App.Text(form, "textBoxRmsDisplacement"));
                // alpha = 8 pi^2 R^6 / lambda^4 * ((1.33^2 - 1) / (1.33^2 + 2))^2 * (1 + cos^2 2deg)
                // = 1.14e-6 for R = 1e-5 m; beta_pi = 5000e6 * R^2 / 4 * alpha = 1.42e-7; power
                // beta_pi * (pi / 4 * 0.5^2 / 2^2) * 70.8e-3 W (18.5 dBm) * e^(-21.02 * 0.23e-3 * 2) * 1e9 = 0.490:
                // the fog attenuates the scattered power over the distance.
                Assert.Equal("1.14E-06", App.Text(form, "textBox_Effective_parameter"));
                Assert.Equal("1.42E-07", App.Text(form, "textBox_Backscatter_parameter"));
                Assert.Equal("0.49", App.Text(form, "textBox_Scattering_power"));
            }
        }

        // At 1100 nm (1100 / 550 = 2) both models give 17 / V * 2^-p. Advection and radiation
        // apply only within 690-1550 nm and visibility 0.05-1.
        [Theory]
        [InlineData("100", "1100", "0.06", "0.06", "N/A", "N/A")] // p = 1.6: 0.17 * 0.3299
        [InlineData("50", "1100", "0.14", "0.14", "N/A", "N/A")] // p = 1.3: 0.34 * 0.4061
        [InlineData("6", "1100", "1.36", "0.58", "N/A", "N/A")] // p = 0.585 * 6^(1/3) = 1.063; 0.16 * 6 + 1.34 = 2.3
        [InlineData("1", "1100", "11.33", "12.02", "17.21", "17.89")] // p = 0.585; 1 - 0.5; 4.3429 * 3.9630; 4.3429 * 4.1203
        [InlineData("0.04", "1100", "369.97", "425", "N/A", "N/A")] // p = 0.585 * 0.04^(1/3) = 0.2001; 0
        [InlineData("0.5", "1600", "20.71", "34", "N/A", "N/A")] // 34 * (1600 / 550)^-0.4643; 0
        public void FogModelsFollowTheirBands(string visibility, string wavelength, string kruse, string kim, string advection, string radiation)
        {
            using (Form1 form = App.Start())
            {
                App.SetText(form, "textBoxVisibilityRange", visibility, "textBoxWavelength", wavelength);
                App.Call(form, "FogAttenuation");
                Assert.Equal(kruse, App.Text(form, "textBoxFogAttKruse"));
                Assert.Equal(kim, App.Text(form, "textBoxFogAttKim"));
                Assert.Equal(advection, App.Text(form, "textBoxFogAttAdv"));
                Assert.Equal(radiation, App.Text(form, "textBoxFogAttRadiation"));
            }
        }
    }
}
