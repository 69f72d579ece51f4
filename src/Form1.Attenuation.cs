/*
 * Computes free-space optical link figures on the form: fog, rain and snow attenuation, beam
 * wandering and backscattered power, each read from text boxes and written back to result text
 * boxes. It also fills the link-unavailability chart. LoadCSVData supplies the "Unavailability"
 * series, UpdateSteadyChart builds the "Normalized link margin" series from calcNormLinkMargin,
 * and UpdateAxisOfSteadyChart fits the shared X axis to both series. Scattering reads the text
 * that FogAttenuation writes to textBoxFogAttKruse, so FogAttenuation must run first.
 * GenerateReport saves the current labels, values and listPower entries to a text file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;
using System.Reflection;

namespace SIMFSO
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Replaces column1/column2 and the "Unavailability" series with the contents of a
        /// user-chosen CSV file. Each line must hold two comma-separated numbers in invariant
        /// format, such as "12.5,0.003". Any failure, including a header line or a line with one
        /// field, ends in the error message box. Such a failure leaves the lists partly filled and
        /// the chart unchanged, because the series is cleared only after the whole file has been
        /// read.
        /// </summary>
        private void LoadCSVData()
        {
            // Create an instance of the OpenFileDialog class
            try
            {
                var openFileDialog = new OpenFileDialog();

                // Set the filter to only show CSV files
                openFileDialog.Filter = "CSV files (*.csv)|*.csv";
                // Used only to point the dialog at a "visibility" subfolder beside the executable.
                string assemblyFolder = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                // The check uses a relative path, so it looks in the current working directory,
                // while the folder it then sets is built from the assembly location.
                if (Directory.Exists("visibility"))
                {
                    openFileDialog.InitialDirectory = assemblyFolder + @"\visibility";
                }

                // Check if the file was successfully selected
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Get the selected file name
                    string fileName = openFileDialog.FileName;

                    // Both lists are cleared only after the user confirms, so cancelling the
                    // dialog keeps the previously loaded data.
                    column1.Clear();
                    column2.Clear();

                    // Read the contents of the file
                    using (StreamReader reader = new StreamReader(fileName))
                    {
                        while (!reader.EndOfStream)
                        {
                            string line = reader.ReadLine();
                            string[] values = line.Split(',');
                            column1.Add(Convert.ToDouble(values[0], System.Globalization.CultureInfo.InvariantCulture));
                            // The Y value is clamped from below to 1e-37, so a zero or negative
                            // unavailability is stored as a tiny positive number.
                            column2.Add(Math.Max(Convert.ToDouble(values[1], System.Globalization.CultureInfo.InvariantCulture), 1e-37));
                        }

                        // Points are rebuilt from the lists, so the series always matches
                        // column1/column2 index for index.
                        chartLinkUnavailability.Series["Unavailability"].Points.Clear();

                        for (int i = 0; i < column1.Count; i++)
                            chartLinkUnavailability.Series["Unavailability"].Points.AddXY(column1[i], column2[i]);
                    }

                    // Re-fits the X axis to the new data. This needs the margin series to hold at
                    // least one point.
                    UpdateAxisOfSteadyChart();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Fail while loading", "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Samples calcNormLinkMargin over distances from b up to twice the distance text. Each
        /// result becomes a point with the margin as X and the distance divided by 1000 as Y.
        /// Example: distance 300 gives a = 600, b drops to 600/5 = 120, and the step is 6, so about
        /// 80 distances are tried.
        /// </summary>
        private void UpdateSteadyChart()
        {
            chartLinkUnavailability.Series["Normalized link margin"].Points.Clear();

            double a = Convert.ToDouble(textBoxDistance.Text) * 2;
            double b = 200d;
            // For short links the start is pulled in to a fifth of the range, so the loop always
            // has about 80 samples or more.
            if (a < b * 5) b = a / 5;

            for(double i = b; i < a; i += a/100)
            {
                double d = calcNormLinkMargin(i);
                // Negative margins are skipped, so the series can end up shorter than the loop, or
                // even empty.
                if(d >= 0)
                    chartLinkUnavailability.Series["Normalized link margin"].Points.AddXY(d, i/1000);
            }
        }

        /// <summary>
        /// Finds the smallest and largest X over both series and rounds them outward to multiples
        /// of 5. It then sets about six labelled intervals. It reads marginPoints[0], so the margin
        /// series must not be empty.
        /// </summary>
        private void UpdateAxisOfSteadyChart()
        {
            DataPointCollection marginPoints = this.chartLinkUnavailability.Series["Normalized link margin"].Points;
            DataPointCollection unavailabilityPoints = this.chartLinkUnavailability.Series["Unavailability"].Points;
            double minimum = marginPoints[0].XValue;
            double maximum = marginPoints[0].XValue;
            foreach (DataPoint dataPoint in marginPoints)
            {
                if (dataPoint.XValue < minimum)
                {
                    minimum = dataPoint.XValue;
                }

                if (dataPoint.XValue > maximum)
                {
                    maximum = dataPoint.XValue;
                }
            }

            foreach (DataPoint dataPoint in unavailabilityPoints)
            {
                if (dataPoint.XValue < minimum)
                {
                    minimum = dataPoint.XValue;
                }

                if (dataPoint.XValue > maximum)
                {
                    maximum = dataPoint.XValue;
                }
            }

            minimum = Math.Floor(minimum);
            maximum = Math.Ceiling(maximum);
            // Shifts by 4 before rounding to the nearest 5, which leaves a margin of at least one
            // unit. Example: min 12 and max 43 give (8/5 = 1.6 → 2) × 5 = 10 and (47/5 = 9.4 → 9)
            // × 5 = 45. The limits are integers here, so no value can fall on a .5 midpoint.
            minimum = Math.Round((minimum - 4.0) / 5.0) * 5.0;
            maximum = Math.Round((maximum + 4.0) / 5.0) * 5.0;
            // The lower bound never goes below zero.
            if (minimum < 0.0)
                minimum = 0.0;
            this.chartLinkUnavailability.ChartAreas[0].AxisX.Minimum = minimum;
            this.chartLinkUnavailability.ChartAreas[0].AxisX.Maximum = maximum;
            this.chartLinkUnavailability.ChartAreas[0].AxisX.LabelStyle.Format = "#";
            // Integer truncation rounds the interval down to a multiple of 5. The span 10–45 gives
            // 35/30 → 1 × 5 = 5, and any span under 30 gives 0.
            this.chartLinkUnavailability.ChartAreas[0].AxisX.Interval = (int)((maximum - minimum) / 6.0 / 5.0) * 5;
        }

        /// <summary>
        /// Uses the visibility and wavelength text to fill four fog attenuation boxes. Two models
        /// share the form 17/d · (λ/550)^−p and differ only in how p depends on visibility. Example
        /// with d = 10 and λ = 1550: p = 1.3, (2.818)^−1.3 ≈ 0.26, and 17/10 × 0.26 ≈ 0.44. A
        /// visibility of 0 divides by zero.
        /// </summary>
        private void FogAttenuation()
        {
            double d = Convert.ToDouble(textBoxVisibilityRange.Text);
            double wavelength = Convert.ToDouble(textBoxWavelength.Text);

            double lambda_0 = 550;

            double p;
            // In the first model, visibilities up to 6 use p = 0.585·d^(1/3), so d = 1 gives
            // 0.585.
            if (d > 50)
                p = 1.6;
            else if (d > 6 && d <= 50)
                p = 1.3;
            else
                p = 0.585 * Math.Pow(d, 1.0 / 3);

            // [1] (18), (19)
            double AtmAtt = 17 / d * Math.Pow(wavelength / lambda_0, -p);

            textBoxFogAttKruse.Text = Math.Abs(AtmAtt).ToString("0.##");

            //p coefficient
            if (d > 50)
                p = 1.6;
            else if (d > 6 && d <= 50)
                p = 1.3;
            else if (d > 1 && d <= 6)
                p = 0.16 * d + 1.34;
            else if (d > 0.5 && d <= 1)
                p = d - 0.5;
            else
                p = 0;

            // Kim's model [1] (21) or [3] (27)
            double AtmAttKim = 17 / d * Math.Pow(wavelength / lambda_0, -p);

            textBoxFogAttKim.Text = Math.Abs(AtmAttKim).ToString("0.##");


            // advection fog model [3] (33) valid from 690 nm to 1550 nm
            if (wavelength <= 1550 && wavelength >= 690 && d <= 1 && d >= 0.05)
            {
                // 10/ln(10) ≈ 4.343 scales the bracketed term. Example: λ = 1550 and d = 0.5 give
                // (0.1779 + 3.8367)/0.5 ≈ 8.03, then × 4.343 ≈ 34.9.
                double AA_advfog = 10 / Math.Log(10) * ((0.11478 * wavelength / 1000 + 3.8367) / d); //'advection fog model [3] (33) 

                textBoxFogAttAdv.Text = Math.Abs(AA_advfog).ToString("0.##");

                double AA_rBz = 10 / Math.Log(10) * ((0.18126 * Math.Pow(wavelength / 1000, 2) + 0.13709 * wavelength / 1000 + 3.7502) / d); // radiation fog model [3] (31)

                textBoxFogAttRadiation.Text = Math.Abs(AA_rBz).ToString("0.##");
            }
            else
            {
                // Outside the wavelength range 690–1550 or the visibility range 0.05–1, both boxes
                // show "N/A" rather than a number. This means later code cannot parse them.
                textBoxFogAttAdv.Text = "N/A";
                textBoxFogAttRadiation.Text = "N/A";
            }
        }

        /// <summary>
        /// Power law in the rain rate. Example: a rate of 25 gives 25^0.67 ≈ 8.64, then × 1.076 ≈
        /// 9.30.
        /// </summary>
        private void RainAttenuation()
        {
            double val = Convert.ToDouble(textBoxRainRate.Text);
            //According to Bloomberg
            double Arain = 1.076 * Math.Pow(val, 0.67);

            textBoxRainAtt.Text = Math.Abs(Arain).ToString("0.##");
        }

        /// <summary>
        /// Dry and wet snow use the same form, a wavelength-linear coefficient times the snow rate
        /// raised to a fixed exponent. Example with λ = 1550 and R = 2: dry 5.58 × 2^1.38 ≈ 14.5,
        /// and wet 3.94 × 2^0.72 ≈ 6.50.
        /// </summary>
        private void SnowAttenuation()
        {
            double R = Convert.ToDouble(textBoxSnowRate.Text);
            double wavelength = Convert.ToDouble(textBoxWavelength.Text);

            double A_dry = 5.42 * Math.Pow(10, -5) * wavelength + 5.4958776;
            double b_dry = 1.38;

            double A_wet = 1.023 * Math.Pow(10, -4) * wavelength + 3.7855466;
            double b_wet = 0.72;

            double A_0 = A_dry * Math.Pow(R, b_dry);

            textBoxDrySnowAtt.Text = Math.Abs(A_0).ToString("0.##");

            double A_s = A_wet * Math.Pow(R, b_wet);

            textBoxWetSnowAtt.Text = Math.Abs(A_s).ToString("0.##");
        }

        /// <summary>
        /// Works in metres: the lens text is divided by 1000 and the wavelength text is scaled by
        /// 1e-9. From Cn2, the distance and k it derives the beam size W, the turbulence term
        /// sigma, the long-term radius r and the wander variance r_LT_sqr. The short-term value is
        /// the square root of r² minus that variance, which becomes NaN whenever the variance
        /// exceeds r².
        /// </summary>
        private void LongTermWandering()
        {
            double r_lens = Convert.ToDouble(textBoxTXDiameterOfLens.Text) / 1000;
            double Cn2 = Convert.ToDouble(textBoxRefractiveStructureParam.Text);
            double wavelength = Convert.ToDouble(textBoxWavelength.Text) * Math.Pow(10, -9);
            double distance = Convert.ToDouble(textBoxDistance.Text);

            double k = 2 * Math.PI / wavelength;

            // reference [6] 
            double Theta0 = 1;

            // Lambda grows with distance and shrinks with the square of the lens value. With
            // Theta0 fixed at 1, W = r_lens·√(1 + Lambda²).
            double Lambda = 2 * distance / (k * Math.Pow(r_lens, 2));

            double factor1 = Theta0 / (Math.Pow(Theta0, 2) + Math.Pow(Lambda, 2));

            double Theta = Lambda / (Math.Pow(Theta0, 2) + Math.Pow(Lambda, 2));

            double W = r_lens * Math.Sqrt(Math.Pow(Theta0, 2) + Math.Pow(Lambda, 2));

            double sigma = 1.23 * Cn2 * Math.Pow(k, 7.0 / 6.0) * Math.Pow(distance, 11.0 / 6.0);

            double r = W * Math.Sqrt(1 + 1.33 * sigma * Math.Pow(Theta, 5.0 / 6.0));

            double r_LT_sqr = 2.42 * Cn2 * Math.Pow(distance, 3) * Math.Pow(r_lens, -1.0 / 3);
            
            double r_LT_rms = Math.Sqrt(r_LT_sqr);

            double r_ST = Math.Sqrt(Math.Pow(r, 2) - r_LT_sqr);

            // The four boxes receive r, r_ST, r_LT_sqr and its square root, each formatted to
            // three significant digits.
            textBoxLongTermSpotDiameter.Text = r.ToString("G3");

            textBoxShortTermSpotDiameter.Text = r_ST.ToString("G3");

            textBoxVarianceOfMagnitude.Text = r_LT_sqr.ToString("G3");

            textBoxRmsDisplacement.Text = r_LT_rms.ToString("G3");
        }

        /// <summary>
        /// Combines particle size, the scattering angle, the eavesdropper aperture and distance,
        /// the particle concentration and the transmit power into a received backscatter power. The
        /// extinction term is taken from the Kruse fog box, so FogAttenuation must have filled it
        /// with a number first; "N/A" or an empty box throws.
        /// </summary>
        private void Scattering()
        {
            double wavelength = Convert.ToDouble(textBoxWavelength.Text) * Math.Pow(10, -9);
            double R = Convert.ToDouble(textBox_Particle_radius.Text) * Math.Pow(10, -6);
            double b = Math.Abs(Convert.ToDouble(textBoxFogAttKruse.Text));
            double D = Convert.ToDouble(textBox_Eavesdropper_Drx.Text);
            double l = Convert.ToDouble(textBox_Scattering_distance.Text);
            double N = Convert.ToDouble(textBox_Concentration.Text);
            // Power text in dB form is converted to linear and divided by 1000. For example, 20
            // gives 10^2/1000 = 0.1.
            double Ptx = Math.Pow(10, Convert.ToDouble(textBoxSafetyTxPower.Text) / 10) / 1000;
            double lambda_ext = Convert.ToDouble(textBox_Scattering_transmission.Text);

            // standard
            double m = 1.33;

            double theta = DegreesToRadians(Convert.ToDouble(textBoxEavesdropperAngle.Text));

            double alpha = 8 / Math.Pow(wavelength, 4) * Math.Pow(Math.PI, 2) * Math.Pow(R, 6) * Math.Pow((Math.Pow(m, 2) - 1) / (Math.Pow(m, 2) + 2), 2) * (1 + Math.Pow(Math.Cos(theta), 2));

            // Solid-angle term π/4·D²/l². Example: D = 0.1 and l = 10 give 0.785 × 0.01/100 ≈
            // 7.9e-5.
            double Phi_gm = Math.PI / 4 * Math.Pow(D, 2) / Math.Pow(l, 2);

            double beta_pi = N * Math.Pow(10, 6) * (Math.PI * Math.Pow(R, 2)) / (4 * Math.PI) * alpha;

            // Example: a fog box value of 0.44 gives beta = 0.44 × 0.23/1000 ≈ 1.0e-4, which
            // factor then applies as exp(−beta·l).
            double beta = b * 0.23 / 1000;

            double factor = Math.Exp(-beta * l);

            //according to Technical Report: Netz-unabhangige energieeffiziente Energieversorgung multifunktionaler Endgerate.
            double Pout = beta_pi * Phi_gm * Ptx * lambda_ext * factor * 1e9;

            textBox_Effective_parameter.Text = alpha.ToString("G3");

            textBox_Backscatter_parameter.Text = beta_pi.ToString("G3");

            textBox_Scattering_power.Text = Pout.ToString("G3");
        }

        /// <summary>
        /// Uses ImageConverter to turn the image into a byte array.
        /// </summary>
        public static byte[] ImageToByte(System.Drawing.Image img)
        {
            ImageConverter converter = new ImageConverter();
            return (byte[])converter.ConvertTo(img, typeof(byte[]));
        }

        /// <summary>
        /// Tries to open the file for reading with no sharing allowed. Any IOException, including a
        /// missing file, counts as locked; other exception types propagate to the caller.
        /// </summary>
        protected virtual bool IsFileLocked(FileInfo file)
        {
            try
            {
                using (FileStream stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    stream.Close();
                }
            }
            catch (IOException)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                return true;
            }

            //file is not locked
            return false;
        }

        /// <summary>
        /// Writes the report as label/value line pairs grouped under star-banner headings. Nothing
        /// here catches exceptions, unlike LoadCSVData. listPower must hold at least 11 entries,
        /// because indexes 0–10 are read.
        /// </summary>
        private void GenerateReport()
        {
            var SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            SaveFileDialog.FileName = "Report.txt";
            SaveFileDialog.Title = "Save report";
            SaveFileDialog.Filter = "txt files (*.txt)|*.txt";
            if (SaveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The writer wraps the stream returned by the dialog, and disposing the writer at
                // the end closes that stream.
                var wr = new StreamWriter(SaveFileDialog.OpenFile());

                wr.WriteLine("************************Parameters**************************");
                wr.WriteLine(labelTransmitterPowerMW.Text);
                wr.WriteLine(textBoxTransmitterPowerMW.Text);
                wr.WriteLine(labelTXAttenuationSourceLens.Text);
                wr.WriteLine(textBoxAttenuationSourceLens.Text);
                wr.WriteLine(labelTXLensAttenuation.Text);
                wr.WriteLine(textBoxTXLensAttenuation.Text);
                wr.WriteLine(labelTXCoverGlassAtt.Text);
                wr.WriteLine(textBoxTXCoverGlassAtt.Text);
                wr.WriteLine(labelTXDiameterOfLens.Text);
                wr.WriteLine(textBoxTXDiameterOfLens.Text);
                wr.WriteLine(labelTXAngularWidth.Text);
                wr.WriteLine(textBoxTXAngularWidth.Text);

                wr.WriteLine(labelRXLensAttenuation.Text);
                wr.WriteLine(textBoxRXLensAttenuation.Text);
                wr.WriteLine(labelRXDiameterOfLens.Text);
                wr.WriteLine(textBoxRXDiameterOfLens.Text);
                wr.WriteLine(labelRXMinDetPower.Text);
                wr.WriteLine(textBoxRxSensitivityThreshold.Text);
                wr.WriteLine(labelRXDynamic.Text);
                wr.WriteLine(textBoxRXDynamic.Text);

                wr.WriteLine(labelWavelength.Text);
                wr.WriteLine(textBoxWavelength.Text);
                wr.WriteLine(labelPointingErrorAtt.Text);
                wr.WriteLine(textBoxPointingErrorAtt.Text);

                wr.WriteLine(labelLinkMargin.Text);
                wr.WriteLine(textBoxLinkMargin.Text);
                wr.WriteLine(labelNormalizedLinkMargin.Text);
                wr.WriteLine(textBoxNormalizedLinkMargin.Text);
                wr.WriteLine(labelSystemMargin.Text);
                wr.WriteLine(textBoxSystemMargin.Text);
                wr.WriteLine(labelMinimumRXPower.Text);
                wr.WriteLine(textBoxMinimumRXPower.Text);
                wr.WriteLine(labelMaximumRXPower.Text);
                wr.WriteLine(textBoxMaximumRXPower.Text);

                wr.WriteLine("Power level diagram [dB]:");
                // Each stage of the power level diagram is printed with at most two decimals, in
                // the fixed order 0–10 that the labels name.
                wr.WriteLine("0  - Transmitted power: " + listPower[0].ToString("0.##"));
                wr.WriteLine("1  - LED/Lens attenuation: " + listPower[1].ToString("0.##"));
                wr.WriteLine("2  - Lens attenuation: " + listPower[2].ToString("0.##"));
                wr.WriteLine("3  - Cover glass attenuation: " + listPower[3].ToString("0.##"));
                wr.WriteLine("4  - Propagation attenuation: " + listPower[4].ToString("0.##"));
                wr.WriteLine("5  - Clear atmospheric attenuation: " + listPower[5].ToString("0.##"));
                wr.WriteLine("6  - Additional atmospheric attenuation: " + listPower[6].ToString("0.##"));
                wr.WriteLine("7  - Pointing error attenuation: " + listPower[7].ToString("0.##"));
                wr.WriteLine("8  - RX lens gain: " + listPower[8].ToString("0.##"));
                wr.WriteLine("9  - Lense attenuation: " + listPower[9].ToString("0.##"));
                wr.WriteLine("10 - BER reserve: " + listPower[10].ToString("0.##"));

                wr.WriteLine("************************Location**************************");
                wr.WriteLine("Transmitter:");
                wr.WriteLine(labelLatitudeLocal.Text);
                wr.WriteLine(textBoxLatitudeLocal.Text);
                wr.WriteLine(labelLongitudeLocal.Text);
                wr.WriteLine(textBoxLongitudeLocal.Text);
                wr.WriteLine(labelAltitudeLocal.Text);
                wr.WriteLine(textBoxAltitudeLocal.Text);
                wr.WriteLine("Receiver:");
                wr.WriteLine(labelLatitudeRemote.Text);
                wr.WriteLine(textBoxLatitudeRemote.Text);
                wr.WriteLine(labelLongitudeRemote.Text);
                wr.WriteLine(textBoxLongitudeRemote.Text);
                wr.WriteLine(labelAltitudeRemote.Text);
                wr.WriteLine(textBoxAltitudeRemote.Text);
                wr.WriteLine("Distance [m]");
                wr.WriteLine(textBoxDistance.Text);


                wr.WriteLine("************************Sun Orientation**************************");
                wr.WriteLine(labelLocalTransceiver.Text);
                wr.WriteLine(labelLocalAngleOfView.Text);
                wr.WriteLine(textBoxLocalAngleOfView.Text);
                wr.WriteLine(labelLocalElevation.Text);
                wr.WriteLine(textBoxLocalElevation.Text);
                wr.WriteLine(labelLocalAzimuth.Text);
                wr.WriteLine(textBoxLocalAzimuth.Text);
                wr.WriteLine(labelSunRemoteTransceiver.Text);
                wr.WriteLine(labelRemoteAngleOfView.Text);
                wr.WriteLine(textBoxRemoteAngleOfView.Text);
                wr.WriteLine(labelRemoteElevation.Text);
                wr.WriteLine(textBoxRemoteElevation.Text);
                wr.WriteLine(labelRemoteAzimuth.Text);
                wr.WriteLine(textBoxRemoteAzimuth.Text);

                wr.WriteLine("************************Safety**************************");
                wr.WriteLine(labelNOHD.Text);
                wr.WriteLine(textBoxNOHD.Text);
                wr.WriteLine(labelLensDOfTrackingDev.Text);
                wr.WriteLine(textBoxLensDOfTrackingDev.Text);
                wr.WriteLine(labelENOHD.Text);
                wr.WriteLine(textBoxENOHD.Text);

                // Dispose already releases the writer and its stream, so the following Close has
                // no further effect.
                wr.Dispose();
                wr.Close();
            }
        }
    }
}
