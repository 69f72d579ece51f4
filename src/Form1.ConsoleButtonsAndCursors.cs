/*
 * Wires the main form's buttons, combo boxes, check boxes and cursor date pickers to actions. Most
 * buttons build a text command and await sendRecAsync with it, passing the local or remote timeout
 * constant; each remote variant is the local command with a REMOTE prefix. The console combo boxes
 * only fill the command bar text, which consoleSendRecAsync sends later. The sun profile check
 * boxes and both cursor pickers end in SunDrawHours, and each picker keeps its previous value in a
 * field so a minute roll-over can carry into the hour.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Net.Sockets;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using VectorTileRenderer;
using GMap.NET.MapProviders;
using iText.Kernel.Pdf;
using RectangleF = System.Drawing.RectangleF;
using System.Windows.Forms.DataVisualization.Charting;
using GeoTimeZone;
using Point = System.Drawing.Point;
using Timer = System.Windows.Forms.Timer;
using Cursor = System.Windows.Forms.Cursor;

namespace SIMFSO
{ 
    public partial class Form1 : Form
    {
        #region Public section of TCP buildin function

        #region Send and receive task buildin functions

        /// <summary>
        /// Moves the local unit by one step. The step from numericUpDownLocalStep goes into the
        /// second numeric field of MOV_REL_AZM_ALT, and the third field stays 0.
        /// </summary>
        private async void buttonLocalMoveRight_Click(object sender, EventArgs e)
        {
            // With a step of 2 the command sent is "MOV_REL_AZM_ALT 1 2 0".
            await sendRecAsync(string.Format("MOV_REL_AZM_ALT 1 {0} 0", numericUpDownLocalStep.Value), "", true, LOCAL_CMD_TIMEOUT);
        }


        /// <summary>
        /// The remote move handlers differ only in which field gets the step and its sign. Up and
        /// down use the third field, and left and right use the second.
        /// </summary>
        private async void buttonRemoteMoveUp_Click(object sender, EventArgs e)
        {
            // With a remote step of 3 this sends "REMOTE MOV_REL_AZM_ALT 1 0 3".
            await sendRecAsync(string.Format("REMOTE MOV_REL_AZM_ALT 1 0 {0}", numericUpDownRemoteStep.Value), "", true, REMOTE_CMD_TIMEOUT);
        }

        private async void buttonRemoteMoveDown_Click(object sender, EventArgs e)
        {
            // The minus sign is written into the format string, so a step of 3 gives "-3" in the
            // third field.
            await sendRecAsync(string.Format("REMOTE MOV_REL_AZM_ALT 1 0 -{0}", numericUpDownRemoteStep.Value), "", true, REMOTE_CMD_TIMEOUT);
        }

        private async void buttonRemoteMoveLeft_Click(object sender, EventArgs e)
        {
            // Left puts the negated step in the second field, for example "REMOTE MOV_REL_AZM_ALT
            // 1 -3 0".
            await sendRecAsync(string.Format("REMOTE MOV_REL_AZM_ALT 1 -{0} 0", numericUpDownRemoteStep.Value), "", true, REMOTE_CMD_TIMEOUT);
        }

        private async void buttonRemoteMoveRight_Click(object sender, EventArgs e)
        {
            await sendRecAsync(string.Format("REMOTE MOV_REL_AZM_ALT 1 {0} 0", numericUpDownRemoteStep.Value), "", true, REMOTE_CMD_TIMEOUT);
        }

        /// <summary>
        /// Each process button sends a fixed RUN_PROCESS name with no arguments. The remote
        /// versions below send the same names with the REMOTE prefix and the remote timeout.
        /// </summary>
        private async void buttonLocalPointByCompass_Click(object sender, EventArgs e)
        {
            await sendRecAsync("RUN_PROCESS POINT_CMPS", "", true, LOCAL_CMD_TIMEOUT);
        }

        private async void buttonLocal4qCoarse_Click(object sender, EventArgs e)
        {
            await sendRecAsync("RUN_PROCESS SCAN_4Q_COARSE", "", true, LOCAL_CMD_TIMEOUT);
        }

        private async void buttonLocal4qScanFine_Click(object sender, EventArgs e)
        {
            await sendRecAsync("RUN_PROCESS SCAN_4Q_FINE", "", true, LOCAL_CMD_TIMEOUT);
        }

        private async void buttonLocalPointBy4q_Click(object sender, EventArgs e)
        {
            await sendRecAsync("RUN_PROCESS POINT_4Q", "", true, LOCAL_CMD_TIMEOUT);
        }

        private async void buttonLocalTracking_Click(object sender, EventArgs e)
        {
            await sendRecAsync("RUN_PROCESS POINT_TRACK", "", true, LOCAL_CMD_TIMEOUT);
        }

        private async void buttonLocalApt_Click(object sender, EventArgs e)
        {
            await sendRecAsync("RUN_PROCESS APT", "", true, LOCAL_CMD_TIMEOUT);
        }

        private async void buttonRemotePointByCompass_Click(object sender, EventArgs e)
        {
            await sendRecAsync("REMOTE RUN_PROCESS POINT_CMPS", "", true, REMOTE_CMD_TIMEOUT);
        }

        private async void buttonRemote4qScanCoarse_Click(object sender, EventArgs e)
        {
            await sendRecAsync("REMOTE RUN_PROCESS SCAN_4Q_COARSE", "", true, REMOTE_CMD_TIMEOUT);
        }

        private async void buttonRemote4qScanFine_Click(object sender, EventArgs e)
        {
            await sendRecAsync("REMOTE RUN_PROCESS SCAN_4Q_FINE", "", true, REMOTE_CMD_TIMEOUT);
        }

        private async void buttonRemotePointBy4q_Click(object sender, EventArgs e)
        {
            await sendRecAsync("REMOTE RUN_PROCESS POINT_4Q", "", true, REMOTE_CMD_TIMEOUT);
        }

        private async void buttonRemoteTracking_Click(object sender, EventArgs e)
        {
            await sendRecAsync("REMOTE RUN_PROCESS POINT_TRACK", "", true, REMOTE_CMD_TIMEOUT);
        }

        private async void buttonRemoteApt_Click(object sender, EventArgs e)
        {
            await sendRecAsync("REMOTE RUN_PROCESS APT", "", true, REMOTE_CMD_TIMEOUT);
        }

        /// <summary>
        /// This method maximize the main form window.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonMaximize_Click(object sender, EventArgs e)
        {
            // Any state other than Normal, including Minimized, falls to the else branch and
            // restores the window to Normal.
            if (WindowState == FormWindowState.Normal)
            {
                WindowState = FormWindowState.Maximized;
            }
            else
            {
                WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// STOP is sent as a process name, through the same RUN_PROCESS command that starts the
        /// processes above.
        /// </summary>
        private async void buttonLocalStopProcess_Click(object sender, EventArgs e)
        {
            await sendRecAsync("RUN_PROCESS STOP", "", true, LOCAL_CMD_TIMEOUT);
        }

        private async void buttonRemoteStopProcess_Click(object sender, EventArgs e)
        {
            await sendRecAsync("REMOTE RUN_PROCESS STOP", "", true, REMOTE_CMD_TIMEOUT);
        }

        /// <summary>
        /// RESET_CONTEXT is sent on its own, without the RUN_PROCESS prefix.
        /// </summary>
        private async void buttonLocalResetContext_Click(object sender, EventArgs e)
        {
            await sendRecAsync("RESET_CONTEXT", "", true, LOCAL_CMD_TIMEOUT);
        }

        private async void buttonRemoteResetContext_Click(object sender, EventArgs e)
        {
            await sendRecAsync("REMOTE RESET_CONTEXT", "", true, REMOTE_CMD_TIMEOUT);
        }


        #endregion

        #region Console functions

        /// <summary>
        /// Choosing an entry replaces the whole command bar text with that entry, so anything typed
        /// there before is lost.
        /// </summary>
        private void comboBoxRequsetCommands_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxConsoleCommandBar.Text = comboBoxRequsetCommands.Text;
        }

        /// <summary>
        /// Response entries are prefixed with "ACK ", so selecting X puts "ACK X" in the command
        /// bar.
        /// </summary>
        private void comboBoxResponseCommands_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxConsoleCommandBar.Text = "ACK " + comboBoxResponseCommands.Text;
        }

        /// <summary>
        /// Process entries are prefixed with "RUN_PROCESS ", which gives the same text the process
        /// buttons send.
        /// </summary>
        private void comboBoxProcesses_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxConsoleCommandBar.Text = "RUN_PROCESS " + comboBoxProcesses.Text;
        }

        /// <summary>
        /// Sends whatever the command bar holds, using the remote timeout. This call is not
        /// awaited, so the handler returns before the exchange finishes.
        /// </summary>
        private void buttonConsoleSendRemote_Click(object sender, EventArgs e)
        {
            consoleSendRecAsync(REMOTE_CMD_TIMEOUT, true);
        }

        #endregion

        #region Sun elevation profile buildin functions 

        /// <summary>
        /// These handlers use MouseClick, so only a mouse click triggers a redraw. Setting Checked
        /// from code does not call SunDrawHours.
        /// </summary>
        private void checkBoxShowCursors_MouseClick(object sender, MouseEventArgs e)
        {
            SunDrawHours();
        }

        private void checkBoxHoursToHighest_MouseClick(object sender, MouseEventArgs e)
        {
            SunDrawHours();
        }

        private void checkBoxHoursToLowest_MouseClick(object sender, MouseEventArgs e)
        {
            SunDrawHours();
        }

        private void checkBoxShowTime_MouseClick(object sender, MouseEventArgs e)
        {
            SunDrawHours();
        }
        #endregion

        #region Set cursors

        /// <summary>
        /// Carries a minute roll-over into the hour. For example, if the last value was 10:55 and
        /// the minute spins to 10:02, the value becomes 11:02. If the last value was 11:05 and the
        /// minute drops to 11:50, the value becomes 10:50.
        /// </summary>
        private void dateTimePickerCursor1_ValueChanged(object sender, EventArgs e)
        {
            // The handler is detached first because setting Value below would raise ValueChanged
            // again and re-enter this method.
            dateTimePickerCursor1.ValueChanged -= this.dateTimePickerCursor1_ValueChanged;
            // Only a jump between the 40–59 band and the 0–20 band counts as a wrap. A change such
            // as 30 to 10 changes only the minute.
            if (cursorC1LastVal.Minute <= 59 &&
                cursorC1LastVal.Minute >= 40 && dateTimePickerCursor1.Value.Minute >= 0 &&
                dateTimePickerCursor1.Value.Minute <= 20)
                dateTimePickerCursor1.Value = dateTimePickerCursor1.Value.AddHours(1);
            else if (cursorC1LastVal.Minute >= 0 &&
                cursorC1LastVal.Minute <= 20 && dateTimePickerCursor1.Value.Minute <= 59 &&
                dateTimePickerCursor1.Value.Minute >= 40)
                dateTimePickerCursor1.Value = dateTimePickerCursor1.Value.AddHours(-1);
            // The adjusted value is stored, not the raw one, so the next comparison starts from
            // the corrected hour.
            cursorC1LastVal = dateTimePickerCursor1.Value;
            SunDrawHours();
            // Reattaching at the end restores normal handling for the user's next change.
            dateTimePickerCursor1.ValueChanged += this.dateTimePickerCursor1_ValueChanged;
        }

        /// <summary>
        /// Same roll-over logic as cursor 1, using its own last-value field, so each cursor tracks
        /// its wraps separately.
        /// </summary>
        private void dateTimePickerCursor2_ValueChanged(object sender, EventArgs e)
        {
            dateTimePickerCursor2.ValueChanged -= this.dateTimePickerCursor2_ValueChanged;
            if (cursorC2LastVal.Minute <= 59 &&
               cursorC2LastVal.Minute >= 40 && dateTimePickerCursor2.Value.Minute >= 0 &&
               dateTimePickerCursor2.Value.Minute <= 20)
                dateTimePickerCursor2.Value = dateTimePickerCursor2.Value.AddHours(1);
            else if (cursorC2LastVal.Minute >= 0 &&
                cursorC2LastVal.Minute <= 20 && dateTimePickerCursor2.Value.Minute <= 59 &&
                dateTimePickerCursor2.Value.Minute >= 40)
                dateTimePickerCursor2.Value = dateTimePickerCursor2.Value.AddHours(-1);
            cursorC2LastVal = dateTimePickerCursor2.Value;
            SunDrawHours();
            dateTimePickerCursor2.ValueChanged += this.dateTimePickerCursor2_ValueChanged;
        }
        #endregion

        #region Another buildin functions

        /// <summary>
        /// This method display info about project for the user.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonInfo_Click(object sender, EventArgs e)
        {
            // A fixed information text shown to the user. It is not built from any runtime data.
            string message = "The SIMFSO program was created with the support of project no. VI20192022173, Robust System of Optical Wireless Communication, Ministry of the Interior of the Czech Republic – Security research program of the Czech Republic in the years 2015-2022 (BV III/1-VS)";
            string caption = "SIMFSO info";
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            // Shows a modal box with one OK button and the information icon. The call blocks until
            // the user closes it.
            DialogResult result = MessageBox.Show(message, caption, buttons, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.OK)
            {

            }
        }

        #endregion


        #endregion

        /// <summary>
        /// Disposes the components container only on an explicit dispose, not when called from a
        /// finalizer, and then lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components can be null when the form holds no components that need disposal, so the
            // check avoids a null call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs in both cases so the window handle and child controls are always
            // released.
            base.Dispose(disposing);
        }
    }
}
