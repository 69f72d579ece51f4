/*
 * Sets up the main window: the fields hold the map overlays and markers, the panel list,
 * measurement lists, connection flags and two serial synchronization objects, and the constructor
 * builds the form and fills it from saved settings. The constructor may show a splash screen on
 * its own thread, then sets the en-US culture, adds the location-type choices, calls loadConfig,
 * and picks either an offline vector-tile provider or the online map. After that it places the two
 * markers and the distance from the text boxes, registers the panels, replaces three chart legends
 * through CustomCloneLegend, and finally calls Compute. saveConfig and loadConfig share a file of
 * alternating label and value lines, so the order of their fields must stay identical.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using GMap.NET.WindowsForms.Markers;
using GMap.NET;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using System.Threading;
using GeoTimeZone;
using TimeZoneConverter;
using GMap.NET.WindowsForms;
using SIMFSO.MapFunctions;

namespace SIMFSO
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Overlay for point markers. The constructor attaches it to the map before the polygon
        /// overlay.
        /// </summary>
        GMapOverlay markers = new GMapOverlay("markers");
        GMapOverlay polyOverlay = new GMapOverlay("polygons");        
        /// <summary>
        /// Both markers start at the same fixed default position. The constructor replaces them
        /// with markers placed at the local and remote coordinates read from the text boxes.
        /// </summary>
        GMarkerGoogle markerTransmitter = new GMarkerGoogle(new PointLatLng(49.194825, 16.610220), GMarkerGoogleType.blue);
        GMarkerGoogle markerReceiver = new GMarkerGoogle(new PointLatLng(49.194825, 16.610220), GMarkerGoogleType.blue);
        /// <summary>
        /// Panels are kept in the order the constructor adds them. Index 1 is panelLocation, which
        /// is brought to the front at start.
        /// </summary>
        List<Panel> listPanel = new List<Panel>();
        List<double> column1 = new List<double>();
        List<double> column2 = new List<double>();
        List<double> listPower = new List<double>();
        DateTime DateCheck = new DateTime(1, 11, 1, 0, 0, 0);
        bool fsoConnected = false; //flag if the device is connected
        bool showPeriodicInfo = false; //flag if the periodically read data are shown in the console screen
        bool periodicReadOn = true;
        /// <summary>
        /// As a byte it holds 0 to 255, and incrementing past 255 wraps to 0 under C#'s default
        /// unchecked arithmetic.
        /// </summary>
        byte packet_number = 0; //byte used to wrap around sent messages to sun
       
        /// <summary>
        /// This is a relative path, so it resolves against the current working directory, unlike
        /// the style path, which is built from the application base directory. loadConfig may
        /// overwrite it with the saved path. The constructor builds the offline provider only if
        /// this file exists.
        /// </summary>
        string mbTilesPath = "default.mbtiles"; //path for mbtiles file that is created with MOBAC (https://mobac.sourceforge.io/) with google hybrid maps + contours if you have files from arcgis
        string mbTilesStyle = AppDomain.CurrentDomain.BaseDirectory + "styles/bright-style.json"; //style used to interepret the mbtiles are made with makefile in repo https://github.com/mapbox/vector-tile-spec/tree/master/3.0/examples/style
        bool mbTileProviderCreated = false; //bool set to 1 after VectorMbTilesProvider is created, function var VectorMbTilesProvider() in Utils is called only once per program run as after that GMap.NET can handle switching between online and offline modes itself

        /*
         * We have 2 serial interfaces so we cant open 2 threads and be using serial comms at the same time
         * use the serial mutex in functions that might be called unexpectively if we are already in another function at the time
         * use the serial semaphore in functions that we want to wait for flag to be set to read from serial
         * serialMutex.WaitOne(); while busy
         * serialMutex.ReleaseMutex(); when done
         *
         * serialSemaphore.Wait(); wait loop for serial reading thread
         * serialSemaphore.Release(); release semaphore
         * 
         */
        Mutex serialMutex = new Mutex(false); //define new mutex
        /// <summary>
        /// The initial count is 1, so the first Wait returns at once and a second caller blocks
        /// until Release. The mutex above starts unowned (false) and must be released by the thread
        /// that acquired it, because a Mutex is owned per thread.
        /// </summary>
        SemaphoreSlim serialSemaphore = new SemaphoreSlim(1); //define new semapore

        /*
        * Dictionary used to store all the weather processes with keys corresponding to the abberviation used in the settings packet
        */
        Dictionary<uint, string> processesDictionary = new Dictionary<uint, string>();

        int mouseX = 0; //form1 drag function vars
        int mouseY = 0;
        bool mouseDown = false; 

        private System.ComponentModel.IContainer components = null;

        public Form1()
        {
            // Stays null when the splash is skipped.
            Thread t = null;
            // A file named skipSplash in the current working directory turns the splash off. Only
            // its existence is checked and its contents are never read.
            if (!File.Exists("skipSplash"))
            {
                // StartForm runs its own message loop on this thread, so the splash keeps painting
                // while the main thread sleeps and builds the form.
                t = new Thread(new ThreadStart(StartForm));
                t.Start();
                // The splash stays up for at least four seconds plus however long
                // InitializeComponent takes, because the controls are only built after the sleep.
                Thread.Sleep(4000);
                InitializeComponent();
                // Ends the splash thread with Thread.Abort once the main form's controls exist.
                t.Abort();
            }
            else
            {
                InitializeComponent();
            }
            

            // Reading Handle forces the window handle to be created. A maximized window is then
            // limited to the working area of the screen it is on, so it does not cover the
            // taskbar.
            MaximizedBounds = Screen.FromHandle(Handle).WorkingArea;         
            
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("en-US", false); //set number printout to english so it works on czech laptops too, where srings create problems with serial and other stuff
            // Repaints the whole form on every resize instead of only the newly exposed area.
            this.SetStyle(ControlStyles.ResizeRedraw, true); //form1 propertis

            // These four entries must exist before loadConfig runs, because it selects a saved
            // location type by comparing against Items[0] to Items[3]. Index 0 stays selected when
            // nothing matches.
            comboBoxLocationType.Items.Add("Location with unrestricted access");
            comboBoxLocationType.Items.Add("Location with restricted access");
            comboBoxLocationType.Items.Add("Location with controlled access");
            comboBoxLocationType.Items.Add("Location of inaccesible space");
            comboBoxLocationType.SelectedIndex = 0;
            //load saved settings
            loadConfig();

            MainMap.DisableFocusOnMouseEnter = true; //focus is not screwed after entering the map with mouse

            // The offline provider is built only when the tiles file exists. Otherwise the mode is
            // forced to Online, whatever loadConfig read.
            if (File.Exists(mbTilesPath))
            {
                // Assigns the same value the field already holds, built from the application base
                // directory.
                mbTilesStyle = AppDomain.CurrentDomain.BaseDirectory + "styles/bright-style.json";
                // Passes the tiles file, the style file and a tile-cache folder path under the
                // application base directory.
                offlineProvider = new VectorMbTilesProvider(mbTilesPath, mbTilesStyle, AppDomain.CurrentDomain.BaseDirectory + "tile-cache/");
                // This is an exact, case-sensitive match. Only the text Offline, which loadConfig
                // sets when the saved mode is Offline, selects the offline provider, and the mode
                // text is then shown in red. Any other text uses the online map and shows it in
                // green.
                if (string.Compare(textBoxMapMode.Text, "Offline") == 0)
                {
                    // offlineProvider stays stored in its field even when the online map is chosen
                    // below.
                    MainMap.MapProvider = offlineProvider;
                    textBoxMapMode.ForeColor = Color.Red;
                }
                else
                {
                    MainMap.MapProvider = GMap.NET.MapProviders.GMapProviders.GoogleMap;
                    textBoxMapMode.ForeColor = Color.Green;
                }
            }
            else
            {
                // Resets a saved Offline mode, since there is no tiles file to draw from.
                textBoxMapMode.Text = "Online";
                MainMap.MapProvider = GMap.NET.MapProviders.GMapProviders.GoogleMap;
                textBoxMapMode.ForeColor = Color.Green;
            }
           
            // Temporary centre. Near the end of the constructor it is replaced by the local
            // coordinates.
            MainMap.Position = new PointLatLng(49.194825, 16.610220);
            // Zoom 13 falls inside the 0 to 24 range set just before it.
            MainMap.MinZoom = 0;            
            MainMap.MaxZoom = 24;
            MainMap.Zoom = 13;
            MainMap.DragButton = MouseButtons.Left;
            MainMap.ShowCenter = false;
            // The two overlay fields are attached to the map here, so anything later added to them
            // appears on the map.
            MainMap.Overlays.Add(markers);
            MainMap.Overlays.Add(polyOverlay);
            markerTransmitter = new GMarkerGoogle(new PointLatLng(Convert.ToDouble(textBoxLatitudeLocal.Text), Convert.ToDouble(textBoxLongitudeLocal.Text)), GMarkerGoogleType.blue);
            markerReceiver = new GMarkerGoogle(new PointLatLng(Convert.ToDouble(textBoxLatitudeRemote.Text), Convert.ToDouble(textBoxLongitudeRemote.Text)), GMarkerGoogleType.blue);
            // Distance between the two points, formatted with up to two decimals: 1234.5678
            // becomes 1234.57, and 12.0 becomes 12.
            textBoxDistance.Text = calcDistance(Convert.ToDouble(textBoxLatitudeLocal.Text), Convert.ToDouble(textBoxLongitudeLocal.Text), Convert.ToDouble(textBoxLatitudeRemote.Text), Convert.ToDouble(textBoxLongitudeRemote.Text)).ToString("0.##");
            // The add order fixes the indices: 0 parameters, 1 location, 2 sun orientation, 3
            // safety, 4 console.
            listPanel.Add(panelParametrs);
            listPanel.Add(panelLocation);
            listPanel.Add(panelSunOrientation);
            listPanel.Add(panelSafety);
            listPanel.Add(panelConsole);
            panelLocation.Enabled = true;
            // Index 1 is panelLocation, so the location panel is the one visible at start.
            listPanel[1].BringToFront();

            //cursor 1 and 2 vals
            cursorC1LastVal = dateTimePickerCursor1.Value;
            // The initial picker values are kept as the last seen values of both cursors.
            cursorC2LastVal = dateTimePickerCursor2.Value;

            /*
             *Creating a modified version of the legends that will be on the sun orientations graphs.
             *To add a symbol in the legend, a new image will be created and added to the pool of images of the chart.
             *Then a new legend will be created (legUpper and legLower).
             *Finally, a legend (from legUpper) will be added to the corresponding chart.
             */
            //Modify the legend of the graphs and graph points

            Legend legUpper = CustomCloneLegend(chartSun, chartSun.Legends[0]);
            // The clone is added next to the original, which CustomCloneLegend has disabled, so
            // only the clone is drawn. The same pattern repeats for the power level chart and the
            // link unavailability chart.
            chartSun.Legends.Add(legUpper);

            Legend legLower = CustomCloneLegend(chartPowerLevelDiagram, chartPowerLevelDiagram.Legends[0]);
            chartPowerLevelDiagram.Legends.Add(legLower);

            //duty cycle legend
            Legend legBottom = CustomCloneLegend(chartLinkUnavailability, chartLinkUnavailability.Legends[0]);
            chartLinkUnavailability.Legends.Add(legBottom);

            //we set the selected date to the current day. We will use this later for the end and start times. During the first calculation process, we can
            //say this is the start date   
            textBoxSelectedDay.Text = monthCalendarSun.SelectionStart.Date.Day.ToString() + "." + monthCalendarSun.SelectionStart.Date.Month.ToString() + "." + monthCalendarSun.SelectionStart.Date.Year.ToString();

            // The final centre of the map is the local station, parsed from the loaded text.
            MainMap.Position = new PointLatLng(Convert.ToDouble(textBoxLatitudeLocal.Text), Convert.ToDouble(textBoxLongitudeLocal.Text));

            // Runs last so that the first result uses the loaded settings, the chosen map provider
            // and the placed markers.
            Compute();
        }
        
        /// <summary>
        /// Builds a new legend with the layout and fonts of oLeg and draws one symbol bitmap per
        /// series. Each bitmap is registered in chart.Images under the series name, and a custom
        /// legend item points at it. oLeg is disabled, and the caller must add the returned legend
        /// to the chart itself.
        /// </summary>
        Legend CustomCloneLegend(Chart chart, Legend oLeg)
        {
            Legend iLeg = new Legend();

            // Only position, docking, alignment, colour and font settings are copied. The new
            // legend gets custom items instead of the automatic series entries.
            iLeg.Position = oLeg.Position;
            iLeg.Docking = oLeg.Docking;
            iLeg.Alignment = oLeg.Alignment;
            iLeg.BackColor = oLeg.BackColor;
            iLeg.DockedToChartArea = oLeg.DockedToChartArea;
            iLeg.Font = oLeg.Font;
            iLeg.IsDockedInsideChartArea = oLeg.IsDockedInsideChartArea;
            iLeg.IsTextAutoFit = oLeg.IsTextAutoFit;
            iLeg.TitleFont = oLeg.TitleFont;

            //bitmap measurements
            int W = 32; //width
            // Symbol geometry, traced: W is 32 and H is 18, so w is 16 and h is 9. Size 18 gives
            // Half_Size 9, so each shape is drawn at x 7, y 0 with size 18 by 18. That centres it
            // across the width and fills the full height of the bitmap.
            int w = W / 2; //half-width
            int H = 18; //height
            int h = H / 2; //half-height
            int Size = 18;
            int Half_Size = Size / 2;
            int Halo_Width = 4; //halo thickness in the legend symbols

            // One bitmap and one legend item are made per series, in series order. A chart with no
            // series yields a legend with no custom items.
            foreach (Series series in chart.Series)
            {
                //create an image for the corresponding symbol
                Bitmap iBmp = new Bitmap(W, H);

                // The Graphics, pen and brush are disposed at the end of the block. The bitmap is
                // not, because it is handed to the chart's image collection afterwards.
                using (Graphics g = Graphics.FromImage(iBmp))
                    using (Pen oPen = new Pen(series.MarkerColor, Halo_Width))
                        using (SolidBrush oSolidBrush = new SolidBrush(series.MarkerColor))
                        {
                            // Only Square gets a rectangle. Circle and every other marker style
                            // get the same filled circle in the series marker colour.
                            if (series.MarkerStyle == MarkerStyle.Circle)
                            {                                
                                g.FillEllipse(oSolidBrush, w - Half_Size, h - Half_Size, Size, Size);
                            }
                            else if (series.MarkerStyle == MarkerStyle.Square)
                            {
                                g.FillRectangle(oSolidBrush, w - Half_Size, h - Half_Size, Size, Size);
                            }
                            else
                            {
                                g.FillEllipse(oSolidBrush, w - Half_Size, h - Half_Size, Size, Size);
                            }
                        }

                //add the above image to the chart
                NamedImage iniNImage = new NamedImage(series.Name, iBmp);
                // The image is stored under the series name, the same name the legend item below
                // uses to refer to it.
                chart.Images.Add(iniNImage);

                //for the legend, create an item that has as symbol the above image
                LegendItem iLegItem = new LegendItem(series.Name, Color.Red, series.Name);                
                // The third argument names the image in chart.Images, so the item shows that
                // bitmap as its symbol. Red is passed as the item colour.
                iLeg.CustomItems.Add(iLegItem);
            }

            // Hides the original legend so it is not drawn next to its replacement.
            oLeg.Enabled = false;

            return iLeg;
        }

        /// <summary>
        /// Recreates the settings file. For each setting it writes one line with the label text,
        /// then one line with the value text exactly as shown on the form. The order of the pairs
        /// must match loadConfig line for line, because the loader reads sequentially and never
        /// searches.
        /// </summary>
        private void saveConfig()
        {
            if (File.Exists(configFileName))
            {
                File.Delete(configFileName);
            }

            using (StreamWriter sw = File.CreateText(configFileName))
            {
                //model: write the label text then the value
                //configurator will check if the label fits before loading the value                               
                sw.WriteLine(labelTransmitterPowerMW.Text);
                // Values are written as the raw text box text, not reformatted. loadConfig parses
                // them back with double.TryParse and reformats them.
                sw.WriteLine(textBoxTransmitterPowerMW.Text);
                
                sw.WriteLine(labelTXAttenuationSourceLens.Text);
                sw.WriteLine(textBoxAttenuationSourceLens.Text);
                
                sw.WriteLine(labelTXLensAttenuation.Text);
                sw.WriteLine(textBoxTXLensAttenuation.Text);
                
                sw.WriteLine(labelTXCoverGlassAtt.Text);
                sw.WriteLine(textBoxTXCoverGlassAtt.Text);
                sw.WriteLine(labelTXDiameterOfLens.Text);
                sw.WriteLine(textBoxTXDiameterOfLens.Text);

                sw.WriteLine(labelWavelength.Text);
                sw.WriteLine(textBoxWavelength.Text);

                sw.WriteLine(labelTXAngularWidth.Text);
                sw.WriteLine(textBoxTXAngularWidth.Text);

                sw.WriteLine(labelRXMinDetPower.Text);
                sw.WriteLine(textBoxRxSensitivityThreshold.Text);

                sw.WriteLine(labelRXLensAttenuation.Text);
                sw.WriteLine(textBoxRXLensAttenuation.Text);
                sw.WriteLine(labelRXDiameterOfLens.Text);
                sw.WriteLine(textBoxRXDiameterOfLens.Text);

                sw.WriteLine(labelRXDynamic.Text);
                sw.WriteLine(textBoxRXDynamic.Text);

                sw.WriteLine(labelRxAngleOfView.Text);
                sw.WriteLine(textBoxRxAngleOfView.Text);
                sw.WriteLine(labelPointingErrorAtt.Text);
                sw.WriteLine(textBoxPointingErrorAtt.Text);
                sw.WriteLine(labelVisibilityRange.Text);
                sw.WriteLine(textBoxVisibilityRange.Text);
                sw.WriteLine(labelRainRate.Text);
                sw.WriteLine(textBoxRainRate.Text);
                sw.WriteLine(labelSnowRate.Text);
                sw.WriteLine(textBoxSnowRate.Text);
                sw.WriteLine(labelRefractiveStructureParam.Text);
                sw.WriteLine(textBoxRefractiveStructureParam.Text);

                sw.WriteLine(label_Concentration.Text);
                sw.WriteLine(textBox_Concentration.Text);
                sw.WriteLine(label_Particle_radius.Text);
                sw.WriteLine(textBox_Particle_radius.Text);
                sw.WriteLine(label_Eavesdropper_Drx.Text);
                sw.WriteLine(textBox_Eavesdropper_Drx.Text);
                sw.WriteLine(label_Scattering_transmission.Text);
                sw.WriteLine(textBox_Scattering_transmission.Text);
                sw.WriteLine(label_Scattering_distance.Text);
                sw.WriteLine(textBox_Scattering_distance.Text);
                sw.WriteLine(labelEavesdropperAngle.Text);
                sw.WriteLine(textBoxEavesdropperAngle.Text);

                // Map mode and tile path use fixed keys instead of label text, and loadConfig
                // compares against the same fixed strings.
                sw.WriteLine("Map mode");
                sw.WriteLine(textBoxMapMode.Text);
                sw.WriteLine("MBTiles path");
                // The tile path is written from the field, not from a control.
                sw.WriteLine(mbTilesPath);

                sw.WriteLine(labelLatitudeLocal.Text);
                sw.WriteLine(textBoxLatitudeLocal.Text);
                sw.WriteLine(labelLongitudeLocal.Text);
                sw.WriteLine(textBoxLongitudeLocal.Text);
                sw.WriteLine(labelAltitudeLocal.Text);
                sw.WriteLine(textBoxAltitudeLocal.Text);

                sw.WriteLine(labelLatitudeRemote.Text);
                sw.WriteLine(textBoxLatitudeRemote.Text);
                sw.WriteLine(labelLongitudeRemote.Text);
                sw.WriteLine(textBoxLongitudeRemote.Text);
                sw.WriteLine(labelAltitudeRemote.Text);
                sw.WriteLine(textBoxAltitudeRemote.Text);
                sw.WriteLine(labelRemoteAngleOfView.Text);
                sw.WriteLine(textBoxRemoteAngleOfView.Text);

                sw.WriteLine(labelHalfWidthBeam.Text);
                sw.WriteLine(textBoxHalfWidthBeam.Text);

                sw.WriteLine(labelSafetyAngularWidthOfBeam.Text);
                sw.WriteLine(textBoxSafetyAngularWidth1e.Text);

                sw.WriteLine(labelFrequency.Text);
                sw.WriteLine(textBoxFrequency.Text);
                sw.WriteLine(labelDuty.Text);
                sw.WriteLine(textBoxDuty.Text);
                sw.WriteLine(labelMeasuredPowerCond1.Text);
                sw.WriteLine(textBoxMeasuredPowerCond1.Text);
                sw.WriteLine(labeMeasuredPowerCond3.Text);
                sw.WriteLine(textBoxMeasuredPowerCond3.Text);
                sw.WriteLine(labelLensDOfTrackingDev.Text);
                sw.WriteLine(textBoxLensDOfTrackingDev.Text);

                sw.WriteLine(labelLocationType.Text);
                // Written as the visible item text, which loadConfig matches against the four
                // combo entries.
                sw.WriteLine(comboBoxLocationType.Text);

                sw.WriteLine(labelFsoIp.Text);
                // The IP address is stored as typed and loaded back without any check. The port is
                // loaded only if it parses as an unsigned integer.
                sw.WriteLine(textBoxIpAddress.Text);
                sw.WriteLine(labelFsoPort.Text);
                sw.WriteLine(textBoxFsoPort.Text);                

                sw.Close();
            }
        }

        /// <summary>
        /// Reads the file written by saveConfig in the same fixed order. For each setting it reads
        /// a line, and only if that line equals the current label text does it read the next line
        /// as the value. A number that parses is written back to its text box, formatted. A missing
        /// file changes nothing, and a file that ends early leaves the remaining controls at their
        /// current values.
        /// </summary>
        private void loadConfig()
        {
            if (File.Exists(configFileName))
            {
                using (StreamReader sr = new StreamReader(configFileName))
                {
                    //model: read the label text check if its the same as the current one and then read the value
                    //if the corresponding value for the label was not found in the config file then no value is loaded for that label on form itself
                    string s;
                    // A label mismatch does not consume the value line, so the next comparison is
                    // made against that value instead of the next label. From then on the read
                    // position stays one line out and later settings normally stop matching,
                    // leaving their controls untouched. Renaming a label on the form therefore
                    // loses its saved value and usually those after it.
                    if((s = sr.ReadLine()) != null){
                        if (string.Compare(labelTransmitterPowerMW.Text, s) == 0)
                        {
                            // When the label matches, the value line is consumed even if parsing
                            // fails. This keeps the position aligned, and the control keeps its
                            // previous text.
                            if ((s = sr.ReadLine()) != null) 
                            {
                                // Parsed with the current culture, which the constructor sets to
                                // en-US before calling here. The value is shown with up to two
                                // decimals, e.g. 3.14159 becomes 3.14.
                                if(double.TryParse(s, out double value))
                                textBoxTransmitterPowerMW.Text = value.ToString("0.##");                                
                            }
                        }
                    }

                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(labelTXAttenuationSourceLens.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                if(double.TryParse(s, out double value))
                            textBoxAttenuationSourceLens.Text = value.ToString("0.##");                                
                            }
                        }
                    }

                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(labelTXLensAttenuation.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                if(double.TryParse(s, out double value))
                                    textBoxTXLensAttenuation.Text = value.ToString("0.##");
                            }
                        }
                    }

                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(labelTXCoverGlassAtt.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                if (double.TryParse(s, out double value))
                                    textBoxTXCoverGlassAtt.Text = value.ToString("0.##");
                            }
                        }
                    }

                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(labelTXDiameterOfLens.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                if (double.TryParse(s, out double value))
                                    textBoxTXDiameterOfLens.Text = value.ToString("0.##");
                            }
                        }
                    }

                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(labelWavelength.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                if (double.TryParse(s, out double value))
                                    textBoxWavelength.Text = value.ToString("0.##");
                            }
                        }
                    }

                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(labelTXAngularWidth.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                if (double.TryParse(s, out double value))
                                    textBoxTXAngularWidth.Text = value.ToString("0.##");
                            }
                        }
                    }

                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(labelRXMinDetPower.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                if (double.TryParse(s, out double value))
                                    textBoxRxSensitivityThreshold.Text = value.ToString("0.##");
                            }
                        }
                    }

                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(labelRXLensAttenuation.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                if (double.TryParse(s, out double value))
                                    textBoxRXLensAttenuation.Text = value.ToString("0.##");
                            }
                        }
                    }

                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(labelRXDiameterOfLens.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                if (double.TryParse(s, out double value))
                                    textBoxRXDiameterOfLens.Text = value.ToString("0.##");
                            }
                        }
                    }

                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(labelRXDynamic.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                if (double.TryParse(s, out double value))
                                    textBoxRXDynamic.Text = value.ToString("0.##");
                            }
                        }
                    }

                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(labelRxAngleOfView.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                if (double.TryParse(s, out double value))
                                    textBoxRxAngleOfView.Text = value.ToString("0.##");
                            }
                        }
                    }

                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(labelPointingErrorAtt.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                if (double.TryParse(s, out double value))
                                    textBoxPointingErrorAtt.Text = value.ToString("0.##");
                            }
                        }
                    }

                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(labelVisibilityRange.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                if (double.TryParse(s, out double value))
                                    textBoxVisibilityRange.Text = value.ToString("0.##");
                            }
                        }
                    }

                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(labelRainRate.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                if (double.TryParse(s, out double value))
                                    textBoxRainRate.Text = value.ToString("0.##");
                            }
                        }
                    }

                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(labelSnowRate.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                if (double.TryParse(s, out double value))
                                    textBoxSnowRate.Text = value.ToString("0.##");
                            }
                        }
                    }

                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(labelRefractiveStructureParam.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                // This value is shown in exponent form with two decimals: 1.5E-14
                                // becomes 1.50E-014. The 0.## format used elsewhere would turn
                                // such a small number into 0.
                                if (double.TryParse(s, out double value))
                                    textBoxRefractiveStructureParam.Text = value.ToString("E2");
                            }
                        }
                    }

                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(label_Concentration.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                if (double.TryParse(s, out double value))
                                    textBox_Concentration.Text = value.ToString("0.##");
                            }
                        }
                    }

                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(label_Particle_radius.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                if (double.TryParse(s, out double value))
                                    textBox_Particle_radius.Text = value.ToString("0.##");
                            }
                        }
                    }
                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(label_Eavesdropper_Drx.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                if (double.TryParse(s, out double value))
                                    textBox_Eavesdropper_Drx.Text = value.ToString("0.##");
                            }
                        }
                    }
                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(label_Scattering_transmission.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                if (double.TryParse(s, out double value))
                                    textBox_Scattering_transmission.Text = value.ToString("0.##");
                            }
                        }
                    }
                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(label_Scattering_distance.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                if (double.TryParse(s, out double value))
                                    textBox_Scattering_distance.Text = value.ToString("0.##");
                            }
                        }
                    }

                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(labelEavesdropperAngle.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                if (double.TryParse(s, out double value))
                                    textBoxEavesdropperAngle.Text = value.ToString("0.##");
                            }
                        }
                    }

                    if ((s = sr.ReadLine()) != null)
                    {
                        // Only the text Offline changes the control. Any other saved mode leaves
                        // the map mode text as it was.
                        if (string.Compare("Map mode", s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                if (string.Compare(s, "Offline") == 0)
                                    textBoxMapMode.Text = "Offline";
                            }
                        }
                    }

                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare("MBTiles path", s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                // The path is taken as stored, with no check that the file exists.
                                // The constructor makes that check before building the offline
                                // provider.
                                mbTilesPath = s;
                            }
                        }
                    }
                    

                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(labelLatitudeLocal.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                // Coordinates keep up to six decimals, e.g. 49.19482549 becomes
                                // 49.194825, instead of the two used for most other fields.
                                if (double.TryParse(s, out double value))
                                    textBoxLatitudeLocal.Text = value.ToString("0.######");
                            }
                        }
                    }

                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(labelLongitudeLocal.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                if (double.TryParse(s, out double value))
                                    textBoxLongitudeLocal.Text = value.ToString("0.######");
                            }
                        }
                    }

                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(labelAltitudeLocal.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                if (double.TryParse(s, out double value))
                                    textBoxAltitudeLocal.Text = value.ToString("0.##");
                            }
                        }
                    }

                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(labelLatitudeRemote.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                if (double.TryParse(s, out double value))
                                    textBoxLatitudeRemote.Text = value.ToString("0.######");
                            }
                        }
                    }

                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(labelLongitudeRemote.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                if (double.TryParse(s, out double value))
                                    textBoxLongitudeRemote.Text = value.ToString("0.######");
                            }
                        }
                    }

                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(labelAltitudeRemote.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                if (double.TryParse(s, out double value))
                                    textBoxAltitudeRemote.Text = value.ToString("0.##");
                            }
                        }
                    }

                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(labelRemoteAngleOfView.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                if (double.TryParse(s, out double value))
                                    textBoxRemoteAngleOfView.Text = value.ToString("0.##");
                            }
                        }
                    }

                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(labelHalfWidthBeam.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                if (double.TryParse(s, out double value))
                                    textBoxHalfWidthBeam.Text = value.ToString("0.##");
                            }
                        }
                    }

                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(labelSafetyAngularWidthOfBeam.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                if (double.TryParse(s, out double value))
                                    textBoxSafetyAngularWidth1e.Text = value.ToString("0.##");
                            }
                        }
                    }

                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(labelFrequency.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                if (double.TryParse(s, out double value))
                                    textBoxFrequency.Text = value.ToString("0.##");
                            }
                        }
                    }

                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(labelDuty.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                if (double.TryParse(s, out double value))
                                    textBoxDuty.Text = value.ToString("0.##");
                            }
                        }
                    }

                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(labelMeasuredPowerCond1.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                if (double.TryParse(s, out double value))
                                    textBoxMeasuredPowerCond1.Text = value.ToString("0.##");
                            }
                        }
                    }

                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(labeMeasuredPowerCond3.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                if (double.TryParse(s, out double value))
                                    textBoxMeasuredPowerCond3.Text = value.ToString("0.##");
                            }
                        }
                    }

                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(labelLensDOfTrackingDev.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                if (double.TryParse(s, out double value))
                                    textBoxLensDOfTrackingDev.Text = value.ToString("0.##");
                            }
                        }
                    }

                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(labelLocationType.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                // The saved text must equal one of the four items exactly.
                                // Anything else leaves the selection unchanged, which is index 0
                                // when called from the constructor.
                                if (string.Compare(s, comboBoxLocationType.Items[0].ToString()) == 0)
                                    comboBoxLocationType.SelectedIndex = 0;
                                else if (string.Compare(s, comboBoxLocationType.Items[1].ToString()) == 0)
                                    comboBoxLocationType.SelectedIndex = 1;
                                else if (string.Compare(s, comboBoxLocationType.Items[2].ToString()) == 0)
                                    comboBoxLocationType.SelectedIndex = 2;
                                else if (string.Compare(s, comboBoxLocationType.Items[3].ToString()) == 0)
                                    comboBoxLocationType.SelectedIndex = 3;
                            }
                        }
                    }

                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(labelFsoIp.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                // Taken verbatim, with no parsing.
                                textBoxIpAddress.Text = s;
                            }
                        }
                    }

                    if ((s = sr.ReadLine()) != null)
                    {
                        if (string.Compare(labelFsoPort.Text, s) == 0)
                        {
                            if ((s = sr.ReadLine()) != null)
                            {
                                uint value;
                                // Accepts only a whole number that fits an unsigned 32-bit
                                // integer. A negative or fractional value such as -1 or 8080.5
                                // leaves the port box unchanged, and 0080 is normalised to 80.
                                if (uint.TryParse(s, out value))
                                    textBoxFsoPort.Text = value.ToString();
                            }
                        }
                    }

                    sr.Close();
                }
            }
        }
        /// <summary>
        /// Entry point of the splash thread. Application.Run gives the splash its own message loop
        /// on that thread and returns only when that loop ends.
        /// </summary>
        public void StartForm()
        {
            System.Windows.Forms.Application.Run(new SplashScreen());
        }

        /// <summary>
        /// Load button handler. All of the work is done in LoadCSVData.
        /// </summary>
        private void ButtonLoad_Click(object sender, EventArgs e)
        {
            LoadCSVData();
        }
    }
}
