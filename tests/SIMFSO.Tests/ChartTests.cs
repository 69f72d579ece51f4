using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace SIMFSO.Tests
{
    public class ChartTests
    {
        // Designer inputs (100 mW, 0.5 dB source/lens, TX lens and cover glass, 20 mm lens, 4 mrad,
        // 1.5 dB pointing, 2 dB RX lens, 576.08 m) with a 200 mm RX lens and no turbulence (Cn2 = 0
        // gives a Rytov variance of e^0 - 1 = 0, a fade of 0 dB):
        // lens = 0.02 / 0.004 = 5 m, propagation 20 log10(5 / 581.08) = -41.3053, clear air
        // -(0.003 + 0.0093) * 576.08 = -7.0858, particles -0.0005 * 576.08 = -0.2880, RX lens gain
        // 3.7 + 20 log10(200 / 20) = 23.7; received power 20 - 1.5 - 41.3053 - 7.0858 - 0.2880
        // - 1.5 + 23.7 - 2 = -9.9791 dBm. Margin = -9.9791 - threshold, per km / 0.57608, system
        // margin 20 - threshold + 20 log10(0.2 / 0.004) = 53.9794 - threshold.
        [Theory]
        [InlineData("-40", "40", "30.02", "52.11", "93.98", "Received power is within allowed limits.")]
        [InlineData("-5", "40", "-4.98", "-8.64", "58.98", "Received power is under allowed limit!")]
        [InlineData("-60", "20", "50.02", "86.83", "113.98", "Received power is above allowed limit!")]
        public void RefreshDrawsThePowerBudget(string threshold, string dynamic, string margin, string perKm, string system, string status)
        {
            using (Form1 form = App.Start())
            {
                App.SetText(form, "textBoxRXDiameterOfLens", "200");
                App.SetText(form, "textBoxRefractiveStructureParam", "0");
                App.SetText(form, "textBoxRxSensitivityThreshold", threshold);
                App.SetText(form, "textBoxRXDynamic", dynamic);
                App.Click(form, "ButtonRefresh_Click");

                Assert.Equal(margin, App.Text(form, "textBoxLinkMargin"));
                Assert.Equal(perKm, App.Text(form, "textBoxNormalizedLinkMargin"));
                Assert.Equal(system, App.Text(form, "textBoxSystemMargin"));
                Assert.Equal(status, App.Text(form, "textBoxLinkMarginStatus"));
                double[] steps = { 20, 19.5, 19, 18.5, -22.8053, -29.8911, -30.1791, -31.6791, -7.9791, -9.9791 };
                Assert.Equal(steps, App.Get<List<double>>(form, "listPower").Select(p => Math.Round(p, 4)));
                Chart chart = App.Get<Chart>(form, "chartPowerLevelDiagram");
                Assert.Equal(Enumerable.Range(1, 10).Select(x => (double)x), chart.Series["Power"].Points.Select(p => p.XValue));
                Assert.Equal(10, chart.Series["Minimum RX power"].Points.Count);
                Assert.Equal(10, chart.Series["Maximum RX power"].Points.Count);
            }
        }

        [Fact]
        public void SunCrossingTheFieldOfViewIsReportedAndDrawn()
        {
            using (Form1 form = App.Start())
            {
                // Both sites on the equator at 15 E (UTC+1), the local 0.05 degrees east: the remote
                // looks due east (90), the local due west (270), both level, with 100 mrad = 5.73
                // degrees of view. The sun rises and sets 90 - declination from north, so it is in
                // view only while the declination is within about 2.9 degrees: near the equinoxes.
                App.SetText(form, "textBoxLatitudeLocal", "0");
                App.SetText(form, "textBoxLongitudeLocal", "15.05");
                App.SetText(form, "textBoxLatitudeRemote", "0");
                App.SetText(form, "textBoxLongitudeRemote", "15");
                App.SetText(form, "textBoxRxAngleOfView", "100");
                App.Click(form, "ButtonRefresh_Click");

                foreach (string site in new[] { "Remote", "Local" })
                {
                    string text = App.Text(form, "richTextBox" + site + "SunIrradiation");
                    Assert.StartsWith("There is a risk that the sun will be in the field of view of the " + site.ToLower() + " receiver:\n", text);
                    IEnumerable<string> months = Regex.Matches(text, @"Date: \d+\.(\d+)\.").Cast<Match>().Select(m => m.Groups[1].Value);
                    Assert.Equal(new[] { "3", "9" }, months.Distinct().OrderBy(m => m));
                }
                // Each field of view is 120 points around its direction, the first at +5.73 / 2.
                Chart chart = App.Get<Chart>(form, "chartSun");
                Assert.Equal(120, chart.Series["Remote RX"].Points.Count);
                Assert.Equal(92.865, chart.Series["Remote RX"].Points[0].XValue, 3);
                Assert.Equal(272.865, chart.Series["Local RX"].Points[0].XValue, 3);
                Assert.Equal(1440, chart.Series["Lowest position of the sun"].Points.Count);
                Assert.Equal(1440, chart.Series["Highest position of the sun"].Points.Count);

                // On 21 June (declination 23.44) the sun stays north of the equator's east-west
                // line and its azimuth reaches 90 - 23.44 = 66.56 at sunrise.
                MonthCalendar calendar = App.Get<MonthCalendar>(form, "monthCalendarSun");
                calendar.SetDate(new DateTime(calendar.SelectionStart.Year, 6, 21));
                Assert.Equal("21.6." + calendar.SelectionStart.Year, App.Text(form, "textBoxSelectedDay"));
                DataPointCollection day = chart.Series["Selected day"].Points;
                Assert.Equal(1440, day.Count);
                Assert.InRange(day.Where(p => p.XValue < 180).Max(p => p.XValue), 66.4, 66.7);

                // Cursors only, December-June: C1 at 7:00 local = 6:00 UTC on 24 June, solar time
                // at 15 E 7:00 less 2 min (equation of time), hour angle -75.5: azimuth
                // atan2(cos 23.44 sin 75.5, sin 23.44) = 65.9.
                App.Get<CheckBox>(form, "checkBoxShowTime").Checked = false;
                App.Get<CheckBox>(form, "checkBoxHoursToLowest").Checked = false;
                DateTimePicker cursor = App.Get<DateTimePicker>(form, "dateTimePickerCursor1");
                cursor.Value = cursor.Value.AddHours(-1);
                DataPoint c1 = chart.Series["Time (December-June)"].Points.Single(p => p.Label == "C1");
                Assert.InRange(c1.XValue, 65.6, 66.2);
                Assert.Empty(chart.Series["Time (June-December)"].Points);
            }
        }

        // At 75 W the offset is UTC-5: C1 at 12:00 local is the sun at 17:00 UTC on 24 June, and
        // that day's even-hour points are labelled 0 to 22, "12" at the same 17:00 UTC.
        [Fact]
        public void WesternSiteTakesTheOffsetWithItsSign()
        {
            using (Form1 form = App.Start())
            {
                App.SetText(form, "textBoxLatitudeLocal", "40", "textBoxLongitudeLocal", "-75", "textBoxLatitudeRemote", "40.01", "textBoxLongitudeRemote", "-75");
                App.Click(form, "ButtonRefresh_Click");
                Assert.Equal("Time: UTC-5h", App.Text(form, "textBoxUtc"));
                App.Get<MonthCalendar>(form, "monthCalendarSun").SetDate(new DateTime(2026, 1, 1));
                DateTimePicker cursor = App.Get<DateTimePicker>(form, "dateTimePickerCursor1");
                cursor.Value = cursor.Value.Date.AddHours(12);

                var sun = (Form1.Position)App.Call(form, "SolarAzEl", new DateTime(2026, 6, 24, 17, 0, 0), 40.0, -75.0, double.Parse(App.Text(form, "textBoxAltitudeLocal")));
                DataPointCollection points = App.Get<Chart>(form, "chartSun").Series["Time (December-June)"].Points;
                foreach (string label in new[] { "C1", "12" })
                {
                    DataPoint point = points.Single(p => p.Label == label);
                    Assert.Equal(new[] { sun.Azimuth, sun.Elevation }, new[] { point.XValue, App.Get<double>(point, "Y") });
                }
                Assert.Equal(Enumerable.Range(0, 12).Select(h => (2 * h).ToString()), points.Select(p => p.Label).Where(l => l.Length > 0 && l[0] != 'C').OrderBy(int.Parse));
            }
        }

        // The highest day's curve starts at 00:00 UTC of the day named in its box, at the remote site.
        [Fact]
        public void HighestDayBoxNamesTheDayDrawn()
        {
            using (Form1 form = App.Start())
            {
                DateTime day = DateTime.ParseExact(App.Text(form, "textBoxHighestPosOfTheSun"), "d.M.yyyy", null);
                var sun = (Form1.Position)App.Call(form, "SolarAzEl", day, double.Parse(App.Text(form, "textBoxLatitudeRemote")),
                    double.Parse(App.Text(form, "textBoxLongitudeRemote")), double.Parse(App.Text(form, "textBoxAltitudeRemote")));
                DataPoint first = App.Get<Chart>(form, "chartSun").Series["Highest position of the sun"].Points[0];
                Assert.Equal(new[] { sun.Azimuth, sun.Elevation }, new[] { first.XValue, App.Get<double>(first, "Y") });
            }
        }

        [Fact]
        public void FieldOfViewAcrossNorthFindsTheSunOnBothSides()
        {
            using (Form1 form = App.Start())
            {
                // At 70 N the remote looks level at the local site about 1 degree west of north:
                // its 5.73 degree window runs from about 356 to 2 degrees, where the midnight sun
                // of June stands up to 70 + 23.44 - 90 = 3.44 degrees high.
                App.SetText(form, "textBoxLatitudeRemote", "70", "textBoxLongitudeRemote", "15",
                    "textBoxLatitudeLocal", "70.01", "textBoxLongitudeLocal", "14.9995", "textBoxRxAngleOfView", "100");
                App.Click(form, "ButtonRefresh_Click");
                string text = App.Text(form, "richTextBoxRemoteSunIrradiation");
                Assert.StartsWith("There is a risk that the sun will be in the field of view of the remote receiver:\n", text);
                double[] azimuths = Regex.Matches(text, @"Sun azimuth: ([\d.]+)").Cast<Match>().Select(m => double.Parse(m.Groups[1].Value)).ToArray();
                Assert.Contains(azimuths, a => a > 356);
                Assert.Contains(azimuths, a => a < 2);
            }
        }

        [Fact]
        public void SunNeverInViewOfANorthSouthLink()
        {
            // Designer sites at 49.2 N, level, looking north and south: due south the sun stands
            // at least 90 - 49.2 - 23.44 = 17.4 degrees high, due north it never rises above
            // -(90 - 49.2 - 23.44) = -17.4: never within 0.29 degrees of the horizon.
            using (Form1 form = App.Start())
            {
                Assert.Equal("There is no risk that the sun will be in the field of view of the remote receiver", App.Text(form, "richTextBoxRemoteSunIrradiation"));
                Assert.Equal("There is no risk that the sun will be in the field of view of the local receiver", App.Text(form, "richTextBoxLocalSunIrradiation"));
            }
        }

        [Fact]
        public void LoadPlotsTheCsvAndRescalesTheAxis()
        {
            using (Form1 form = App.Start())
            {
                Assert.Null(Load(form, "0,1\n100,0.1\n300,0\n"));

                Chart chart = App.Get<Chart>(form, "chartLinkUnavailability");
                Assert.Equal(new[] { 0.0, 100, 300 }, chart.Series["Unavailability"].Points.Select(p => p.XValue));
                // A zero becomes 1e-37.
                Assert.Equal(new[] { 1, 0.1, 1e-37 }, App.Get<List<double>>(form, "column2"));
                // The margin curve lies within 0..300 (about 149 dB/km at 200 m): minimum
                // round((0 - 4) / 5) * 5 = -5, kept at 0; maximum round((300 + 4) / 5) * 5 = 305;
                // interval (int)(305 / 6 / 5) * 5 = 50.
                Axis x = chart.ChartAreas[0].AxisX;
                Assert.Equal(new[] { 0.0, 305, 50 }, new[] { x.Minimum, x.Maximum, x.Interval });
            }
        }

        [Fact]
        public void LoadWithAHeaderLineFailsAndKeepsTheChart()
        {
            using (Form1 form = App.Start())
            {
                Axis x = App.Get<Chart>(form, "chartLinkUnavailability").ChartAreas[0].AxisX;
                double[] axis = { x.Minimum, x.Maximum, x.Interval };

                Assert.Equal("Fail: Fail while loading", Load(form, "margin,ecdf\n10,0.5\n"));

                Assert.Empty(App.Get<Chart>(form, "chartLinkUnavailability").Series["Unavailability"].Points);
                Assert.Equal(axis, new[] { x.Minimum, x.Maximum, x.Interval });
            }
        }

        /// <summary>
        /// Clicks Load, answering the open file dialog with a CSV of the given text; returns the
        /// message box shown, or null.
        /// </summary>
        static string Load(Form1 form, string csv)
        {
            File.WriteAllText("data.csv", csv);
            return App.Dialogs(form, "ButtonLoad_Click", Path.GetFullPath("data.csv")).SingleOrDefault();
        }
    }
}
