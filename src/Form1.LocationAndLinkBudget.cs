/*
 * Validates the link inputs, places both terminals on the GMap control and computes an optical
 * link budget with its power-level chart. Compute is the entry point: checkValues gates
 * everything, then showPoints creates the two markers and writes distance, azimuths and elevations
 * into text boxes. Later steps read those text boxes back, so the order of calls matters. State is
 * shared through form text boxes, the markerTransmitter and markerReceiver fields, the markers and
 * polyOverlay objects, and listPower. Geographic helpers work on a sphere, taking degrees at their
 * interface and using radians inside.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET;
using GeoTimeZone;
using iText.IO.Font;
using iText.Kernel.Geom;
using iText.Kernel.Pdf;
using iText.Layout;
using iText.Kernel.Font;
using iText.Layout.Element;

namespace SIMFSO
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Runs the whole recalculation only when every validated field passes; otherwise
        /// checkValues has already shown its message and nothing is changed. showPoints must run
        /// first because it fills textBoxDistance, the azimuth boxes and the marker fields that
        /// ParametrsCalculation and the sector drawing read back.
        /// </summary>
        private void Compute()
        {

            if (checkValues())
            {
                showPoints();
                FocusMap();
                updateUtc();
                ParametrsCalculation();
                FogAttenuation();
                RainAttenuation();
                SnowAttenuation();
                // The entered RX angle of view is divided by 1000 and converted to degrees, so
                // 17.45 becomes 0.01745 rad and is shown as 1. Both ends receive the same RX
                // value, and the sector drawing reads these two boxes.
                textBoxLocalAngleOfView.Text = RadiansToDegrees(Convert.ToDouble(textBoxRxAngleOfView.Text) / 1000).ToString("0.##");
                textBoxRemoteAngleOfView.Text = RadiansToDegrees(Convert.ToDouble(textBoxRxAngleOfView.Text) / 1000).ToString("0.##");
                SunDrawBorder();
                SunDrawHours();
                SunDrawActualDayCurve();
                UpdateSteadyChart();
                UpdateAxisOfSteadyChart();
                GetClass();
                CalculateHazardArea();
                // Redrawn with the NOHD and ENOHD just computed.
                showPolygons();
                areaRestrictions();
                LongTermWandering();
                Scattering();
            }
        }

        /// <summary>
        /// Looks up the time zone ID for the local coordinates, converts it to a TimeZoneInfo and
        /// shows the current offset in whole hours. Offset.Hours drops the minutes, so +5:30 shows
        /// as UTC+5h. The format string prints 2 as +2, -5 as -5 and zero as +0.
        /// </summary>
        private void updateUtc()
        {
            string winZone = TimeZoneLookup.GetTimeZone(Convert.ToDouble(textBoxLatitudeLocal.Text), Convert.ToDouble(textBoxLongitudeLocal.Text)).Result;
            TimeZoneInfo info = TimeZoneConverter.TZConvert.GetTimeZoneInfo(winZone);
            DateTimeOffset localServerTime = TimeZoneInfo.ConvertTime(DateTimeOffset.UtcNow, info);
            textBoxUtc.Text = "Time: UTC" + localServerTime.Offset.Hours.ToString("+#;-#;+0") + "h";
        }


        private int numberInTextBoxIsPossitive(TextBox textBox)
        {
            double doubleCheck = Convert.ToDouble(textBox.Text);
            if (doubleCheck < 0)
            {
                textBox.BackColor = System.Drawing.Color.MistyRose;
                return 1;
            }
            else
            {
                textBox.BackColor = System.Drawing.Color.AliceBlue;
                return 0;
            }
        }

        /// <summary>
        /// Every field is checked even after an error is found, so all bad boxes are coloured
        /// before the single message appears. The bounds are inclusive, so a wavelength of exactly
        /// 700 or 1800 passes.
        /// </summary>
        private bool checkValues()
        {
            double doubleCheck;
            int errorValueCounter = 0;

            doubleCheck = Convert.ToDouble(textBoxWavelength.Text);
            if (doubleCheck < 700 || doubleCheck > 1800 ) {
                errorValueCounter += 1;
                textBoxWavelength.BackColor = System.Drawing.Color.MistyRose;
            }
            else
            {
                textBoxWavelength.BackColor = System.Drawing.Color.AliceBlue; 
            }

            // Both latitudes must lie in 0..90 inclusive and both longitudes in -180..180
            // inclusive.
            doubleCheck = Convert.ToDouble(textBoxLatitudeLocal.Text);
            if (doubleCheck < 0 || doubleCheck > 90)
            {
                errorValueCounter += 1;
                textBoxLatitudeLocal.BackColor = System.Drawing.Color.MistyRose;
            }
            else
            {
                textBoxLatitudeLocal.BackColor = System.Drawing.Color.AliceBlue;
            }

            doubleCheck = Convert.ToDouble(textBoxLongitudeLocal.Text);
            if (doubleCheck < -180 || doubleCheck > 180)
            {
                errorValueCounter += 1;
                textBoxLongitudeLocal.BackColor = System.Drawing.Color.MistyRose;
            }
            else
            {
                textBoxLongitudeLocal.BackColor = System.Drawing.Color.AliceBlue;
            }

            doubleCheck = Convert.ToDouble(textBoxLatitudeRemote.Text);
            if (doubleCheck < 0 || doubleCheck > 90)
            {
                errorValueCounter += 1;
                textBoxLatitudeRemote.BackColor = System.Drawing.Color.MistyRose;
            }
            else
            {
                textBoxLatitudeRemote.BackColor = System.Drawing.Color.AliceBlue;
            }

            doubleCheck = Convert.ToDouble(textBoxLongitudeRemote.Text);
            if (doubleCheck < -180 || doubleCheck > 180)
            {
                errorValueCounter += 1;
                textBoxLongitudeRemote.BackColor = System.Drawing.Color.MistyRose;
            }
            else
            {
                textBoxLongitudeRemote.BackColor = System.Drawing.Color.AliceBlue;
            }

            // Duty must be a fraction from 0 to 1.
            doubleCheck = Convert.ToDouble(textBoxDuty.Text);
            if (doubleCheck < 0 || doubleCheck > 1)
            {
                errorValueCounter += 1;
                textBoxDuty.BackColor = System.Drawing.Color.MistyRose;
            }
            else
            {
                textBoxDuty.BackColor = System.Drawing.Color.AliceBlue;
            }

            // These fields only need to be non-negative, and each one adds 0 or 1 to the count.
            errorValueCounter += numberInTextBoxIsPossitive(textBoxTransmitterPowerMW);
            errorValueCounter += numberInTextBoxIsPossitive(textBoxTXDiameterOfLens);
            errorValueCounter += numberInTextBoxIsPossitive(textBoxTXAngularWidth);
            errorValueCounter += numberInTextBoxIsPossitive(textBoxRXDiameterOfLens);
            errorValueCounter += numberInTextBoxIsPossitive(textBoxRxAngleOfView);
            errorValueCounter += numberInTextBoxIsPossitive(textBox_Concentration);
            errorValueCounter += numberInTextBoxIsPossitive(textBox_Particle_radius);
            errorValueCounter += numberInTextBoxIsPossitive(textBox_Eavesdropper_Drx);
            errorValueCounter += numberInTextBoxIsPossitive(textBoxRefractiveStructureParam);
            errorValueCounter += numberInTextBoxIsPossitive(textBoxVisibilityRange);
            errorValueCounter += numberInTextBoxIsPossitive(textBoxRainRate);
            errorValueCounter += numberInTextBoxIsPossitive(textBoxSnowRate);
            errorValueCounter += numberInTextBoxIsPossitive(textBoxHalfWidthBeam);
            errorValueCounter += numberInTextBoxIsPossitive(textBoxFrequency);
            errorValueCounter += numberInTextBoxIsPossitive(textBoxLensDOfTrackingDev);
            errorValueCounter += numberInTextBoxIsPossitive(textBoxMeasuredPowerCond1);
            errorValueCounter += numberInTextBoxIsPossitive(textBoxMeasuredPowerCond3);

            if (errorValueCounter > 0)
            {
                MessageBox.Show("There is an error in the entered value(s). Please check the red colored field(s)" + "\n\r" + "Number of incorrectly entered value(s): " + errorValueCounter.ToString(), "Value error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
                return true;
        }
    //************************************************************************
    // MAP

        public void FocusMap()
        {
            // Centres the map on the great-circle midpoint of the two terminals. For example, two
            // points on the equator at longitudes 0 and 10 give latitude 0 and longitude 5.
            double longitudeDimension = DegreesToRadians(Convert.ToDouble(textBoxLongitudeRemote.Text) - Convert.ToDouble(textBoxLongitudeLocal.Text));
            double latitude1 = DegreesToRadians(Convert.ToDouble(textBoxLatitudeLocal.Text));
            double latitude2 = DegreesToRadians(Convert.ToDouble(textBoxLatitudeRemote.Text));
            double longitude1 = DegreesToRadians(Convert.ToDouble(textBoxLongitudeLocal.Text));

            // x and y project the remote point into the local meridian frame. Adding the local
            // cos(lat) and taking Atan2 yields the midpoint latitude and the longitude offset from
            // the local point.
            double x = Math.Cos(latitude2) * Math.Cos(longitudeDimension);
            double y = Math.Cos(latitude2) * Math.Sin(longitudeDimension);
            double lat3 = Math.Atan2(
                Math.Sin(latitude1) + Math.Sin(latitude2),
                Math.Sqrt((Math.Cos(latitude1) + x) * (Math.Cos(latitude1) + x) + y * y));
            double lon3 = longitude1 + Math.Atan2(y, Math.Cos(latitude1) + x);
            MainMap.Position = new PointLatLng(RadiansToDegrees(lat3), RadiansToDegrees(lon3));
        }

        /// <summary>
        /// Returns the straight-line distance in metres and, as a side effect, writes both
        /// elevation boxes. The altitudes are read from the text boxes, not passed in. The ground
        /// chord is taken on a sphere of radius 6378000 raised by the lower of the two altitudes,
        /// and the altitude difference is then added as a right-angle leg.
        /// </summary>
        public double calcDistance(double latA, double longA, double latB, double longB)
        {
            double transmitterElevationHeight = Convert.ToDouble(textBoxAltitudeLocal.Text);
            double receiverElevationHeight = Convert.ToDouble(textBoxAltitudeRemote.Text);
            double cathetus, distance, alfa;
            double earthRadius = 6378000;
            double earthRaidusAdded = Math.Min(earthRadius + transmitterElevationHeight, earthRadius + receiverElevationHeight);
            // The central angle comes from the spherical law of cosines. The chord is the side
            // opposite that angle in an isosceles triangle whose two equal sides are the raised
            // radius.
            double centralAngle = Math.Acos(Math.Sin(DegreesToRadians(latA)) * Math.Sin(DegreesToRadians(latB)) +
                Math.Cos(DegreesToRadians(latA)) * Math.Cos(DegreesToRadians(latB)) * Math.Cos(DegreesToRadians(longA - longB)));
            double cord = Math.Sqrt(earthRaidusAdded * earthRaidusAdded + earthRaidusAdded * earthRaidusAdded - 2 * earthRaidusAdded * earthRaidusAdded * Math.Cos(centralAngle));

            if (transmitterElevationHeight != receiverElevationHeight)
            {
                // For a 1000 m chord with altitudes 100 and 0, distance is about 1004.99 and alfa
                // about 5.71 degrees. The higher end is shown as -5.71 and the lower end as +5.71.
                cathetus = Math.Abs(transmitterElevationHeight - receiverElevationHeight);
                distance = Math.Sqrt(Math.Pow(cord, 2) + Math.Pow(cathetus, 2));
                alfa = RadiansToDegrees(Math.Acos(cord / distance));

                if (transmitterElevationHeight > receiverElevationHeight)
                {
                    textBoxLocalElevation.Text = (-alfa).ToString("0.##");
                    textBoxRemoteElevation.Text = (alfa).ToString("0.##");
                }
                else
                {
                    textBoxLocalElevation.Text = (alfa).ToString("0.##");
                    textBoxRemoteElevation.Text = (-alfa).ToString("0.##");
                }
            }
            else
            {
                // With equal altitudes the chord is the whole distance and both elevations are 0.
                distance = cord;
                textBoxLocalElevation.Text = (0).ToString("0.##");
                textBoxRemoteElevation.Text = (0).ToString("0.##");
            }
            return distance; //[m]
        }


        public static double DegreesToRadians(double angle)
        {
            return Math.PI * angle / 180.0;
        }

        public static double RadiansToDegrees(double angle)
        {
            return angle * (180.0 / Math.PI);
        }


        /// <summary>
        /// Draws a filled red circle on the markers layer from 120 points, one every 3 degrees of
        /// bearing. The radius is given in metres and divided by 1000 for FindPointAtDistanceFrom,
        /// which expects kilometres.
        /// </summary>
        private void CreateCircle(double lat, double lon, double radius)
        {
            PointLatLng center = new PointLatLng(lat, lon);
            List<GMap.NET.PointLatLng> points = new List<GMap.NET.PointLatLng>();
            for (int i = 0; i < 360; i = i + 3) points.Add(FindPointAtDistanceFrom(center, i, radius / 1000));

            GMapPolygon polygon = new GMapPolygon(points, "pol");
            polygon.Fill = new SolidBrush(Color.FromArgb(50, Color.Red));
            polygon.Stroke = new Pen(Color.Red, 2);
            markers.Polygons.Add(polygon);
        }

        /// <summary>
        /// Destination-point formula on a sphere of radius 6371.01 km, with the bearing in degrees
        /// clockwise from north. From (0, 0) heading 90 for about 111.2 km, distRatio is about
        /// 0.01745 rad, which lands at roughly (0, 1).
        /// </summary>
        public static PointLatLng FindPointAtDistanceFrom(PointLatLng startPoint, double initialBearingDegrees, double distanceKilometres)
        {
            double radiusEarthKilometres = 6371.01;
            double distRatio = distanceKilometres / radiusEarthKilometres;
            double distRatioSine = Math.Sin(distRatio);
            double distRatioCosine = Math.Cos(distRatio);

            double startLatRad = DegreesToRadians(startPoint.Lat);
            double startLonRad = DegreesToRadians(startPoint.Lng);

            double startLatCos = Math.Cos(startLatRad);
            double startLatSin = Math.Sin(startLatRad);

            double endLatRads = Math.Asin((startLatSin * distRatioCosine) + (startLatCos * distRatioSine * Math.Cos(DegreesToRadians(initialBearingDegrees))));

            double endLonRads = startLonRad
                + Math.Atan2(
                    Math.Sin(DegreesToRadians(initialBearingDegrees)) * distRatioSine * startLatCos,
                    distRatioCosine - startLatSin * Math.Sin(endLatRads));

            return new PointLatLng(RadiansToDegrees(endLatRads), RadiansToDegrees(endLonRads));
        }


        /// <summary>
        /// KeyPress filter in which setting Handled drops the key. Digits, control keys such as
        /// Backspace, '.', '-' and '+' pass the first test. The later tests allow at most one
        /// decimal point and one sign character in the box.
        /// </summary>
        private void NumericValuesInTextBox(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.') && (e.KeyChar != '-') && (e.KeyChar != '+'))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.')
            {
                // The text does not yet contain the new key, so an existing '.' means this one
                // would be the second.
                if ((sender as TextBox).Text.IndexOf(e.KeyChar) != -1)
                    e.Handled = true;
            }

            // allow only one - or + character
            if ((e.KeyChar == '-') || (e.KeyChar == '+'))
            {
                // A '+' is refused if a '-' is already present and the reverse, so only one sign
                // of either kind can exist.
                if (((sender as TextBox).Text.IndexOf('-') != -1) || ((sender as TextBox).Text.IndexOf('+') != -1))
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Rebuilds both markers and fills the distance, azimuth and elevation boxes. markers.Clear
        /// removes old markers and polygons. The new markers are kept in fields because showNOHD
        /// and showENOHD read their positions.
        /// </summary>
        private void showPoints() 
        {
            markers.Clear();
            markerTransmitter = new GMarkerGoogle(new PointLatLng(Convert.ToDouble(textBoxLatitudeLocal.Text), Convert.ToDouble(textBoxLongitudeLocal.Text)), GMarkerGoogleType.red);
            markers.Markers.Add(markerTransmitter);
           
            markerReceiver = new GMarkerGoogle(new PointLatLng(Convert.ToDouble(textBoxLatitudeRemote.Text), Convert.ToDouble(textBoxLongitudeRemote.Text)), GMarkerGoogleType.blue);
            markers.Markers.Add(markerReceiver);

            // calcDistance also writes the elevation boxes. The distance text, rounded to two
            // decimals, is later parsed back by ParametrsCalculation.
            textBoxDistance.Text = calcDistance(
                Convert.ToDouble(textBoxLatitudeLocal.Text),
                Convert.ToDouble(textBoxLongitudeLocal.Text),
                Convert.ToDouble(textBoxLatitudeRemote.Text),
                Convert.ToDouble(textBoxLongitudeRemote.Text)).ToString("0.##");

            textBoxParametersDistance.Text = textBoxDistance.Text;

            // Bearings are computed separately in each direction, because the reverse great-circle
            // bearing is generally not the forward one plus 180.
            textBoxLocalAzimuth.Text = CalculateAzimuth(
                Convert.ToDouble(textBoxLatitudeLocal.Text),
                Convert.ToDouble(textBoxLongitudeLocal.Text),
                Convert.ToDouble(textBoxLatitudeRemote.Text),
                Convert.ToDouble(textBoxLongitudeRemote.Text)).ToString("0.##");

            textBoxRemoteAzimuth.Text = CalculateAzimuth(
                Convert.ToDouble(textBoxLatitudeRemote.Text),
                Convert.ToDouble(textBoxLongitudeRemote.Text),
                Convert.ToDouble(textBoxLatitudeLocal.Text),
                Convert.ToDouble(textBoxLongitudeLocal.Text)).ToString("0.##");
        
            // Draws with whatever NOHD and angle-of-view values the boxes hold at this moment,
            // before Compute recomputes them.
            showPolygons();
        }

        /// <summary>
        /// Clears both polygon layers, then redraws the line of sight, NOHD and ENOHD in that
        /// order. Each part draws only when its checkbox is ticked.
        /// </summary>
        private void showPolygons() 
        {
            markers.Polygons.Clear();
            polyOverlay.Clear();

            showLineOfSight();
            showNOHD();
            showENOHD();
        }

        /// <summary>
        /// Draws one sector at each terminal. The radius comes from textBoxNOHD in metres, the
        /// opening from that end's angle-of-view box in degrees, and the sector is centred on that
        /// end's azimuth toward the other terminal. Fill and outline use the last colour,
        /// translucent red here.
        /// </summary>
        private void showNOHD() 
        {
            if (checkBoxShowNOHD.Checked) 
            {
                CreateCircleSector(markerTransmitter.Position.Lat, markerTransmitter.Position.Lng,
                    Convert.ToDouble(textBoxNOHD.Text), Convert.ToDouble(textBoxLocalAngleOfView.Text), Convert.ToDouble(textBoxLocalAzimuth.Text),
                    Color.Red, Color.FromArgb(100, 255, 0, 0));

                CreateCircleSector(markerReceiver.Position.Lat, markerReceiver.Position.Lng, 
                    Convert.ToDouble(textBoxNOHD.Text), Convert.ToDouble(textBoxRemoteAngleOfView.Text), Convert.ToDouble(textBoxRemoteAzimuth.Text),
                    Color.Red, Color.FromArgb(100, 255, 0, 0));
            }
        }

        /// <summary>
        /// Works the same way as showNOHD, but is sized by ENOHD and drawn in translucent blue.
        /// </summary>
        private void showENOHD() 
        {
            if (checkBoxShowENOHD.Checked)
            {
                CreateCircleSector(markerTransmitter.Position.Lat, markerTransmitter.Position.Lng,
                    Convert.ToDouble(textBoxENOHD.Text), Convert.ToDouble(textBoxLocalAngleOfView.Text), Convert.ToDouble(textBoxLocalAzimuth.Text),
                    Color.Red, Color.FromArgb(100, 0, 0, 255));

                CreateCircleSector(markerReceiver.Position.Lat, markerReceiver.Position.Lng,
                    Convert.ToDouble(textBoxENOHD.Text), Convert.ToDouble(textBoxRemoteAngleOfView.Text), Convert.ToDouble(textBoxRemoteAzimuth.Text),
                    Color.Red, Color.FromArgb(100, 0, 0, 255));
            }
        }

        /// <summary>
        /// Uses a two-point GMapPolygon as the straight line between the terminals on polyOverlay,
        /// and adds that overlay to the map here.
        /// </summary>
        private void showLineOfSight() 
        {
            if (checkBoxShowLineOfSight.Checked) 
            {
                List<GMap.NET.PointLatLng> points = new List<GMap.NET.PointLatLng>();
                points.Add(new PointLatLng(Convert.ToDouble(textBoxLatitudeLocal.Text), Convert.ToDouble(textBoxLongitudeLocal.Text)));
                points.Add(new PointLatLng(Convert.ToDouble(textBoxLatitudeRemote.Text), Convert.ToDouble(textBoxLongitudeRemote.Text)));
                GMapPolygon polygon = new GMapPolygon(points, "mypolygon");
                polygon.Fill = new SolidBrush(Color.FromArgb(100, Color.Green));
                polygon.Stroke = new Pen(new SolidBrush(Color.FromArgb(50, 0, 255, 0)), 2);
                polyOverlay.Polygons.Add(polygon);
                MainMap.Overlays.Add(polyOverlay);
            }
        }
  
        /// <summary>
        /// Builds a wedge. For angles below 360 the centre is the first vertex, so the outline
        /// closes through it; a full circle leaves the centre out. The loop steps by angle/100,
        /// giving about 100 arc points from azimuth - angle/2 up to just below azimuth + angle/2.
        /// For example, angle 2 at azimuth 90 walks 89, 89.02 and so on up to about 90.98. An angle
        /// of 0 adds no arc points. Fill and stroke both use colorPen.
        /// </summary>
        private void CreateCircleSector(double lat, double lon, double radius, double angle, double azimuth, Color colorBrush, Color colorPen)
        {
            PointLatLng center = new PointLatLng(lat, lon);
            List<GMap.NET.PointLatLng> points = new List<GMap.NET.PointLatLng>();
            if (angle < 360) 
            {
                points.Add(new PointLatLng(lat, lon));
            }

            for (double i = -angle / 2 + azimuth; i < angle / 2 + azimuth; i = i + (angle / 100)) 
                points.Add(FindPointAtDistanceFrom(center, i, radius / 1000));

            GMapPolygon polygon = new GMapPolygon(points, "pol");
            polygon.Fill = new SolidBrush(colorPen);
            polygon.Stroke = new Pen(new SolidBrush(colorPen), 2);
            markers.Polygons.Add(polygon);
        }

        /// <summary>
        /// Initial great-circle bearing from point 1 to point 2, in degrees clockwise from north.
        /// The Atan2 result in -180..180 is mapped into 0..360, so -90 becomes 270. Due east from
        /// (0, 0) to (0, 1) gives 90.
        /// </summary>
        private double CalculateAzimuth(double latitude1, double longitude1, double latitude2, double longitude2)
        {
            double lat1Rad = DegreesToRadians(latitude1);
            double lat2Rad = DegreesToRadians(latitude2);
            double lon1Rad = DegreesToRadians(longitude1);
            double lon2Rad = DegreesToRadians(longitude2);
            double deltaLon = lon2Rad - lon1Rad;

            double azimuth = Math.Atan2(Math.Sin(deltaLon) * Math.Cos(lat2Rad), Math.Cos(lat1Rad) * Math.Sin(lat2Rad) - Math.Sin(lat1Rad) * Math.Cos(lat2Rad) * Math.Cos(deltaLon));
            azimuth = RadiansToDegrees(azimuth);

            if (azimuth < 0) 
            {
                azimuth = 360 - Math.Abs(azimuth);
            }
            return azimuth;
        }

        /// <summary>
        /// Repeats the link budget of ParametrsCalculation for any given distance and returns the
        /// link margin divided by distance/1000, so a margin of 10 at 2000 returns 5. Here the
        /// turbulence strength uses the fixed coefficient 0.5e-14, not the refractive structure
        /// box, and the method overwrites textBoxPartAtt. A distance of 0 makes the final division
        /// give infinity or NaN.
        /// </summary>
        private double calcNormLinkMargin(double distance)
        {
            //Transmitter power
            double transmitterPower = 10 * Math.Log10(Convert.ToDouble(textBoxTransmitterPowerMW.Text));

            double txdiameterOfLens = Convert.ToDouble(textBoxTXDiameterOfLens.Text) / 1000;
            double txangularWidth = Convert.ToDouble(textBoxTXAngularWidth.Text) / 1000;

            double lens = txdiameterOfLens / txangularWidth;

            // Propagation attenuation
            double propAttenuation = 20 * Math.Log10(lens / (lens + distance));

            // Lens gain
            double rxdiameterOfLens = Convert.ToDouble(textBoxRXDiameterOfLens.Text) / 1000;
            double lensGain = 3.7 + 10 * Math.Log10(Math.Pow(rxdiameterOfLens / txdiameterOfLens, 2));

            // Clear atmospheric attenuation at 800nm

            double atmAttenuationHaze = -3 * Math.Pow(10, -3) * distance;
            double atmAttenuationAerosol = -9.3 * Math.Pow(10, -3) * distance;

            // Turbulence fade

            double wavelength = Convert.ToDouble(textBoxWavelength.Text) * Math.Pow(10, -9);

            double refractionIndex = 0.5 * Math.Pow(10, -14) * Math.Pow(2 * Math.PI / wavelength, 7.0 / 6.0) * Math.Pow(distance, 11.0 / 6.0);
            double fresnelLength = Math.Sqrt(2 * Math.PI / (4 * wavelength * distance)) * rxdiameterOfLens;

            double varianceRytow1 = 0.49 * Math.Pow(refractionIndex, 2);
            double varianceRytow2 = Math.Pow(1 + 0.18 * Math.Pow(fresnelLength, 2) + 0.56 * Math.Pow(refractionIndex, 2.4), 7.0 / 5.0);
            double varianceRytow3 = 0.51 * refractionIndex * Math.Pow(1 + 0.69 * Math.Pow(refractionIndex, 2.4), -5.0 / 6.0);
            double varianceRytow4 = 1 + 0.9 * Math.Pow(fresnelLength, 2) + 0.62 * Math.Pow(fresnelLength, 2) * Math.Pow(refractionIndex, 2.4);

            double varianceRytow = Math.Exp(varianceRytow1 / varianceRytow2 + varianceRytow3 / varianceRytow4) - 1;

            double turbulenceFade = 10 * Math.Log10(1 - Math.Sqrt(varianceRytow));

            // Particulate scattering attenuation
            double partAtt = -0.0005 * distance;
            textBoxPartAtt.Text = Math.Abs(partAtt).ToString("0.##");

            double atmFade = partAtt + turbulenceFade;
            double atmAtt = atmAttenuationHaze + atmAttenuationAerosol;

            //Rx sensitivity
            double rxSensitivityThreshold = Convert.ToDouble(textBoxRxSensitivityThreshold.Text);
            
            // Att
            double attSourceLens = -1 * Math.Abs(Convert.ToDouble(textBoxAttenuationSourceLens.Text));
            double attTXLensAttenuation = -1 * Math.Abs(Convert.ToDouble(textBoxTXLensAttenuation.Text));
            double attTXCoverGlass = -1 * Math.Abs(Convert.ToDouble(textBoxTXCoverGlassAtt.Text));
            double attRXLensAttenuation = -1 * Math.Abs(Convert.ToDouble(textBoxRXLensAttenuation.Text));
            double attPointingError = -1 * Math.Abs(Convert.ToDouble(textBoxPointingErrorAtt.Text));

            // Sums the same stages, in the same order, as the cumulative listPower in
            // ParametrsCalculation, collapsed into one expression.
            double receivedPower = transmitterPower + attSourceLens + attTXLensAttenuation + attTXCoverGlass + propAttenuation + atmFade + atmAtt + attPointingError + lensGain + attRXLensAttenuation;

            double linkMargin = receivedPower - rxSensitivityThreshold;          // [dB]
            double normLinkMargin = linkMargin / (distance / 1000);

            return normLinkMargin;
        }

        /// <summary>
        /// Computes each stage of the link budget from the form and writes each loss and margin to
        /// its box. It fills listPower with the cumulative power after each of ten stages and plots
        /// it against the minimum and maximum receive levels. It reads textBoxDistance, so
        /// showPoints must run before it.
        /// </summary>
        private void ParametrsCalculation()
        {
            chartPowerLevelDiagram.Series["Power"].Points.Clear();
            chartPowerLevelDiagram.Series["Minimum RX power"].Points.Clear();
            chartPowerLevelDiagram.Series["Maximum RX power"].Points.Clear();

            // The X axis spans 1..10 to match the ten cumulative points plotted below.
            chartPowerLevelDiagram.ChartAreas[0].AxisX.Minimum = 1;
            chartPowerLevelDiagram.ChartAreas[0].AxisX.Maximum = 10;


            //Transmitter power
            double transmitterPower = 10 * Math.Log10(Convert.ToDouble(textBoxTransmitterPowerMW.Text));
            // Power is taken to a log scale as 10·log10 of the entered value, so 100 gives 20. An
            // entry of 0 yields negative infinity.
            textBoxTransmitterPower.Text = transmitterPower.ToString("0.##");

            double txdiameterOfLens = Convert.ToDouble(textBoxTXDiameterOfLens.Text) / 1000;
            double txangularWidth = Convert.ToDouble(textBoxTXAngularWidth.Text) / 1000;

            // lens divided by (lens + distance) equals D/(D + θ·distance), the ratio of aperture
            // to spread beam width. With 100 and 2 entered, lens = 0.1/0.002 = 50. At distance
            // 1000 the term is 20·log10(50/1050) ≈ -26.44, and the box shows the magnitude 26.44.
            double lens = txdiameterOfLens / txangularWidth;
            double distance = Convert.ToDouble(textBoxDistance.Text);

            // Propagation attenuation
            double propAttenuation = 20 * Math.Log10(lens / (lens + distance));
            textBoxPropagationAtt.Text = Math.Abs(propAttenuation).ToString("0.##");

            // Lens gain
            double rxdiameterOfLens = Convert.ToDouble(textBoxRXDiameterOfLens.Text) / 1000;
            // Adds 3.7 to the aperture-area ratio in dB. Equal diameters give 3.7, and a receive
            // lens twice the transmit diameter gives 3.7 + 6.02 = 9.72.
            double lensGain = 3.7 + 10 * Math.Log10(Math.Pow(rxdiameterOfLens / txdiameterOfLens, 2));

            // Clear atmospheric attenuation at 800nm
            double atmAttenuationHaze = -3 * Math.Pow(10, -3) * distance;
            // Fixed coefficients of 0.003 and 0.0093 per unit of distance, so a distance of 1000
            // gives -3 and -9.3, which are summed into atmAtt.
            double atmAttenuationAerosol = -9.3 * Math.Pow(10, -3) * distance;

            // Turbulence fade
            double wavelength = Convert.ToDouble(textBoxWavelength.Text) * Math.Pow(10, -9);
            // The entered wavelength is scaled by 1e-9. With k = 2π/wavelength, refractionIndex
            // grows as the structure parameter times k^(7/6)·distance^(11/6). fresnelLength scales
            // the receive diameter by sqrt(k/(4·distance)).
            double refractiveStructureParam = Convert.ToDouble(textBoxRefractiveStructureParam.Text);

            double refractionIndex = 0.5 * refractiveStructureParam * Math.Pow(2 * Math.PI / wavelength, 7.0 / 6.0) * Math.Pow(distance, 11.0 / 6.0);                                                    
            double fresnelLength = Math.Sqrt(2 * Math.PI / (4 * wavelength * distance)) * rxdiameterOfLens;

            double varianceRytow1 = 0.49 * Math.Pow(refractionIndex, 2);
            double varianceRytow2 = Math.Pow(1 + 0.18 * Math.Pow(fresnelLength, 2) + 0.56 * Math.Pow(refractionIndex, 2.4), 7.0 / 5.0);
            double varianceRytow3 = 0.51 * refractionIndex * Math.Pow(1 + 0.69 * Math.Pow(refractionIndex, 2.4), -5.0 / 6.0);
            double varianceRytow4 = 1 + 0.9 * Math.Pow(fresnelLength, 2) + 0.62 * Math.Pow(fresnelLength, 2) * Math.Pow(refractionIndex, 2.4);

            // Combines the terms as exp(a/b + c/d) - 1. A larger refractionIndex raises the
            // result, while a larger fresnelLength enlarges both denominators and lowers it.
            double varianceRytow = Math.Exp(varianceRytow1 / varianceRytow2 + varianceRytow3 / varianceRytow4) - 1;

            // A variance of 0.25 gives 10·log10(0.5) ≈ -3.01. At a variance of 1 or more the log
            // argument is zero or negative, so the fade becomes -Infinity or NaN and carries into
            // every later stage and margin.
            double turbulenceFade = 10 * Math.Log10(1 - Math.Sqrt(varianceRytow));
            textBoxTurbAtt.Text = Math.Abs(turbulenceFade).ToString("0.##");
            // Particulate scattering attenuation
            double partAtt = -0.0005 * distance;
            textBoxPartAtt.Text = Math.Abs(partAtt).ToString("0.##");

            double atmFade = partAtt + turbulenceFade;
            double atmAtt = atmAttenuationHaze + atmAttenuationAerosol;

            //Rx sensitivity
            double rxSensitivityThreshold = Convert.ToDouble(textBoxRxSensitivityThreshold.Text);
            // The upper receive limit is the threshold plus the dynamic range, so -40 with 30
            // gives -10.
            double rxDyn = Convert.ToDouble(textBoxRXDynamic.Text);
            double rxSensitivity = rxSensitivityThreshold + rxDyn;

            // Att
            double attSourceLens = -1 * Math.Abs(Convert.ToDouble(textBoxAttenuationSourceLens.Text));
            // Taking -|value| makes each entered attenuation a loss, whether or not the user typed
            // a minus sign.
            double attTXLensAttenuation = -1 * Math.Abs(Convert.ToDouble(textBoxTXLensAttenuation.Text));
            double attTXCoverGlass = -1 * Math.Abs(Convert.ToDouble(textBoxTXCoverGlassAtt.Text));
            double attRXLensAttenuation = -1 * Math.Abs(Convert.ToDouble(textBoxRXLensAttenuation.Text));
            double attPointingError = -1 * Math.Abs(Convert.ToDouble(textBoxPointingErrorAtt.Text));

            // listPower is cumulative: each entry is the previous one plus one stage, so index 9
            // is the received power. The order of these Add calls must match the axis labels added
            // at the end.
            listPower.Clear();
            listPower.Add(transmitterPower);                                                    //Tx power output
            listPower.Add(listPower[0] + attSourceLens);                                        //Source/lens attenuation
            listPower.Add(listPower[1] + attTXLensAttenuation);                                 //Tx lens attenuation    
            // The safety box receives the same value that becomes listPower[3], the power after
            // the cover glass.
            textBoxSafetyTxPower.Text = (listPower[2] + attTXCoverGlass).ToString("0.##");      //Cover glass attenuation - for safety of human eye 
            listPower.Add(listPower[2] + attTXCoverGlass);                                      //Tx output power
            listPower.Add(listPower[3] + propAttenuation);                                      //Propagation attenuation
            listPower.Add(listPower[4] + atmAtt);                                               //Clear atmospheric attenuation
            listPower.Add(listPower[5] + atmFade);                                              //Atmospheric attenuation
            listPower.Add(listPower[6] + attPointingError);                                     //Pointing error attenuation
            listPower.Add(listPower[7] + lensGain);                                             //Rx lens gain
            listPower.Add(listPower[8] + attRXLensAttenuation);                                 //Rx lens attenuation

            // Link margin
            double linkMargin = listPower[9] - rxSensitivityThreshold;
            textBoxLinkMargin.Text = linkMargin.ToString("0.##");

            // Normal link margin
            double normLinkMargin = linkMargin / (distance / 1000);
            textBoxNormalizedLinkMargin.Text = normLinkMargin.ToString("0.##");

            // System Margin (based on a 95% probability of successful data transmission)
            double systemMargin = transmitterPower - rxSensitivityThreshold + 20 * Math.Log10(rxdiameterOfLens / txangularWidth);
            textBoxSystemMargin.Text = systemMargin.ToString("0.##");

            // Rx sensitivity Threshold
            textBoxMinimumRXPower.Text = rxSensitivityThreshold.ToString("0.##");
            textBoxMaximumRXPower.Text = rxSensitivity.ToString("0.##");

            // The upper limit is checked first. Received power above threshold plus dynamic range
            // is reported as too high, and below the threshold as too low. Anything between,
            // including either bound, counts as within limits.
            if (listPower[9] > rxSensitivity)
            {
                textBoxLinkMarginStatus.Text = "Received power is above allowed limit!";
                textBoxLinkMarginStatus.ForeColor = Color.Crimson;
            }
            else if (listPower[9] < rxSensitivityThreshold)
            {
                textBoxLinkMarginStatus.Text = "Received power is under allowed limit!";
                textBoxLinkMarginStatus.ForeColor = Color.Crimson;
            }
            else
            {
                textBoxLinkMarginStatus.Text = "Received power is within allowed limits.";
                textBoxLinkMarginStatus.ForeColor = Color.ForestGreen;
            }

            // Plots ten points at x = 1..10, and draws the two limits as flat lines at the same x
            // values.
            for (int i = 0; i < 10; i++)
            {
                chartPowerLevelDiagram.Series["Power"].Points.AddXY(i + 1, listPower[i]);
                chartPowerLevelDiagram.Series["Minimum RX power"].Points.AddXY(i + 1, rxSensitivityThreshold);
                chartPowerLevelDiagram.Series["Maximum RX power"].Points.AddXY(i + 1, rxSensitivity);

            }

            chartPowerLevelDiagram.ChartAreas[0].AxisX.LabelStyle.Angle = -90;
            chartPowerLevelDiagram.ChartAreas[0].AxisX.LabelStyle.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            // Labels are cleared before being added again so that repeated runs do not stack them.
            // Each label spans the interval that ends at the point after its stage, so the first
            // point, TX power, has no label of its own.
            chartPowerLevelDiagram.ChartAreas[0].AxisX.CustomLabels.Clear();
            chartPowerLevelDiagram.ChartAreas[0].AxisX.CustomLabels.Add(1, 2, "Source/Lens \nattenuation");
            chartPowerLevelDiagram.ChartAreas[0].AxisX.CustomLabels.Add(2, 3, "Lens \nattenuation");
            chartPowerLevelDiagram.ChartAreas[0].AxisX.CustomLabels.Add(3, 4, "Cover glass \nattenuation");
            chartPowerLevelDiagram.ChartAreas[0].AxisX.CustomLabels.Add(4, 5, "Propagation \nattenuation");
            chartPowerLevelDiagram.ChartAreas[0].AxisX.CustomLabels.Add(5, 6, "Clear atmospheric \nattenuation");
            chartPowerLevelDiagram.ChartAreas[0].AxisX.CustomLabels.Add(6, 7, "Atmospheric attenuation\nreserve");
            chartPowerLevelDiagram.ChartAreas[0].AxisX.CustomLabels.Add(7, 8, "Pointing error \nattenuation");
            chartPowerLevelDiagram.ChartAreas[0].AxisX.CustomLabels.Add(8, 9, "RX Lens \ngain");
            chartPowerLevelDiagram.ChartAreas[0].AxisX.CustomLabels.Add(9, 10, "Lens \nattenuation");
        }
    }
}
