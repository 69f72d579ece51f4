/*
 * Computes the sun's azimuth and elevation for a date, time and site, plots them on the sun chart,
 * and provides small structs and PDF table helpers for the report. SolarAzEl is the only source of
 * sun positions. SunDrawHours samples it across a year for cursor and hour points, SunDrawBorder
 * scans a year in ten-minute steps against both receivers' view circles, and SunDrawActualDayCurve
 * traces a single day. Each drawing method reads the form's text boxes and calendar selection and
 * clears its chart series before adding points. The report helpers write into the shared
 * reportContext, whose document and bold font must be set first.
 */
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using iText.IO.Image;
using iText.Kernel.Colors;
using iText.Kernel.Geom;
using iText.Kernel.Pdf;
using iText.Kernel.Pdf.Canvas.Draw;
using iText.Layout;
using iText.Layout.Borders;
using iText.Layout.Element;
using iText.Layout.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SIMFSO
{
    public partial class Form1 : Form
    {

        #region functions, that calculate something
        /// <summary>
        /// The DateTime is treated as UTC whatever its Kind. Latitude and longitude are in degrees,
        /// with east longitude positive because it is added to sidereal time. The method builds the
        /// sun's orbit from elements linear in D, rotates it from ecliptic to equatorial axes, and
        /// takes the hour angle from local sidereal time. It then rotates by the colatitude into
        /// the horizon frame and returns degrees.
        /// </summary>
        private Position SolarAzEl(DateTime UTC, double Latitude, double Longitude, double Altitude)
        {
            // Shifts the OLE Automation day count. D is then the day offset that every orbital
            // element below is linear in.
            double OA = UTC.ToOADate() + 2415018.5;
            double D = OA - 2451543.5;
            double Ws = 282.9404 + 0.0000470935 * D;
            double E = 0.016709 - 0.000000001151 * D;
            // C# % keeps the sign, so a negative D leaves a negative mean anomaly; the trig calls
            // accept it as is.
            double Ms = (356.047 + 0.9856002585 * D) % 360;
            double meanLongitude = (Ws + Ms);
            double Ecl = 23.4393 - 0.0000003563 * D;
            // Eccentric anomaly comes from one first-order correction of Kepler's equation, not an
            // iteration. With E about 0.0167, RadiansToDegrees(E) is about 0.96, which bounds the
            // correction.
            double Es = (Ms + RadiansToDegrees(E) *
                Math.Sin(DegreesToRadians(Ms)) * (1.0 + E * Math.Cos(DegreesToRadians(Ms))));
            // Xv and Yv are the sun's position in its orbital plane. Their length is the distance,
            // and their angle is the true anomaly Tv; adding Ws to Tv gives the ecliptic longitude
            // Ls.
            double Xv = Math.Cos(DegreesToRadians(Es)) - E;
            double Yv = Math.Sin(DegreesToRadians(Es)) * Math.Sqrt(1.0 - Math.Pow(E, 2));
            double dist = Math.Sqrt(Math.Pow(Xv, 2) + Math.Pow(Yv, 2));
            double Tv = RadiansToDegrees(Math.Atan2(Yv, Xv));
            double Ls = Tv + Ws;
            double Xe = dist * Math.Cos(DegreesToRadians(Ls));
            double Ye = dist * Math.Sin(DegreesToRadians(Ls));
            // Ze is zero because the sun lies in the ecliptic plane; the next rotation tilts the
            // vector into equatorial axes.
            double Ze = 0.0;
            double Xs = Xe;
            double Ys = Ye * Math.Cos(DegreesToRadians(Ecl)) + Ze * Math.Sin(DegreesToRadians(Ecl));
            double Zs = Ye * Math.Sin(0.40911564864298283) + Ze * Math.Cos(DegreesToRadians(Ecl));
            // From here dist is used only as the divisor that turns Zs into the sine of the
            // declination.
            dist = Math.Sqrt(Math.Pow(Xs, 2) + Math.Pow(Ys, 2) + Math.Pow(Zs, 2)) - (Altitude / 149598000);
            double RA = RadiansToDegrees(Math.Atan2(Ys, Xs));
            double declination = RadiansToDegrees(Math.Asin(Zs / dist));
            // Only the clock part of UTC enters sidereal time; the date is already carried by D.
            double UT = UTC.Hour + (UTC.Minute / 60.0) + (UTC.Second / 3600.0);
            // GMST is in hours. LST adds UT and longitude/15, so 15 degrees east adds one hour. HA
            // is LST in degrees minus right ascension.
            double GMST = ((meanLongitude + 180) % 360) / 15.0;
            double LST = GMST + UT + (Longitude / 15.0);
            double HA = (LST * 15.0) - RA;
            double Xh = Math.Cos(DegreesToRadians(HA)) * Math.Cos(DegreesToRadians(declination));
            double Yh = Math.Sin(DegreesToRadians(HA)) * Math.Cos(DegreesToRadians(declination));
            double Zh = Math.Sin(DegreesToRadians(declination));
            // Rotates by 90 minus latitude into the horizon frame. At latitude 90 the angle is 0
            // and Zhe equals Zh, so elevation equals declination.
            double Xhe = Xh * Math.Cos(DegreesToRadians(90 - Latitude)) - Zh * Math.Sin(DegreesToRadians(90 - Latitude));
            double Yhe = Yh;
            double Zhe = Xh * Math.Sin(DegreesToRadians(90 - Latitude)) + Zh * Math.Cos(DegreesToRadians(90 - Latitude));
            // Atan2 returns -180..180, and adding 180 gives 0..360, matching the chart's X axis.
            double azimuth = RadiansToDegrees(Math.Atan2(Yhe, Xhe)) + 180;
            double elevation = RadiansToDegrees(Math.Asin(Zhe));


            Position Sun = new Position();
            Sun.Azimuth = azimuth;
            Sun.Elevation = elevation;

            return Sun;
        }
        /// <summary>
        /// For 365 days from the selected date, plots the two cursor times (C1, C2) and, when Show
        /// time is checked, the even local hours. Days from January to June go to the December-June
        /// series and later months to the June-December series; only June 24 points get labels.
        /// With just the lowest box checked, the first-half series receives only the June 24
        /// points. With neither box checked, the series are cleared and stay empty.
        /// </summary>
        private void SunDrawHours()
        {
            double lat = Convert.ToDouble(textBoxLatitudeLocal.Text);
            double lon = Convert.ToDouble(textBoxLongitudeLocal.Text);
            double alt = Convert.ToDouble(textBoxAltitudeLocal.Text);
            // The first run of digits is read with its sign. A box without digits makes int.Parse
            // throw.
            int utc = int.Parse(Regex.Match(textBoxUtc.Text, @"[+-]?\d+").Value);
            int localHour = 0;

            // Picker hours are local, and subtracting the offset gives UTC. With offset +2, 01:xx
            // becomes -1, which the +24 below turns into 23; with offset -5, 22:xx becomes 27,
            // which the % 24 turns into 3.
            int startingCursor = (dateTimePickerCursor1.Value.Hour - utc);
            int endingCursor = (dateTimePickerCursor2.Value.Hour - utc);

            if (startingCursor < 0) startingCursor += 24;
            if (endingCursor < 0) endingCursor += 24;

            // UTC midnight of the selected day, used only for the hourly samples. It advances 24
            // hours in each day's inner loop, so it stays in step with the cursor dates.
            DateTime startingDateTime = new DateTime(monthCalendarSun.SelectionStart.Year, monthCalendarSun.SelectionStart.Month, monthCalendarSun.SelectionStart.Day, 0, 0, 0);
            DateTime startingTimeCursor = new DateTime(monthCalendarSun.SelectionStart.Year, monthCalendarSun.SelectionStart.Month, monthCalendarSun.SelectionStart.Day, (startingCursor) % 24, dateTimePickerCursor1.Value.Minute, 0);
            DateTime endingTimeCursor = new DateTime(monthCalendarSun.SelectionStart.Year, monthCalendarSun.SelectionStart.Month, monthCalendarSun.SelectionStart.Day, (endingCursor) % 24, dateTimePickerCursor2.Value.Minute, 0);

            chartSun.Series["Time (December-June)"].Points.Clear();
            chartSun.Series["Time (June-December)"].Points.Clear();

            bool DayToHighet = checkBoxHoursToHighest.Checked;
            bool DayToLowest = checkBoxHoursToLowest.Checked;
            bool ShowTime = checkBoxShowTime.Checked;
            bool ShowCursors = checkBoxShowCursors.Checked;

            if (DayToHighet | DayToLowest)
            {
                // A mid-year start crosses into the next year, and those January-June days fall
                // into the first-half series again.
                for (int i = 0; i < 365; i++)
                {
                    int idx = -1;
                    Position sun1 = SolarAzEl(startingTimeCursor, lat, lon, alt);
                    Position sun2 = SolarAzEl(endingTimeCursor, lat, lon, alt);

                    if (ShowCursors == true)
                    {
                        if (startingTimeCursor.Month < 7 & DayToHighet == true)
                        {
                            idx = chartSun.Series["Time (December-June)"].Points.AddXY(sun1.Azimuth, sun1.Elevation);
                            if (startingTimeCursor.Month == 6 && startingTimeCursor.Day == 24)
                                chartSun.Series["Time (December-June)"].Points[idx].Label = "C1";
                            idx = chartSun.Series["Time (December-June)"].Points.AddXY(sun2.Azimuth, sun2.Elevation);
                            if (startingTimeCursor.Month == 6 && startingTimeCursor.Day == 24)
                                chartSun.Series["Time (December-June)"].Points[idx].Label = "C2";
                        }
                        else
                        if (startingTimeCursor.Month < 7 && DayToHighet == false)
                        {
                            if (startingTimeCursor.Month == 6 && startingTimeCursor.Day == 24)
                            {
                                idx = chartSun.Series["Time (December-June)"].Points.AddXY(sun1.Azimuth, sun1.Elevation);
                                chartSun.Series["Time (December-June)"].Points[idx].Label = "C1";
                                idx = chartSun.Series["Time (December-June)"].Points.AddXY(sun2.Azimuth, sun2.Elevation);
                                chartSun.Series["Time (December-June)"].Points[idx].Label = "C2";
                            }
                        }
                        else
                        {
                            if (DayToLowest == true)
                            {
                                idx = chartSun.Series["Time (June-December)"].Points.AddXY(sun1.Azimuth, sun1.Elevation);
                                idx = chartSun.Series["Time (June-December)"].Points.AddXY(sun2.Azimuth, sun2.Elevation);
                            }
                        }
                    }
                    startingTimeCursor = startingTimeCursor.AddDays(1);
                    endingTimeCursor = endingTimeCursor.AddDays(1);
                    if (ShowTime == true)
                    {
                        // Takes 24 hourly steps but keeps only even local hours, 12 points per
                        // day. With offset +2, UTC 22:00 gives (22+2+24)%24 = 0, which is plotted
                        // and labelled 0 on June 24.
                        for (int j = 0; j < 1440; j += 60)
                        {
                            localHour = (startingDateTime.Hour + utc + 24) % 24;
                            if (localHour % 2 == 0)
                            {
                                Position sun = SolarAzEl(startingDateTime, lat, lon, alt);

                                if (startingDateTime.Month < 7 & DayToHighet == true)
                                {
                                    idx = chartSun.Series["Time (December-June)"].Points.AddXY(sun.Azimuth, sun.Elevation);
                                    if (startingDateTime.Month == 6 && startingDateTime.Day == 24)
                                    {
                                        chartSun.Series["Time (December-June)"].Points[idx].Label = localHour.ToString();

                                    }
                                }
                                else
                                if (startingDateTime.Month < 7 && DayToHighet == false)
                                {
                                    if (startingDateTime.Month == 6 && startingDateTime.Day == 24)
                                    {
                                        idx = chartSun.Series["Time (December-June)"].Points.AddXY(sun.Azimuth, sun.Elevation);
                                        chartSun.Series["Time (December-June)"].Points[idx].Label = localHour.ToString();
                                    }
                                }
                                else
                                {
                                    if (DayToLowest == true)
                                    {
                                        idx = chartSun.Series["Time (June-December)"].Points.AddXY(sun.Azimuth, sun.Elevation);
                                    }
                                }
                            }
                            startingDateTime = startingDateTime.AddMinutes(60);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Draws both receivers' view circles and scans a year at both sites in ten-minute steps,
        /// reporting every sample inside a circle. It then plots full-day arcs for the remote
        /// site's lowest and highest elevation days.
        /// </summary>
        private void SunDrawBorder()
        {
            double remAz1 = Convert.ToDouble(textBoxRemoteAzimuth.Text);
            double remEl1 = Convert.ToDouble(textBoxRemoteElevation.Text);
            double remAngle1 = Convert.ToDouble(textBoxRemoteAngleOfView.Text);

            double remLat = Convert.ToDouble(textBoxLatitudeRemote.Text);
            double remLon = Convert.ToDouble(textBoxLongitudeRemote.Text);
            double remAlt = Convert.ToDouble(textBoxAltitudeRemote.Text);

            double lAz1 = Convert.ToDouble(textBoxLocalAzimuth.Text);
            double lEl1 = Convert.ToDouble(textBoxLocalElevation.Text);
            double lAngle1 = Convert.ToDouble(textBoxLocalAngleOfView.Text);

            double lLat = Convert.ToDouble(textBoxLatitudeLocal.Text);
            double lLon = Convert.ToDouble(textBoxLongitudeLocal.Text);
            double lAlt = Convert.ToDouble(textBoxAltitudeLocal.Text);

            // A/B and C/D are the remote and local circles' azimuth bounds at the sun's current
            // elevation.
            double A, B, C, D;

            double lowestElevation = 90.0;
            double highestElevation = -90.0;
            bool IssueRemote = false;
            bool IssueLocal = false;
            string message;

            DateTime currentDateTime = new DateTime(monthCalendarSun.SelectionStart.Year, 1, 1, 0, 0, 0);
            // These are the fallback days shown when no sample passes the azimuth test below.
            DateTime lowestPosEndDay = new DateTime(monthCalendarSun.SelectionStart.Year, 11, 1, 0, 0, 0);
            DateTime highestPosEndDay = new DateTime(monthCalendarSun.SelectionStart.Year, 6, 20, 0, 0, 0);

            chartSun.Series["Lowest position of the sun"].Points.Clear();
            chartSun.Series["Highest position of the sun"].Points.Clear();

            chartSun.Series["Local RX"].Points.Clear();
            chartSun.Series["Remote RX"].Points.Clear();

            chartSun.ChartAreas[0].AxisX.Minimum = 0;
            chartSun.ChartAreas[0].AxisX.Maximum = 360;

            richTextBoxLocalSunIrradiation.Clear();
            richTextBoxRemoteSunIrradiation.Clear();

            // Each view circle has radius angle/2 and is drawn as 120 points at 3-degree steps. %
            // 360 wraps azimuths above 360 but leaves negative ones negative.
            for (int i = 0; i < 360; i += 3)
            {
                chartSun.Series["Local RX"].Points.AddXY((lAz1 + lAngle1 / 2 * Math.Cos(DegreesToRadians(i))) % 360.0, lEl1 + lAngle1 / 2 * Math.Sin(DegreesToRadians(i)));
                chartSun.Series["Remote RX"].Points.AddXY((remAz1 + remAngle1 / 2 * Math.Cos(DegreesToRadians(i))) % 360.0, remEl1 + remAngle1 / 2 * Math.Sin(DegreesToRadians(i)));
            }
            // 365 × 144 ten-minute steps cover 365 days from January 1, so in a leap year December
            // 31 is not scanned.
            for (int i = 0; i < 365; i++)
            {
                for (int j = 0; j < 144; j++)
                {
                    Position SunR = SolarAzEl(currentDateTime, remLat, remLon, remAlt);
                    Position SunL = SolarAzEl(currentDateTime, lLat, lLon, lAlt);

                    // Only samples with azimuth below 1 degree feed the extremes, which compares
                    // elevations at nearly the same azimuth each day. The day is stored as
                    // midnight.
                    if (SunR.Azimuth < 1)
                    {
                        if (SunR.Elevation < lowestElevation)
                        {
                            lowestElevation = SunR.Elevation;
                            lowestPosEndDay = new DateTime(currentDateTime.Year, currentDateTime.Month, currentDateTime.Day, 0, 0, 0);
                        }
                        if (SunR.Elevation > highestElevation)
                        {
                            highestElevation = SunR.Elevation;
                            highestPosEndDay = new DateTime(currentDateTime.Year, currentDateTime.Month, currentDateTime.Day, 0, 0, 0);
                        }
                    }

                    // The elevation band test comes first. It keeps |el - el0| below the radius,
                    // so the square-root argument below stays positive, and it drops samples at or
                    // below -10 degrees.
                    if ((SunR.Elevation < remEl1 + remAngle1 / 2) & (SunR.Elevation > remEl1 - remAngle1 / 2) & (SunR.Elevation > -10))
                    {
                        // The circle's half-width at the sun's elevation is
                        // r·sqrt(1-((el-el0)/r)²) with r = angle/2. For azimuth 180, elevation 10
                        // and angle 20, r is 10; a sun at 16 gives sqrt(0.64) = 0.8, half-width 8,
                        // so A is 172 and B is 188. The +360 in the test below also handles a
                        // negative A.
                        A = (remAz1 - remAngle1 / 2 * (Math.Sqrt(1 - Math.Pow((SunR.Elevation - remEl1) / (remAngle1 / 2), 2.0)))) % 360.0;
                        B = (remAz1 + remAngle1 / 2 * (Math.Sqrt(1 - Math.Pow((SunR.Elevation - remEl1) / (remAngle1 / 2), 2.0)))) % 360.0;

                        // The window runs clockwise from A to B, so it may cross north (A 357, B 1).
                        if ((SunR.Azimuth - A + 360) % 360.0 > 0 && (SunR.Azimuth - A + 360) % 360.0 < (B - A + 360) % 360.0)
                        {
                            // The heading line is written once, before the first reported sample.
                            if (IssueRemote == false)
                            {
                                richTextBoxRemoteSunIrradiation.AppendText("There is a risk that the sun will be in the field of view of the remote receiver:\n");
                                IssueRemote = true;
                            }
                            // Samples between -10 and 0 degrees elevation are flagged as small
                            // risk.
                            if (SunR.Elevation < 0) message = "(Small risk)\n"; else message = "";
                            message += ("Sun azimuth: " + SunR.Azimuth.ToString("0.##") + "°\n" +
                            "Sun elevation: " + SunR.Elevation.ToString("0.##") + "°\n" +
                            "Date: " + currentDateTime.Day + "." + currentDateTime.Month + ".\n" +
                            "Time" + currentDateTime.Hour + ":" + currentDateTime.Minute + "\n\n");
                            richTextBoxRemoteSunIrradiation.AppendText(message);
                        }
                    }
                    // The local receiver gets the same test, using its own site's position SunL.
                    if ((SunL.Elevation < lEl1 + lAngle1 / 2) & (SunL.Elevation > lEl1 - lAngle1 / 2) & (SunL.Elevation > -10))
                    {
                        C = (lAz1 - lAngle1 / 2 * (Math.Sqrt(1 - Math.Pow((SunL.Elevation - lEl1) / (lAngle1 / 2), 2.0)))) % 360.0;
                        D = (lAz1 + lAngle1 / 2 * (Math.Sqrt(1 - Math.Pow((SunL.Elevation - lEl1) / (lAngle1 / 2), 2.0)))) % 360.0;

                        if ((SunL.Azimuth - C + 360) % 360.0 > 0 && (SunL.Azimuth - C + 360) % 360.0 < (D - C + 360) % 360.0)
                        {
                            if (IssueLocal == false)
                            {
                                richTextBoxLocalSunIrradiation.AppendText("There is a risk that the sun will be in the field of view of the local receiver:\n");
                                IssueLocal = true;
                            }
                            if (SunL.Elevation < 0) message = "(Small risk)\n"; else message = "";
                            message += ("Sun azimuth: " + SunL.Azimuth.ToString("0.##") + "°\n" +
                            "Sun elevation: " + SunL.Elevation.ToString("0.##") + "°\n" +
                            "Date: " + currentDateTime.Day + "." + currentDateTime.Month + ".\n" +
                            "Time" + currentDateTime.Hour + ":" + currentDateTime.Minute + "\n\n");
                            richTextBoxLocalSunIrradiation.AppendText(message);
                        }
                    }
                    currentDateTime = currentDateTime.AddMinutes(10);
                }
            }
            // When no sample fell inside a circle, the box gets a single no-risk line.
            if (IssueRemote == false) richTextBoxRemoteSunIrradiation.AppendText("There is no risk that the sun will be in the field of view of the remote receiver");
            if (IssueLocal == false) richTextBoxLocalSunIrradiation.AppendText("There is no risk that the sun will be in the field of view of the local receiver");

            textBoxHighestPosOfTheSun.Text = highestPosEndDay.Day + "." + highestPosEndDay.Month + "." + highestPosEndDay.Year;
            textBoxLowestPosOfTheSun.Text = lowestPosEndDay.Day + "." + lowestPosEndDay.Month + "." + lowestPosEndDay.Year;
            // Plots 1440 one-minute samples from each extreme day's midnight at the remote site.
            // The two day variables serve as running clocks.
            for (int i = 0; i < 1440; i++)
            {
                Position SunLow = SolarAzEl(lowestPosEndDay, remLat, remLon, remAlt);
                chartSun.Series["Lowest position of the sun"].Points.AddXY(SunLow.Azimuth, SunLow.Elevation);
                Position SunHigh = SolarAzEl(highestPosEndDay, remLat, remLon, remAlt);
                chartSun.Series["Highest position of the sun"].Points.AddXY(SunHigh.Azimuth, SunHigh.Elevation);
                lowestPosEndDay = lowestPosEndDay.AddMinutes(1);
                highestPosEndDay = highestPosEndDay.AddMinutes(1);
            }
        }
        /// <summary>
        /// Replaces the Selected day series with 1440 one-minute samples from midnight (taken as
        /// UTC) at the remote site.
        /// </summary>
        private void SunDrawActualDayCurve()
        {

            chartSun.Series["Selected day"].Points.Clear();

            Position sun = new Position();
            DateTime start = monthCalendarSun.SelectionStart.Date;

            double lat = Convert.ToDouble(textBoxLatitudeRemote.Text);
            double lon = Convert.ToDouble(textBoxLongitudeRemote.Text);
            double alt = Convert.ToDouble(textBoxAltitudeRemote.Text);
            for (int i = 0; i < 1440; i++)
            {
                sun = SolarAzEl(start, lat, lon, alt);
                chartSun.Series["Selected day"].Points.AddXY(sun.Azimuth, sun.Elevation);
                start = start.AddMinutes(1);
            }
        }

        #endregion


        #region structs
        /// <summary>
        /// Holds the document and styling that the table helpers share. Because it is a struct, the
        /// helpers take it by ref so they work on the copy held in reportContext.
        /// </summary>
        private struct PdfDocumentContext
        {
            public iText.Kernel.Colors.Color opt_silver;
            public Document document;
            public iText.Kernel.Font.PdfFont font_bold;

            #endregion
        }
        // GenerateReportPDF reaches the report context and its helpers under these names.
        private PdfDocumentContext reportContext;
        /// <summary>
        /// Ref-returning properties alias the fields inside reportContext, so assigning document or
        /// font_bold stores into the shared struct; a plain getter would return a copy.
        /// </summary>
        private ref Document document => ref reportContext.document;
        private ref iText.Kernel.Font.PdfFont font_bold => ref reportContext.font_bold;
        private ref iText.Kernel.Colors.Color opt_silver => ref reportContext.opt_silver;
        private void ReportAddTitle(string title) => AddHeaderTable(title, ref reportContext);
        private void ReportAddSubtitle(string subtitle) => AddCaptionTable(subtitle, ref reportContext);
        private void ReportAddText(List<string> list) => AddValueTable(list, ref reportContext);
        private struct CorectionParameters
        {
            public double C1 { get; set; }
            public double C2 { get; set; }
            public double C3 { get; set; }
            public double C4 { get; set; }
            public double C5 { get; set; }
            public double C6 { get; set; }
            public double C7 { get; set; }
            public double T1 { get; set; }
            public double T2 { get; set; }
        }
        private struct AEL
        {
            public double Value { get; set; }
            public bool IsWatt { get; set; }
            #region constructor
            public AEL(double value, bool isWatt)
            {
                this.Value = value;
                this.IsWatt = isWatt;
            }
            #endregion
        }
        /// <summary>
        /// Sun direction in degrees from SolarAzEl; the charts plot Azimuth as X and Elevation as
        /// Y.
        /// </summary>
        public struct Position
        {
            public double Azimuth { get; set; }
            public double Elevation { get; set; }
        }

        #region function, that dealing with the PDF file creating

        /// <summary>
        /// Lays out a flat list as label/value pairs in a two-column table on a silver background.
        /// Even indexes become left-aligned labels and odd indexes right-aligned values. For
        /// example, ["Range", "2 km", "Power"] gives Range | 2 km, and Power is left without a
        /// value cell.
        /// </summary>
        private static void AddValueTable(System.Collections.Generic.List<string> list, ref PdfDocumentContext e)
        {
            Table table = new Table(2);
            table.SetBorder(Border.NO_BORDER);
            table.SetWidth(450f);
            table.SetFontSize(8f);
            table.SetHorizontalAlignment(iText.Layout.Properties.HorizontalAlignment.CENTER);
            for (int index = 0; index < list.Count; index++)
            {
                if (index % 2 == 0)
                {
                    Cell cell = new Cell().Add(new Paragraph(list[index]).SetFontSize(7f));
                    cell.SetPadding(2f).SetBorder(Border.NO_BORDER);
                    cell.SetTextAlignment(TextAlignment.LEFT);
                    table.AddCell(cell);
                }
                else
                {
                    Cell cell = new Cell().Add(new Paragraph(list[index]).SetFontSize(7f));
                    cell.SetPadding(2f).SetBorder(Border.NO_BORDER);
                    cell.SetTextAlignment(TextAlignment.RIGHT);
                    cell.SetMaxWidth(20f);
                    table.AddCell(cell);
                }
            }
            table.SetMarginBottom(10f);
            table.SetBackgroundColor(e.opt_silver);
            e.document.Add(table);
        }
        /// <summary>
        /// Adds a bold 9-point centred title between two 1-point rules; e.document and e.font_bold
        /// must already be set.
        /// </summary>
        private static void AddHeaderTable(string header_table, ref PdfDocumentContext e)
        {
            e.document.Add(new LineSeparator(new SolidLine(1f)).SetMarginTop(10f).SetMarginBottom(4f));
            Table table = new Table(2);
            table.SetWidth(450f);
            table.SetHorizontalAlignment(iText.Layout.Properties.HorizontalAlignment.CENTER);
            Cell cell = new Cell().Add(new Paragraph(header_table).SetFont(e.font_bold).SetFontSize(9f));
            cell.SetPadding(0.0f).SetBorder(Border.NO_BORDER);
            cell.SetTextAlignment(TextAlignment.CENTER);
            table.AddCell(cell);
            e.document.Add(table);
            e.document.Add(new LineSeparator(new SolidLine(1f)).SetMarginTop(10f).SetMarginBottom(4f));
        }
        /// <summary>
        /// Works like the header table but uses a 7-point, left-aligned bold caption and draws no
        /// rules.
        /// </summary>
        private static void AddCaptionTable(string caption_table, ref PdfDocumentContext e)
        {
            Table table = new Table(2);
            table.SetWidth(450f);
            table.SetHorizontalAlignment(iText.Layout.Properties.HorizontalAlignment.CENTER);
            Cell cell = new Cell().Add(new Paragraph(caption_table).SetFont(e.font_bold).SetFontSize(7f));
            cell.SetPadding(0.0f).SetBorder(Border.NO_BORDER);
            cell.SetTextAlignment(TextAlignment.LEFT);
            table.AddCell(cell);
            e.document.Add(table);
        }
        #endregion
    }
}
