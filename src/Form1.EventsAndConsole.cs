/*
 * Handles the main form's user events and runs a text console to a device reached over TCP. Map
 * handlers switch between the online Google map and an offline .mbtiles provider, place local or
 * remote points by double-click, and enable Refresh after any edit; side buttons bring one of five
 * panels to the front. Connecting opens a TcpClient, loads command and process lists, and starts a
 * timer whose ticks poll GET_ALL_INFO and copy the reply into status and coordinate boxes. Every
 * request goes through sendRecAsync, which holds serialSemaphore so that timer ticks, console
 * sends and mount moves do not interleave on the shared stream. fsoConnected gates the low-level
 * send and read helpers.
 */
using GeoTimeZone;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using Microsoft.Win32;
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace SIMFSO
{
    public partial class Form1 : Form
    {
        
#region SUN - these functions are responsible for sun orientation
/// <summary>
/// Redraws the year-wide border only when the newly selected date falls in a different year from
/// DateCheck; the curve for the selected day is redrawn on every change.
/// </summary>
private void MonthCalendarSun_DateChanged(object sender, DateRangeEventArgs e)
        {
            if ((DateCheck.Year != monthCalendarSun.SelectionStart.Date.Year))
            {
                SunDrawBorder();
            }
            SunDrawActualDayCurve();
            // Day, month and year are joined with dots and no zero padding, so the fifth day of
            // the third month shows as "5.3." followed by the year.
            textBoxSelectedDay.Text = monthCalendarSun.SelectionStart.Date.Day.ToString() + "." + monthCalendarSun.SelectionStart.Date.Month.ToString() + "." + monthCalendarSun.SelectionStart.Date.Year.ToString();
        }

#endregion SUN - these functions are responsible for sun orientation 

#region MAIN - these functions are responsible for getting the main map



/// <summary>
/// The box's own text holds the map mode, and each click flips it. Offline is entered directly only
/// when mbTilesPath points to an existing file; otherwise the user may pick a file, which is saved
/// and applied through a restart.
/// </summary>
private void textBoxMapMode_Click(object sender, EventArgs e)
{
    if (String.Compare(textBoxMapMode.Text, "Online") == 0)
    {
        if (System.IO.File.Exists(mbTilesPath))
        {
            textBoxMapMode.Text = "Offline";
            MainMap.MapProvider = offlineProvider;
            textBoxMapMode.ForeColor = Color.Red;
        }
        else
        {
                    string message = "Invalid path to .mbtiles map!\n\rBrowse for .mbtiles map - OK\n\rKeep using online map - CANCEL";
            string caption = "Invalid path to .mbtiles map!";
                    MessageBoxButtons buttons = MessageBoxButtons.OKCancel;
                    // Cancel is the default button, so pressing Enter keeps the online map.
                    DialogResult mbtilesResult = MessageBox.Show(message, caption, buttons, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                    if(mbtilesResult != DialogResult.Cancel)
            {
                OpenFileDialog file = new OpenFileDialog();
                file.Filter = "MBtiles files (*.mbtiles)|*.mbtiles";
                if (file.ShowDialog() == DialogResult.OK)
                {
                    // When a file is picked here, the text turns "Offline" but MapProvider is left
                    // as it is; the new path takes effect after saveConfig and
                    // Application.Restart.
                    mbTilesPath = file.FileName;

                    textBoxMapMode.Text = "Offline";
                    textBoxMapMode.ForeColor = Color.Red;
                            message = "MbTiles has been found! All data will be stored and application will be restarted.";
                            caption = "Successful import.";
                            buttons = MessageBoxButtons.OK;
                            mbtilesResult = MessageBox.Show(message, caption, buttons, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            if (mbtilesResult == DialogResult.OK)
                            {
                                saveConfig();
                                Application.Restart();
                            }
                }
            }
        }
    }
    else
    {
        textBoxMapMode.Text = "Online";
                // Going back online needs no check and sets the Google provider straight away.
                MainMap.MapProvider = GMap.NET.MapProviders.GMapProviders.GoogleMap;
        textBoxMapMode.ForeColor = Color.Green;
    }
}

/// <summary>
/// Unlike the mode toggle, this path stores any chosen .mbtiles file without checking it, then
/// saves the configuration and restarts so the path is picked up on start-up.
/// </summary>
private void buttonBrowseForMap_Click(object sender, EventArgs e)
{
    OpenFileDialog file = new OpenFileDialog();
    file.Filter = "MBtiles files (*.mbtiles)|*.mbtiles";
    if (file.ShowDialog() == DialogResult.OK)
    {
        mbTilesPath = file.FileName;
                string message = "MbTiles has been found! All data will be stored and application will be restarted.";
                string caption = "Successful import.";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult mbtilesResult = MessageBox.Show(message, caption, buttons, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (mbtilesResult == DialogResult.OK)
                {
                    saveConfig();
                    Application.Restart();
                }

            }
}

private void ButtonLoadMap_Click(object sender, EventArgs e)
{
    MainMap.Position = new GMap.NET.PointLatLng(Convert.ToDouble(textBoxLatitudeLocal.Text), Convert.ToDouble(textBoxLongitudeLocal.Text));
    showPoints();
            buttonRefresh.Enabled = true;
}

#region BEFORE ASSIGNING NEW COORDS - CHECK NUMBER OF VALUES
/// <summary>
/// Each of these coordinate handlers passes the key to NumericValuesInTextBox and then enables
/// Refresh, so any typing in a coordinate box lets the user run Compute again.
/// </summary>
private void Latitude1_KeyPress(object sender, KeyPressEventArgs e)
{
    NumericValuesInTextBox(sender, e);
            buttonRefresh.Enabled = true;
}

private void Longitude1_KeyPress(object sender, KeyPressEventArgs e)
{
    NumericValuesInTextBox(sender, e);
            buttonRefresh.Enabled = true;
}

private void Latitude2_KeyPress(object sender, KeyPressEventArgs e)
{
    NumericValuesInTextBox(sender, e);
            buttonRefresh.Enabled = true;
}

private void Longitude2_KeyPress(object sender, KeyPressEventArgs e)
{
    NumericValuesInTextBox(sender, e);
            buttonRefresh.Enabled = true;
}
#endregion

        private void ButtonExit_MouseClick(object sender, MouseEventArgs e)
        {
            // saveConfig runs before Close so the current settings are written even though the
            // form is about to go away.
            saveConfig();
            this.Close();
        }

        private void ButtonMinimize_MouseClick(object sender, MouseEventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Both radio buttons are set explicitly, so exactly one of local or remote is checked
        /// after the click and decides where the next double-click lands.
        /// </summary>
        private void RadioButtonPutTransmitter_MouseClick(object sender, MouseEventArgs e)
        {
            radioButtonPutLocal.Checked = true;
            radioButtonPutRemote.Checked = false;
            buttonRefresh.Enabled = true;
        }

        private void RadioButtonPutReceiver_MouseClick(object sender, MouseEventArgs e)
        {
            radioButtonPutRemote.Checked = true;
            radioButtonPutLocal.Checked = false;
            buttonRefresh.Enabled = true;
        }


        
        /// <summary>
        /// Only a left double-click places a point. The screen pixel is converted to latitude and
        /// longitude and written into the box pair chosen by the radio buttons; if neither is
        /// checked, the boxes stay as they are but the points are still redrawn.
        /// </summary>
        private void MainMap_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                var point = MainMap.FromLocalToLatLng(e.X, e.Y);
                double lat = point.Lat;
                double lng = point.Lng;

                if (radioButtonPutLocal.Checked)
                {
                    // "0.######" keeps at most six decimals and drops trailing zeros, so 14.400000
                    // becomes "14.4"; the current culture supplies the separator, matching the
                    // parse in ButtonLoadMap_Click.
                    textBoxLatitudeLocal.Text = lat.ToString("0.######");
                    textBoxLongitudeLocal.Text = lng.ToString("0.######");
                }
                else if (radioButtonPutRemote.Checked)
                {
                    textBoxLatitudeRemote.Text = lat.ToString("0.######");
                    textBoxLongitudeRemote.Text = lng.ToString("0.######");
                }

                showPoints();
                buttonRefresh.Enabled = true;
            }
        }

        /// <summary>
        /// Records the cursor offset inside the title panel at the moment of the press;
        /// PanelWindowControl_MouseMove uses it to keep the form at the same spot under the cursor
        /// while dragging.
        /// </summary>
        private void PanelWindowControl_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDown = true;
            mouseX = e.X;
            mouseY = e.Y;
        }

        private void PanelWindowControl_MouseUp(object sender, MouseEventArgs e)
        {
            mouseDown = false;
        }

        /// <summary>
        /// Turns on all five side-panel buttons; each panel switch calls this first and then turns
        /// off only its own button, so the active panel's button cannot be clicked again.
        /// </summary>
        private void enablePanelButtons()
        {
            button_location.Enabled = true;
            button_parameters.Enabled = true;
            button_safety.Enabled = true;
            button_sun.Enabled = true;
            button_console.Enabled = true;
        }

        /// <summary>
        /// Sets all five content panels to disabled in one step.
        /// </summary>
        private void disablePanels()
        {
            panelParametrs.Enabled = false;
            panelLocation.Enabled = false;
            panelSunOrientation.Enabled = false;
            panelSafety.Enabled = false;
            panelConsole.Enabled = false;
        }

        

        

        private void PanelWindowControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseDown)
            {
                // Places the form's top-left corner at the cursor position minus the grab offset,
                // so the form moves with the cursor by the same distance.
                SetDesktopLocation(Control.MousePosition.X - mouseX, Control.MousePosition.Y - mouseY);
            }
        }

        /// <summary>
        /// Same pattern as the coordinate boxes: the key goes through NumericValuesInTextBox and
        /// Refresh is enabled. The link-budget, weather and safety boxes below all follow it.
        /// </summary>
        private void TextBoxTransmitterPowerMW_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericValuesInTextBox(sender, e);
            buttonRefresh.Enabled = true;
        }

        private void TextBoxAttenuationDiodeLens_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericValuesInTextBox(sender, e);
            buttonRefresh.Enabled = true;
        }

        private void TextBoxTXLensAttenuation_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericValuesInTextBox(sender, e);
            buttonRefresh.Enabled = true;
        }

        private void TextBoxTXCoverGlassAtt_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericValuesInTextBox(sender, e);
            buttonRefresh.Enabled = true;
        }

        private void TextBoxTXDiameterOfLens_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericValuesInTextBox(sender, e);
            buttonRefresh.Enabled = true;
        }

        private void TextBoxTXAngularWidth_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericValuesInTextBox(sender, e);
            buttonRefresh.Enabled = true;
        }

        private void TextBoxRXLensAttenuation_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericValuesInTextBox(sender, e);
            buttonRefresh.Enabled = true;
        }

        private void TextBoxRXDiameterOfLens_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericValuesInTextBox(sender, e);
            buttonRefresh.Enabled = true;
        }

        private void TextBoxRXMinDetPower_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericValuesInTextBox(sender, e);
            buttonRefresh.Enabled = true;
        }

        private void TextBoxRXDynamic_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericValuesInTextBox(sender, e);
            buttonRefresh.Enabled = true;
        }

        private void TextBoxWavelength_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericValuesInTextBox(sender, e);
            buttonRefresh.Enabled = true;
        }

        private void TextBoxpointingErrorAtt_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericValuesInTextBox(sender, e);
            buttonRefresh.Enabled = true;
        }

        private void TextBoxBERMargin_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericValuesInTextBox(sender, e);
            buttonRefresh.Enabled = true;
        }

        private void TextBoxAngleOfViewTX_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericValuesInTextBox(sender, e);
            buttonRefresh.Enabled = true;
        }

        private void TextBoxAngleOfViewRX_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericValuesInTextBox(sender, e);
            buttonRefresh.Enabled = true;
        }

        private void TextBoxLensDOfTrackingDev_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericValuesInTextBox(sender, e);
            buttonRefresh.Enabled = true;
        }
    
        private void TextBoxMeasuredPowerCond1_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericValuesInTextBox(sender, e);
            buttonRefresh.Enabled = true;
        }

        private void TextBoxMeasuredPowerCond3_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericValuesInTextBox(sender, e);
            buttonRefresh.Enabled = true;
        }

        private void TextBoxDuty_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericValuesInTextBox(sender, e);
            buttonRefresh.Enabled = true;
        }

        private void TextBoxFrequency_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericValuesInTextBox(sender, e);
            buttonRefresh.Enabled = true;
        }

        private void TextBoxHalfWidthBeam_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericValuesInTextBox(sender, e);
            buttonRefresh.Enabled = true;
        }

        private void TextBoxAlpha_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericValuesInTextBox(sender, e);
            buttonRefresh.Enabled = true;
        }

        private void textBoxVisibilityRange_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericValuesInTextBox(sender, e);
            buttonRefresh.Enabled = true;
        }
    
        private void textBoxFogAttKruse_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericValuesInTextBox(sender, e);
            buttonRefresh.Enabled = true;
        }

        private void textBoxRainRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericValuesInTextBox(sender, e);
            buttonRefresh.Enabled = true;
        }

        


        #endregion MAIN - these functions are responsible for getting the main map

        #region General behaviour - these functions are responsible for general behaviour

        #region After switching the radiobuttons - enable "Refresh" button
        /// <summary>
        /// Clicking the red marker picture acts like the local radio button, so the icon and the
        /// radio button give the same result.
        /// </summary>
        private void pictureBoxRedMarker_Click(object sender, EventArgs e)
        {
            radioButtonPutLocal.Checked = true;
            radioButtonPutRemote.Checked = false;
            buttonRefresh.Enabled = true;
        }

        /// <summary>
        /// Clicking the remote picture acts like the remote radio button.
        /// </summary>
        private void pictureBoxRemote_Click(object sender, EventArgs e)
        {
            radioButtonPutRemote.Checked = true;
            radioButtonPutLocal.Checked = false;
            buttonRefresh.Enabled = true;
        }
        #endregion After switching the radiobuttons - enable "Refresh" button

        private void ButtonGenerateReport_Click(object sender, EventArgs e)
        {
            GenerateReportPDF();
        }

        /// <summary>
        /// Refresh is the only shown path that calls Compute; the edit handlers only enable this
        /// button.
        /// </summary>
        private void ButtonRefresh_Click(object sender, EventArgs e)
        {
            Compute();
        }

        private void textBoxSnowRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericValuesInTextBox(sender, e);
            buttonRefresh.Enabled = true;
        }

        /// <summary>
        /// All three overlay check boxes redraw through showPolygons.
        /// </summary>
        private void CheckBoxShowSightOfLine_MouseClick(object sender, MouseEventArgs e)
        {
            showPolygons();
        }
        private void CheckBoxShowNOHD_MouseClick(object sender, MouseEventArgs e)
        {
            showPolygons();
        }

        private void CheckBoxShowENOHD_MouseClick(object sender, MouseEventArgs e)
        {
            showPolygons();
        }

        
        #endregion General behaviour - these functions are responsible for general behaviour

        #region GRAPHICAL USER INTERFACE - these functions are responsible for panel switching
         
        /// <summary>
        /// Panel order in listPanel is parameters 0, location 1, sun 2, safety 3 and console 4; the
        /// arrow's y position (23, 64, 102, 145, 180) lines it up with the pressed button.
        /// </summary>
        private void button_location_Click(object sender, EventArgs e)
        {
            enablePanelButtons();
            pictureBox_Arrow.Location = new Point(40, 23);
            listPanel[1].BringToFront();
            button_location.Enabled = false;
        }

        private void button_parameters_Click(object sender, EventArgs e)
        {
            enablePanelButtons();
            pictureBox_Arrow.Location = new Point(40, 64);
            listPanel[0].BringToFront();
            button_parameters.Enabled = false;
        }

        private void button_sun_Click(object sender, EventArgs e)
        {
            enablePanelButtons();
            pictureBox_Arrow.Location = new Point(40, 102);
            listPanel[2].BringToFront();
            button_sun.Enabled = false;
        }

        private void button_safety_Click(object sender, EventArgs e)
        {
            enablePanelButtons();
            pictureBox_Arrow.Location = new Point(40, 145);
            listPanel[3].BringToFront();
            button_safety.Enabled = false;
        }

        private void button_console_Click(object sender, EventArgs e)
        {
            enablePanelButtons();
            pictureBox_Arrow.Location = new Point(40, 180);
            listPanel[4].BringToFront();
            button_console.Enabled = false;
        }
        
        private void panelParametrs_MouseEnter(object sender, EventArgs e)
        {
        }
        private void panelSafety_MouseEnter(object sender, EventArgs e)
        {
        }

        #endregion GRAPHICAL USER INTERFACE - these functions are responsible for panel switching

        /// <summary>
        /// Closes the TCP client and resets the console and every live status field to "N/A" with
        /// empty RSSI bars. Stopping timerReadInfo and clearing fsoConnected keep the periodic poll
        /// and the send and read helpers from touching the closed connection.
        /// </summary>
        private void disconnect()
        {
            tcpClient.Close();
            buttonConnect.Text = "Connect";
            richTextBoxConsoleWindow.SelectionColor = Color.Maroon;
            richTextBoxConsoleWindow.AppendText("\r\n\r\nDisconnected");
            buttonConnect.BackColor = Color.DodgerBlue;
            fsoConnected = false;
            groupBoxConsole.Enabled = false;
            timerReadInfo.Enabled = false;

            textBoxLocalLatitude.Text = "N/A";
            textBoxLocalLongitude.Text = "N/A";
            textBoxLocalAltitude.Text = "N/A";
            textBoxLocalBearing.Text = "N/A";
            textBoxLocalTilt.Text = "N/A";
            textBoxLocalRssi.Text = "N/A";
            progressBarLocalRssi.Value = 0;

            textBoxRemoteLatitude.Text = "N/A";
            textBoxRemoteLongitude.Text  = "N/A";
            textBoxRemoteAltitude.Text = "N/A";
            textBoxRemoteBearing.Text  = "N/A";
            textBoxRemoteTilt.Text = "N/A";
            textBoxRemoteRssi.Text = "N/A";
            progressBarRemoteRssi.Value = 0;
        }

        /// <summary>
        /// Toggles the link. When connected it disconnects; otherwise it opens the socket and runs
        /// three list requests in a fixed order before enabling the console. Any exception in the
        /// sequence, including a failed exchange, lands in the catch and leaves the UI in the
        /// disconnected state.
        /// </summary>
        private async void buttonConnect_Click(object sender, EventArgs e)
        {
            if (fsoConnected)
            {
                disconnect();
            }
            else
            {
                try
                {
                    // TcpClient connects in its constructor, so a wrong address or closed port
                    // throws here. IPAddress.Parse on the next lines also throws when the box
                    // holds a host name rather than a numeric address.
                    tcpClient = new TcpClient(textBoxIpAddress.Text, Convert.ToInt32(textBoxFsoPort.Text));
                    // Both the socket and the stream get LOCAL_CMD_TIMEOUT milliseconds, so
                    // sr.ReadLine in fsoRecResponse throws instead of blocking forever when no
                    // line arrives.
                    tcpClient.Client.ReceiveTimeout = LOCAL_CMD_TIMEOUT;
                    System.Net.IPAddress remote_ip = System.Net.IPAddress.Parse(textBoxIpAddress.Text);
                    remoteEndPoint = new System.Net.IPEndPoint(remote_ip, Convert.ToInt32(textBoxFsoPort.Text));
                    stream = tcpClient.GetStream();
                    sr = new StreamReader(stream);
                    sr.BaseStream.ReadTimeout = LOCAL_CMD_TIMEOUT;
                    // Must be set before the first sendRecAsync, because fsoSendCmd and
                    // fsoRecResponse do nothing unless fsoConnected is true.
                    fsoConnected = true;

                    // Load commands lists
                    Tuple<bool, string> response = await sendRecAsync("LIST_REQ_CMDS","", showPeriodicInfo, LOCAL_CMD_TIMEOUT);
                    if (response.Item1 == false)
                    {
                        throw (new Exception("connection failed!"));
                    }
                    // A reply such as "ACK LIST_REQ_CMDS A:B:C" becomes the items A, B and C.
                    // Empty pieces, for example from a trailing ':', are added as blank entries
                    // here, unlike the process list below.
                    String[] cmds_req = response.Item2.Replace("ACK LIST_REQ_CMDS ", String.Empty).Split(':');
                    comboBoxRequsetCommands.Items.Clear();
                    foreach (String cmd in cmds_req)
                        comboBoxRequsetCommands.Items.Add(cmd);

                    response = await sendRecAsync("LIST_RESP_CMDS", "", showPeriodicInfo, LOCAL_CMD_TIMEOUT);
                    if (response.Item1 == false) {
                        throw(new Exception("Connection failed!"));
                    }
                    String[] cmds_resp = response.Item2.Replace("ACK LIST_RESP_CMDS ", String.Empty).Split(':');
                    comboBoxResponseCommands.Items.Clear();
                    foreach (String cmd in cmds_resp)
                        comboBoxResponseCommands.Items.Add(cmd);

                    response = await sendRecAsync("LIST_PROCESSES", "", showPeriodicInfo, LOCAL_CMD_TIMEOUT);
                    if (response.Item1 == false)
                    {
                        throw (new Exception("Connection failed!"));
                    }
                    // Each process entry has the form "code=text". For example "1=IDLE ok:2=RUN"
                    // fills the dictionary with 1→"IDLE ok" and 2→"RUN". Empty pieces are skipped.
                    String[] processes = response.Item2.Replace("ACK LIST_PROCESSES ", String.Empty).Split(':');
                    comboBoxProcesses.Items.Clear();
                    processesDictionary.Clear();
                    foreach (String process in processes) {
                        if (process.Length != 0) {
                            String[] process_parsed = process.Split('=');
                            // UInt32.Parse throws on a non-numeric code, a missing '=' makes
                            // process_parsed[1] throw, and Dictionary.Add throws on a repeated
                            // code; each of these ends the connect as a failure.
                            processesDictionary.Add(UInt32.Parse(process_parsed[0]), process_parsed[1]);
                            comboBoxProcesses.Items.Add(process_parsed[1]);
                        }
                    }

                    // Setup and start timer checking status
                    timerReadInfo.Interval = Convert.ToInt32(numericUpDownPeriodicReadPeriod.Value) * GET_SEMAPHORE_TIMEOUT;
                    // The timer starts only if periodic reading was already switched on; otherwise
                    // buttonPeriodicRead starts it later.
                    if (periodicReadOn)
                    {
                        buttonPeriodicRead.BackColor = Color.OliveDrab;
                        timerReadInfo.Enabled = true;
                    }

                    // Enable console
                    groupBoxConsole.Enabled = true;
                    richTextBoxConsoleWindow.SelectionColor = Color.Green;
                    richTextBoxConsoleWindow.AppendText("\r\nConnected\r\n");
                    buttonConnect.BackColor = Color.OliveDrab;
                    buttonConnect.Text = "Connected";
                }
                catch
                {
                    // Each close has its own empty catch, so a missing or half-open stream or
                    // client does not stop the UI reset below.
                    try { stream.Close(); } catch { }
                    try { tcpClient.Close(); } catch { }
                    buttonConnect.Text = "Connect";
                    richTextBoxConsoleWindow.SelectionColor = Color.Maroon;
                    richTextBoxConsoleWindow.AppendText("\r\n\r\nDisconnected");
                    buttonConnect.BackColor = Color.DodgerBlue;
                    fsoConnected = false;

                    groupBoxConsole.Enabled = false;
                    timerReadInfo.Enabled = false;

                    textBoxLocalLatitude.Text = "N/A";
                    textBoxLocalLongitude.Text = "N/A";
                    textBoxLocalAltitude.Text = "N/A";
                    textBoxLocalBearing.Text = "N/A";
                    textBoxLocalTilt.Text = "N/A";
                    textBoxLocalRssi.Text = "N/A";
                    progressBarLocalRssi.Value = 0;

                    textBoxRemoteLatitude.Text = "N/A";
                    textBoxRemoteLongitude.Text = "N/A";
                    textBoxRemoteAltitude.Text = "N/A";
                    textBoxRemoteBearing.Text = "N/A";
                    textBoxRemoteTilt.Text = "N/A";
                    textBoxRemoteRssi.Text = "N/A";
                    progressBarRemoteRssi.Value = 0;

                    richTextBoxConsoleWindow.SelectionColor = Color.Red;
                    richTextBoxConsoleWindow.AppendText("\r\nCould not connect!!!");
                    // Releases only a semaphore that a failed exchange of this Connect still holds.
                    if (serialSemaphore.CurrentCount == 0) serialSemaphore.Release();
                }
            }
        }

        /// <summary>
        /// Sends cmd as ASCII bytes with no terminator added; characters outside ASCII are replaced
        /// by '?'. It returns false only when the write throws and returns true when not connected,
        /// without writing anything.
        /// </summary>
        private bool fsoSendCmd(String cmd, int timeout)
        {
            if (fsoConnected)
            {
                try {
                    // Drops any lines already buffered in the reader, so an old reply left from an
                    // earlier exchange is not read as the answer to this one.
                    sr.DiscardBufferedData();
                    byte[] cmdBytes = Encoding.ASCII.GetBytes(cmd);
                    stream.Write(cmdBytes, 0, cmdBytes.Length);
                }
                catch
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Reads one line and turns each "&lt;nl&gt;" marker back into a newline, so replies of
        /// several lines travel as one line. A read timeout, a closed stream (ReadLine gives null,
        /// so the Length access throws) or no connection all give (false, "").
        /// </summary>
        private Tuple<bool, String> fsoRecResponse()
        {
            if (fsoConnected)
            {
                try {
                    String ret = sr.ReadLine();
                    if(ret.Length > 0) ret = ret.Replace("<nl>", "\n");
                    return new Tuple<bool, string>( true, ret);
                }
                catch {
                    return new Tuple<bool, string>(false, "");
                }
            }
            else return new Tuple<bool, string>(false, "");
        }

        /// <summary>
        /// Sends the console bar's text, prefixed with "REMOTE " when toRemote is set. As an async
        /// void method it is fired and not awaited, so the caller returns before the reply arrives.
        /// </summary>
        private async void consoleSendRecAsync(int timeout, bool toRemote)
        {
            String stringToSend = textBoxConsoleCommandBar.Text;
            if (toRemote) stringToSend = "REMOTE " + stringToSend;
            await sendRecAsync(stringToSend, "", true, timeout);
        }

        /// <summary>
        /// Performs one request–reply exchange and returns (true, payload) only when a reply
        /// carrying the same packet number arrives. If serialSemaphore cannot be taken within
        /// GET_SEMAPHORE_TIMEOUT milliseconds, nothing is sent and (false, "") is returned.
        /// </summary>
        private async Task<Tuple<bool, String>> sendRecAsync(String msg, String suffix, bool showInConsole, int timeout)
        {
            if (await serialSemaphore.WaitAsync(GET_SEMAPHORE_TIMEOUT))
            {
                stream.Flush();
                Color sendColor = Color.DarkSlateBlue;
                Color recColor = Color.SeaGreen;
                if (showInConsole)
                {
                    richTextBoxConsoleWindow.SelectionColor = sendColor;
                    richTextBoxConsoleWindow.AppendText("\r\nSent  " + suffix + " > " + msg);
                }

                // Send request
                packet_number++;
                // Requests are framed as "number#message". For example, with packet_number at 41
                // the increment gives 42 and the device is sent "42#GET_ALL_INFO"; a reply "42#ACK
                // GET_ALL_INFO …" returns "ACK GET_ALL_INFO …".
                String packet = packet_number.ToString() + '#' + msg;
                bool ret_send = fsoSendCmd(packet, timeout);
                if (!ret_send) {
                    richTextBoxConsoleWindow.AppendText("\r\nThe connection has been lost!");
                    // A failed write tears the link down with disconnect and still releases the
                    // semaphore, so later callers are not blocked.
                    disconnect();
                    serialSemaphore.Release();
                    return new Tuple<bool, string>(false, "");
                }

                // Read response
                Tuple<bool, String> response = new Tuple<bool, string>(false, "");

                var currentDate = DateTime.Now;
                do
                {
                    // The blocking ReadLine runs on a pool thread so the UI stays responsive; the
                    // await resumes on the UI thread, so the console box can be updated after it.
                    Tuple<bool, String> response_raw = await Task<Tuple<bool, String>>.Run(() => fsoRecResponse());
                    if (response_raw.Item1)
                    {
                        // A line without exactly one '#', or with another packet's number, is
                        // skipped and the next line is read. A matching reply, a failed read or
                        // 3 s of such lines end the loop.
                        var args = response_raw.Item2.Split('#');
                        if (args.Length == 2)
                        {
                            // Convert.ToByte parses the reply's number, so only numbers from 0 to
                            // 255 can be compared; a reply whose payload itself contains '#'
                            // splits into more than two parts and is skipped.
                            if (Convert.ToByte(args[0]) == packet_number)
                            {
                                response = new Tuple<bool, string>(true, args[1]);
                                if (showInConsole) {
                                    richTextBoxConsoleWindow.SelectionColor = recColor;
                                    richTextBoxConsoleWindow.AppendText("\r\nRec   " + suffix + " < " + args[1]);
                                }
                                break;
                            }
                        }
                    }
                    else
                    {
                        if (showInConsole)
                        {
                            richTextBoxConsoleWindow.SelectionColor = Color.Red;
                            richTextBoxConsoleWindow.AppendText("\r\nRec   " + suffix + " < NO RESPONSE!!!");
                        }
                        break;
                    }
                } while ((DateTime.Now.Ticks - currentDate.Ticks) < LOCAL_CMD_TIMEOUT * TimeSpan.TicksPerMillisecond);

                // Reached after a match, a failed read or the loop's time limit; the semaphore is
                // released here so the next exchange can start.
                stream.Flush();
                serialSemaphore.Release();
                return response;
            }
            return new Tuple<bool, string>(false, "");
        }

        /// <summary>
        /// The Send button and Enter in the command bar both send the bar's text to the local side,
        /// with toRemote false.
        /// </summary>
        private void buttonConsoleSend_Click(object sender, EventArgs e)
        {
            consoleSendRecAsync(REMOTE_CMD_TIMEOUT, false);
        }

        private void buttonConsoleClear_Click(object sender, EventArgs e)
        {
            richTextBoxConsoleWindow.Clear();
        }
        
        /// <summary>
        /// Looks up a process code from the list loaded at connect time and returns only the first
        /// word of its text, so 1→"IDLE ok" gives "IDLE". An unknown code such as 7 gives
        /// "UNKNOWN7".
        /// </summary>
        private String getProcessState(UInt32 state)
        {
            String state_str = "";
            if (processesDictionary.TryGetValue(state, out state_str))
            {
                var args = state_str.Split(' ');
                return args[0];
            }
            else
                return "UNKNOWN" + Convert.ToString(state);
        }

        /// <summary>
        /// Only bit 0 of the state word is tested: 0 gives "IDLE" and 1 gives "MOVING".
        /// </summary>
        private String getMountState(UInt32 state)
        {
            switch (state & 1)
            {
                case 0:
                    return "IDLE";
                case 1:
                    return "MOVING";
                default:
                    return "UNKNOWN";
            }
        }

        /// <summary>
        /// One poll of both ends. The reply must split on spaces into exactly 16 words: "ACK", the
        /// command name and 14 fields. Any other count leaves all boxes unchanged.
        /// </summary>
        private async void timerReadInfo_Tick(object sender, EventArgs e)
        {
            // Stop immediately new similar callback
            timerReadInfo.Enabled = false;

            if (fsoConnected)
            {
                Tuple<bool, String> response = await sendRecAsync("GET_ALL_INFO", "(periodic)", showPeriodicInfo, LOCAL_CMD_TIMEOUT);
                if (response.Item1)
                {
                    String[] args = response.Item2.Split(' ');
                    if (args.Length == 16)
                    {
                        // Remove ACK and command name
                        args = args.Skip(1).ToArray();
                        // After the two skips, fields 0–6 describe the local side (latitude,
                        // longitude, altitude, bearing, tilt, RSSI, state) and 7–13 describe the
                        // remote side in the same order.
                        args = args.Skip(1).ToArray();

                        // Pass LOCAL stuff to TextBoxes
                        textBoxLocalLatitude.Text = args[0];
                        textBoxLocalLongitude.Text = args[1];
                        textBoxLocalAltitude.Text = args[2];
                        textBoxLocalBearing.Text = args[3];
                        textBoxLocalTilt.Text = args[4];
                        textBoxLocalRssi.Text = args[5];
                        // RSSI is shifted by 80 so that -80 maps to 0. For example, "-62.4" gives
                        // floor(17.6) = 17. Values beyond the bar's range stop at its ends.
                        progressBarLocalRssi.Value = Math.Max(progressBarLocalRssi.Minimum, Math.Min(progressBarLocalRssi.Maximum, Convert.ToInt32(Math.Floor(Convert.ToDouble(args[5]) + 80))));

                        // The state word packs bit 0 as the mount flag and bits 1–6 as the process
                        // code. For example, 389 gives (389 >> 1) & 63 = 2 as the process code and
                        // 389 & 1 = 1, shown as "MOVING"; bits 7 and 8 are tested further down.
                        UInt32 localState = Convert.ToUInt32(args[6]);
                        textBoxLocalProcessState.Text = getProcessState((localState >> 1) & 63);
                        textBoxLocalMountState.Text = getMountState(localState);

                        // Pass REMOTE stuff to TextBoxes
                        textBoxRemoteLatitude.Text = args[7];
                        textBoxRemoteLongitude.Text = args[8];
                        textBoxRemoteAltitude.Text = args[9];
                        textBoxRemoteBearing.Text = args[10];
                        textBoxRemoteTilt.Text = args[11];
                        textBoxRemoteRssi.Text = args[12];
                        progressBarRemoteRssi.Value = Math.Max(progressBarRemoteRssi.Minimum, Math.Min(progressBarRemoteRssi.Maximum, Convert.ToInt32(Math.Floor(Convert.ToDouble(args[12]) + 80))));

                        UInt32 remoteState = Convert.ToUInt32(args[13]);
                        textBoxRemoteProcessState.Text = getProcessState((remoteState >> 1) & 63);
                        textBoxRemoteMountState.Text = getMountState(remoteState);

                        // The polled positions are also copied into the map coordinate boxes that
                        // ButtonLoadMap_Click reads, so a later load centres the map on the live
                        // device position.
                        textBoxLatitudeLocal.Text = args[0];
                        textBoxLongitudeLocal.Text = args[1];
                        textBoxAltitudeLocal.Text = args[2];

                        textBoxLatitudeRemote.Text = args[7];
                        textBoxLongitudeRemote.Text = args[8];
                        textBoxAltitudeRemote.Text = args[9];

                        // Communication on air
                        if (((localState >> 7) & 1) == 1 && ((localState >> 8) & 1) == 1)
                        {
                            await sendRecAsync("REMOTE_GET_RESPONSE", "(remote)", true, LOCAL_CMD_TIMEOUT);
                        }
                    }
                }
            }

            // Enable timer again if needed
            if (periodicReadOn) {
                timerReadInfo.Enabled = true;
            }
        }

        /// <summary>
        /// Toggles whether the periodic and connect-time exchanges are echoed to the console; the
        /// button colour shows the state, OliveDrab for on and DodgerBlue for off.
        /// </summary>
        private void buttonShowPeriodicRead_Click(object sender, EventArgs e)
        {
            if (showPeriodicInfo) {
                showPeriodicInfo = false;
                buttonShowPeriodicRead.BackColor = Color.DodgerBlue;
            }
            else
            {
                showPeriodicInfo = true;
                buttonShowPeriodicRead.BackColor = Color.OliveDrab;
            }
        }

        /// <summary>
        /// Switches periodic polling; periodicReadOn is also what timerReadInfo_Tick checks before
        /// turning itself back on and what buttonConnect_Click checks before starting the timer.
        /// </summary>
        private void buttonPeriodicRead_Click(object sender, EventArgs e)
        {
            if (periodicReadOn) {
                timerReadInfo.Enabled = false;
                periodicReadOn = false;
                buttonPeriodicRead.BackColor = Color.DodgerBlue;
            }
            else {
                timerReadInfo.Enabled = true;
                periodicReadOn = true;
                buttonPeriodicRead.BackColor = Color.OliveDrab;
            }
        }

        private void numericUpDownPeriodicReadPeriod_ValueChanged(object sender, EventArgs e)
        {
            // The interval is the period box's value multiplied by GET_SEMAPHORE_TIMEOUT, the same
            // constant that limits the wait for the semaphore in sendRecAsync, and it is computed
            // the same way when connecting.
            timerReadInfo.Interval = Convert.ToInt32(numericUpDownPeriodicReadPeriod.Value) * GET_SEMAPHORE_TIMEOUT;
        }

        private void textBoxConsoleCommandBar_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void textBoxConsoleCommandBar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                consoleSendRecAsync(REMOTE_CMD_TIMEOUT, false);
                // SuppressKeyPress keeps the Enter key from also reaching the text box as a
                // character after the command has been sent.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Sends MOV_REL_AZM_ALT with the step in the last field and 0 in the middle field; Down
        /// sends the same step with a minus sign. The step's text comes from the decimal value
        /// formatted with the current culture.
        /// </summary>
        private async void buttonLocalMoveUp_Click(object sender, EventArgs e)
        {
            await sendRecAsync($"MOV_REL_AZM_ALT 1 0 {numericUpDownLocalStep.Value}", "", true, LOCAL_CMD_TIMEOUT);
        }

        private async void buttonLocalMoveDown_Click(object sender, EventArgs e)
        {
            await sendRecAsync($"MOV_REL_AZM_ALT 1 0 -{numericUpDownLocalStep.Value}", "", true, LOCAL_CMD_TIMEOUT);
        }

        /// <summary>
        /// Left puts the negated step in the middle field and 0 in the last field, the reverse of
        /// the Up and Down layout.
        /// </summary>
        private async void buttonLocalMoveLeft_Click(object sender, EventArgs e)
        {
            await sendRecAsync($"MOV_REL_AZM_ALT 1 -{numericUpDownLocalStep.Value} 0", "", true, LOCAL_CMD_TIMEOUT);
        }

        
    }//class Form1 : Form end
}//namespace end
