/*
 * Lays out and wires three areas of Form1: a console panel (groupBox6), a local fixture control
 * panel (groupBox4) and the left-hand side menu (panel_Menu), plus the remote direction buttons, a
 * timer and a tooltip. It only sets appearance, position, size and tab order, and attaches Click,
 * KeyDown, SelectedIndexChanged, ValueChanged and Tick handlers, so what each control actually
 * does lives in those handlers. Every control is a field of the partial Form1 class and must
 * already be constructed when this method runs, or the first property assignment on it throws
 * NullReferenceException. Child locations are relative to their container, so moving a group box
 * moves its contents.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Net.NetworkInformation;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using iText.Layout;
using iText.Layout.Element;
using iText.Layout.Properties;
using iText.Kernel.Pdf;
using System.ComponentModel;

using SIMFSO.MapFunctions;
using GeoTimeZone;
using TimeZoneConverter;


namespace SIMFSO
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Sets up the console and local fixture controls; periodic read is at least 2 seconds
        /// (default 3), and local step runs 0–180 in 0.1 steps.
        /// </summary>
        private void InitializeConsoleAndMenuControls()
        {
            // Attaches the Up handler for the remote direction buttons. Remote Up, Left, Right and
            // Down form a cross: Right sits at (155,248) and Down at (96,273), directly below the
            // column that holds Up.
            this.buttonRemoteMoveUp.Click += new System.EventHandler(this.buttonRemoteMoveUp_Click);
            // Remote Right uses the shared blue flat style seen on most action buttons here:
            // DodgerBlue fill, white bold Arial 9 text, FlatStyle.Flat. UseVisualStyleBackColor is
            // set to false further down, otherwise the visual style would paint over BackColor.
            this.buttonRemoteMoveRight.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonRemoteMoveRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemoteMoveRight.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonRemoteMoveRight.ForeColor = System.Drawing.Color.White;
            // At x 155 and width 50 this button spans 155–205, to the right of the cross centre.
            // Its y of 248 is one pixel below the local Right button's 247, so the two crosses do
            // not line up exactly.
            this.buttonRemoteMoveRight.Location = new System.Drawing.Point(155, 248);
            this.buttonRemoteMoveRight.Name = "buttonRemoteMoveRight";
            this.buttonRemoteMoveRight.Size = new System.Drawing.Size(50, 24);
            this.buttonRemoteMoveRight.TabIndex = 49;
            this.buttonRemoteMoveRight.Text = "Right";
            this.buttonRemoteMoveRight.UseVisualStyleBackColor = false;
            // Each direction button gets its own Click handler rather than one shared handler, so
            // a direction is identified by which handler runs and not by inspecting the sender.
            this.buttonRemoteMoveRight.Click += new System.EventHandler(this.buttonRemoteMoveRight_Click);
            // Remote Down forms the bottom arm of the cross and is styled the same as the other
            // arms.
            this.buttonRemoteMoveDown.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonRemoteMoveDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemoteMoveDown.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonRemoteMoveDown.ForeColor = System.Drawing.Color.White;
            // y 273 is 25 pixels below the Right arm at 248, which is the row height (24) plus a
            // 1-pixel gap. Keeping that pitch leaves room for a middle row between the vertical
            // arms.
            this.buttonRemoteMoveDown.Location = new System.Drawing.Point(96, 273);
            this.buttonRemoteMoveDown.Name = "buttonRemoteMoveDown";
            this.buttonRemoteMoveDown.Size = new System.Drawing.Size(50, 24);
            this.buttonRemoteMoveDown.TabIndex = 47;
            this.buttonRemoteMoveDown.Text = "Down";
            this.buttonRemoteMoveDown.UseVisualStyleBackColor = false;
            this.buttonRemoteMoveDown.Click += new System.EventHandler(this.buttonRemoteMoveDown_Click);

            //****************************************************
            //CONSOLE
            //****************************************************
            this.groupBox6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            // Controls added earlier sit higher in the WinForms z-order, so if any of these
            // overlap, buttonConsoleSendRemote is drawn on top and buttonConsoleSend at the
            // bottom. Adding a control here is what makes it visible inside the group box; setting
            // its properties alone does not.
            this.groupBox6.Controls.Add(this.buttonConsoleSendRemote);
            this.groupBox6.Controls.Add(this.labelProcesses);
            this.groupBox6.Controls.Add(this.comboBoxProcesses);
            this.groupBox6.Controls.Add(this.comboBoxResponseCommands);
            this.groupBox6.Controls.Add(this.labelResponseCommands);
            this.groupBox6.Controls.Add(this.labelRequestCommands);
            this.groupBox6.Controls.Add(this.comboBoxRequsetCommands);
            this.groupBox6.Controls.Add(this.richTextBoxConsoleWindow);
            this.groupBox6.Controls.Add(this.labelPeriodicReadSec);
            this.groupBox6.Controls.Add(this.numericUpDownPeriodicReadPeriod);
            this.groupBox6.Controls.Add(this.buttonPeriodicRead);
            this.groupBox6.Controls.Add(this.buttonShowPeriodicRead);
            this.groupBox6.Controls.Add(this.buttonConsoleClear);
            this.groupBox6.Controls.Add(this.labelInteractiveConsole);
            this.groupBox6.Controls.Add(this.textBoxConsoleCommandBar);
            this.groupBox6.Controls.Add(this.buttonConsoleSend);
            // The group box sits at (20,326) with size 1009×559. That places it below groupBox4,
            // which starts at y 12 and is 307 high, so it ends at 319 and leaves a 7-pixel gap.
            this.groupBox6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox6.Location = new System.Drawing.Point(20, 326);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(1009, 559);
            this.groupBox6.TabIndex = 59;
            // TabStop false means the group box itself is skipped when tabbing; focus goes
            // straight to its children in TabIndex order.
            this.groupBox6.TabStop = false;
            //
            //buttonConsoleSendRemote
            //
            this.buttonConsoleSendRemote.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonConsoleSendRemote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConsoleSendRemote.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonConsoleSendRemote.ForeColor = System.Drawing.Color.White;
            this.buttonConsoleSendRemote.Location = new System.Drawing.Point(923, 506);
            this.buttonConsoleSendRemote.Name = "buttonConsoleSendRemote";
            this.buttonConsoleSendRemote.Size = new System.Drawing.Size(73, 49);
            this.buttonConsoleSendRemote.TabIndex = 84;
            this.buttonConsoleSendRemote.Text = "Send to remote";
            this.buttonConsoleSendRemote.UseVisualStyleBackColor = false;
            // Uses a separate handler from buttonConsoleSend, so the command bar text can be
            // routed two ways depending on which button is pressed.
            this.buttonConsoleSendRemote.Click += new System.EventHandler(this.buttonConsoleSendRemote_Click);
            //
            // labelProcesses
            //
            this.labelProcesses.AutoSize = true;
            // The last Font argument is the GDI character set byte. Labels in this method pass 238
            // and buttons pass 0, so changing a label's font without keeping that byte can change
            // how non-ASCII characters render.
            this.labelProcesses.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelProcesses.Location = new System.Drawing.Point(14, 483);
            this.labelProcesses.Name = "labelProcesses";
            this.labelProcesses.Size = new System.Drawing.Size(69, 15);
            this.labelProcesses.TabIndex = 83;
            this.labelProcesses.Text = "Processes";
            //
            // comboBoxProcesses
            //
            this.comboBoxProcesses.FormattingEnabled = true;
            this.comboBoxProcesses.Location = new System.Drawing.Point(181, 481);
            this.comboBoxProcesses.Name = "comboBoxProcesses";
            this.comboBoxProcesses.Size = new System.Drawing.Size(809, 21);
            this.comboBoxProcesses.TabIndex = 82;
            // SelectedIndexChanged fires both when the user picks an item and when code changes
            // SelectedIndex. Filling or resetting this list from code can therefore run the
            // handler too.
            this.comboBoxProcesses.SelectedIndexChanged += new System.EventHandler(this.comboBoxProcesses_SelectedIndexChanged);
            //
            // comboBoxResponseCommands
            //
            this.comboBoxResponseCommands.FormattingEnabled = true;
            // Response commands combo, the middle of the three stacked selectors, with its own
            // SelectedIndexChanged handler.
            this.comboBoxResponseCommands.Location = new System.Drawing.Point(181, 454);
            this.comboBoxResponseCommands.Name = "comboBoxResponseCommands";
            this.comboBoxResponseCommands.Size = new System.Drawing.Size(809, 21);
            this.comboBoxResponseCommands.TabIndex = 81;
            // The same rule applies as for the Processes list: a change made from code also raises
            // this event.
            this.comboBoxResponseCommands.SelectedIndexChanged += new System.EventHandler(this.comboBoxResponseCommands_SelectedIndexChanged);
            //
            // labelResponseCommands
            //
            this.labelResponseCommands.AutoSize = true;
            this.labelResponseCommands.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelResponseCommands.Location = new System.Drawing.Point(14, 458);
            this.labelResponseCommands.Name = "labelResponseCommands";
            this.labelResponseCommands.Size = new System.Drawing.Size(131, 15);
            this.labelResponseCommands.TabIndex = 80;
            this.labelResponseCommands.Text = "Response commands";
            // labelRequestCommands
            //
            this.labelRequestCommands.AutoSize = true;
            this.labelRequestCommands.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelRequestCommands.Location = new System.Drawing.Point(14, 434);
            this.labelRequestCommands.Name = "labelRequestCommands";
            this.labelRequestCommands.Size = new System.Drawing.Size(121, 15);
            this.labelRequestCommands.TabIndex = 79;
            this.labelRequestCommands.Text = "Request commands";
            //
            // comboBoxRequsetCommands
            //
            this.comboBoxRequsetCommands.FormattingEnabled = true;
            // The request commands selector is the top one of the three. Its handler is separate
            // from the response and process handlers, so each list acts on its own selection.
            this.comboBoxRequsetCommands.Location = new System.Drawing.Point(181, 429);
            this.comboBoxRequsetCommands.Name = "comboBoxRequsetCommands";
            this.comboBoxRequsetCommands.Size = new System.Drawing.Size(809, 21);
            this.comboBoxRequsetCommands.TabIndex = 78;
            // As with the other combos, programmatic changes to SelectedIndex raise this event as
            // well as user picks.
            this.comboBoxRequsetCommands.SelectedIndexChanged += new System.EventHandler(this.comboBoxRequsetCommands_SelectedIndexChanged);
            //
            //richTextBoxConsoleWindow
            //
            this.richTextBoxConsoleWindow.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Bold);
            // With HideSelection false, any selection or caret position in the console stays
            // highlighted even while focus is in the command bar or on a button.
            this.richTextBoxConsoleWindow.HideSelection = false;
            this.richTextBoxConsoleWindow.Location = new System.Drawing.Point(10, 45);
            this.richTextBoxConsoleWindow.Name = "richTextBoxConsoleWindow";
            // ReadOnly blocks user typing, so the console text changes only through code. Text set
            // from code still updates normally.
            this.richTextBoxConsoleWindow.ReadOnly = true;
            this.richTextBoxConsoleWindow.Size = new System.Drawing.Size(986, 375);
            this.richTextBoxConsoleWindow.TabIndex = 77;
            // Starts empty, so the first output written into it has no leading blank content.
            this.richTextBoxConsoleWindow.Text = "";
            //
            // labelPeriodicReadSec
            //
            this.labelPeriodicReadSec.AutoSize = true;
            this.labelPeriodicReadSec.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // The Sec label at x 702 sits just right of the period spinner, which spans 637–697,
            // so it reads as the spinner's unit.
            this.labelPeriodicReadSec.Location = new System.Drawing.Point(702, 20);
            this.labelPeriodicReadSec.Name = "labelPeriodicReadSec";
            this.labelPeriodicReadSec.Size = new System.Drawing.Size(29, 15);
            this.labelPeriodicReadSec.TabIndex = 76;
            this.labelPeriodicReadSec.Text = "Sec";
            //
            // numericUpDownPeriodicReadPeriod
            //
            this.numericUpDownPeriodicReadPeriod.BackColor = System.Drawing.Color.AliceBlue;
            this.numericUpDownPeriodicReadPeriod.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.numericUpDownPeriodicReadPeriod.ForeColor = System.Drawing.Color.RoyalBlue;
            this.numericUpDownPeriodicReadPeriod.Location = new System.Drawing.Point(637, 17);
            // The decimal(int[]) form is {low, mid, high, flags}. With flags 0 the scale is 0, so
            // {2,0,0,0} is exactly 2. Minimum is set before Value because assigning a Value
            // outside Minimum–Maximum throws ArgumentOutOfRangeException.
            this.numericUpDownPeriodicReadPeriod.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numericUpDownPeriodicReadPeriod.Name = "numericUpDownPeriodicReadPeriod";
            this.numericUpDownPeriodicReadPeriod.Size = new System.Drawing.Size(60, 22);
            this.numericUpDownPeriodicReadPeriod.TabIndex = 75;
            this.numericUpDownPeriodicReadPeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // Sets the start value of 3 within the 2 to default-100 range. Because the
            // ValueChanged handler is attached on the next line, this initial assignment does not
            // invoke it.
            this.numericUpDownPeriodicReadPeriod.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // From here on every change to the period, whether from the arrows, typing or code,
            // calls the handler. Moving this line above the Value assignment would make the
            // handler run once during setup.
            this.numericUpDownPeriodicReadPeriod.ValueChanged += new System.EventHandler(this.numericUpDownPeriodicReadPeriod_ValueChanged);
            //
            // buttonPeriodicRead
            //
            this.buttonPeriodicRead.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonPeriodicRead.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPeriodicRead.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPeriodicRead.ForeColor = System.Drawing.Color.White;
            this.buttonPeriodicRead.Location = new System.Drawing.Point(518, 14);
            this.buttonPeriodicRead.Name = "buttonPeriodicRead";
            this.buttonPeriodicRead.Size = new System.Drawing.Size(113, 27);
            this.buttonPeriodicRead.TabIndex = 61;
            this.buttonPeriodicRead.Text = "Periodic read";
            this.buttonPeriodicRead.UseVisualStyleBackColor = false;
            // Starting or stopping periodic reads is left to this Click handler; nothing in this
            // method starts a timer.
            this.buttonPeriodicRead.Click += new System.EventHandler(this.buttonPeriodicRead_Click);
            //
            // buttonShowPeriodicRead
            //
            this.buttonShowPeriodicRead.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonShowPeriodicRead.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonShowPeriodicRead.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonShowPeriodicRead.ForeColor = System.Drawing.Color.White;
            this.buttonShowPeriodicRead.Location = new System.Drawing.Point(778, 16);
            this.buttonShowPeriodicRead.Name = "buttonShowPeriodicRead";
            this.buttonShowPeriodicRead.Size = new System.Drawing.Size(158, 27);
            this.buttonShowPeriodicRead.TabIndex = 60;
            this.buttonShowPeriodicRead.Text = "Show periodic info";
            this.buttonShowPeriodicRead.UseVisualStyleBackColor = false;
            // This handler is separate from buttonPeriodicRead_Click, so showing periodic
            // information and starting reads are independent actions.
            this.buttonShowPeriodicRead.Click += new System.EventHandler(this.buttonShowPeriodicRead_Click);
            //
            // buttonConsoleClear
            //
            this.buttonConsoleClear.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonConsoleClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConsoleClear.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonConsoleClear.ForeColor = System.Drawing.Color.White;
            this.buttonConsoleClear.Location = new System.Drawing.Point(942, 16);
            this.buttonConsoleClear.Name = "buttonConsoleClear";
            this.buttonConsoleClear.Size = new System.Drawing.Size(49, 27);
            this.buttonConsoleClear.TabIndex = 59;
            this.buttonConsoleClear.Text = "Clear";
            this.buttonConsoleClear.UseVisualStyleBackColor = false;
            // Clearing is done in the handler; the console box's ReadOnly flag does not stop text
            // being replaced or cleared from code.
            this.buttonConsoleClear.Click += new System.EventHandler(this.buttonConsoleClear_Click);
            //
            // labelInteractiveConsole
            //
            this.labelInteractiveConsole.AutoSize = true;
            this.labelInteractiveConsole.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelInteractiveConsole.ForeColor = System.Drawing.Color.Blue;
            this.labelInteractiveConsole.Location = new System.Drawing.Point(13, 14);
            this.labelInteractiveConsole.Name = "labelInteractiveConsole";
            this.labelInteractiveConsole.Size = new System.Drawing.Size(67, 18);
            this.labelInteractiveConsole.TabIndex = 58;
            this.labelInteractiveConsole.Text = "Console";
            //
            // textBoxConsoleCommandBar
            //
            this.textBoxConsoleCommandBar.BackColor = System.Drawing.Color.AliceBlue;
            // The command bar is an 822-wide editable text box at (16,523), the only writable
            // input in the console group, using the same bold Arial 9 as the output window.
            this.textBoxConsoleCommandBar.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Bold);
            this.textBoxConsoleCommandBar.Location = new System.Drawing.Point(16, 523);
            this.textBoxConsoleCommandBar.Name = "textBoxConsoleCommandBar";
            this.textBoxConsoleCommandBar.Size = new System.Drawing.Size(822, 21);
            this.textBoxConsoleCommandBar.TabIndex = 51;
            // KeyDown passes each key press in the command bar to the handler, giving a keyboard
            // path in addition to the two Send buttons' Click handlers.
            this.textBoxConsoleCommandBar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxConsoleCommandBar_KeyDown);
            //
            // buttonConsoleSend
            //
            this.buttonConsoleSend.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonConsoleSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConsoleSend.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonConsoleSend.ForeColor = System.Drawing.Color.White;
            this.buttonConsoleSend.Location = new System.Drawing.Point(844, 506);
            this.buttonConsoleSend.Name = "buttonConsoleSend";
            this.buttonConsoleSend.Size = new System.Drawing.Size(73, 49);
            this.buttonConsoleSend.TabIndex = 52;
            this.buttonConsoleSend.Text = "Send";
            this.buttonConsoleSend.UseVisualStyleBackColor = false;
            // Local sending is handled by buttonConsoleSend_Click, separate from
            // buttonConsoleSendRemote_Click.
            this.buttonConsoleSend.Click += new System.EventHandler(this.buttonConsoleSend_Click);

            //****************************************************
            //LOCAL FIXTURE CONTROL GROUP
            //****************************************************
            this.groupBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.groupBox4.Controls.Add(this.textBoxLocalMountState);
            this.groupBox4.Controls.Add(this.labelLocalMountState);
            this.groupBox4.Controls.Add(this.textBoxLocalProcessState);
            this.groupBox4.Controls.Add(this.labelLocalProcessState);
            this.groupBox4.Controls.Add(this.buttonLocalResetContext);
            this.groupBox4.Controls.Add(this.buttonLocalStopProcess);
            this.groupBox4.Controls.Add(this.buttonLocal4qCoarse);
            this.groupBox4.Controls.Add(this.labelLocalRssiMiddleValue);
            this.groupBox4.Controls.Add(this.labelLocalRssiMinValue);
            this.groupBox4.Controls.Add(this.labelLocalRssiMaxValue);
            this.groupBox4.Controls.Add(this.buttonLocalApt);
            this.groupBox4.Controls.Add(this.buttonLocalTracking);
            this.groupBox4.Controls.Add(this.buttonLocalPointBy4q);
            this.groupBox4.Controls.Add(this.buttonLocal4qScanFine);
            this.groupBox4.Controls.Add(this.buttonLocalPointByCompass);
            this.groupBox4.Controls.Add(this.labelLocalRssi);
            this.groupBox4.Controls.Add(this.textBoxLocalRssi);
            this.groupBox4.Controls.Add(this.labelLocalTilt);
            this.groupBox4.Controls.Add(this.textBoxLocalTilt);
            this.groupBox4.Controls.Add(this.labelLocalBearing);
            this.groupBox4.Controls.Add(this.textBoxLocalBearing);
            this.groupBox4.Controls.Add(this.progressBarLocalRssi);
            this.groupBox4.Controls.Add(this.panel12);
            this.groupBox4.Controls.Add(this.numericUpDownLocalStep);
            this.groupBox4.Controls.Add(this.buttonLocalMoveLeft);
            this.groupBox4.Controls.Add(this.labelConsoleLocalFixtureControl);
            this.groupBox4.Controls.Add(this.buttonLocalMoveUp);
            this.groupBox4.Controls.Add(this.buttonLocalMoveRight);
            this.groupBox4.Controls.Add(this.buttonLocalMoveDown);
            this.groupBox4.Controls.Add(this.labelLocalAltitude);
            this.groupBox4.Controls.Add(this.textBoxLocalAltitude);
            this.groupBox4.Controls.Add(this.textBoxLocalLatitude);
            this.groupBox4.Controls.Add(this.textBoxLocalLongitude);
            this.groupBox4.Controls.Add(this.labelLocalLatitude);
            this.groupBox4.Controls.Add(this.labelLocalLongitude);
            this.groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            // The group box at (21,12) is 490×307 and ends at y 319, above the console group at y
            // 326. Its left edge is one pixel right of groupBox6's x 20.
            this.groupBox4.Location = new System.Drawing.Point(21, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(490, 307);
            this.groupBox4.TabIndex = 54;
            this.groupBox4.TabStop = false;
            // 
            // textBoxLocalMountState
            // 
            this.textBoxLocalMountState.BackColor = System.Drawing.Color.White;
            this.textBoxLocalMountState.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxLocalMountState.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxLocalMountState.ForeColor = System.Drawing.Color.RoyalBlue;
            // The state readouts sit in the right half of the panel: process state at y 56 and
            // mount state at y 91, each under its own label.
            this.textBoxLocalMountState.Location = new System.Drawing.Point(248, 91);
            this.textBoxLocalMountState.Name = "textBoxLocalMountState";
            this.textBoxLocalMountState.ReadOnly = true;
            this.textBoxLocalMountState.Size = new System.Drawing.Size(228, 15);
            this.textBoxLocalMountState.TabIndex = 81;
            this.textBoxLocalMountState.Text = "N/A";
            this.textBoxLocalMountState.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelLocalMountState
            // 
            this.labelLocalMountState.AutoSize = true;
            this.labelLocalMountState.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelLocalMountState.Location = new System.Drawing.Point(322, 74);
            this.labelLocalMountState.Name = "labelLocalMountState";
            this.labelLocalMountState.Size = new System.Drawing.Size(77, 15);
            this.labelLocalMountState.TabIndex = 80;
            this.labelLocalMountState.Text = "Mount state:";
            // 
            // textBoxLocalProcessState
            // 
            this.textBoxLocalProcessState.BackColor = System.Drawing.Color.White;
            this.textBoxLocalProcessState.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxLocalProcessState.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxLocalProcessState.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBoxLocalProcessState.Location = new System.Drawing.Point(248, 56);
            this.textBoxLocalProcessState.Name = "textBoxLocalProcessState";
            this.textBoxLocalProcessState.ReadOnly = true;
            this.textBoxLocalProcessState.Size = new System.Drawing.Size(228, 15);
            this.textBoxLocalProcessState.TabIndex = 79;
            this.textBoxLocalProcessState.Text = "N/A";
            this.textBoxLocalProcessState.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelLocalProcessState
            // 
            this.labelLocalProcessState.AutoSize = true;
            this.labelLocalProcessState.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelLocalProcessState.Location = new System.Drawing.Point(315, 38);
            this.labelLocalProcessState.Name = "labelLocalProcessState";
            this.labelLocalProcessState.Size = new System.Drawing.Size(90, 15);
            this.labelLocalProcessState.TabIndex = 78;
            this.labelLocalProcessState.Text = "Process state:";
            // 
            // buttonLocalResetContext
            // 
            this.buttonLocalResetContext.BackColor = System.Drawing.Color.OrangeRed;
            this.buttonLocalResetContext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLocalResetContext.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonLocalResetContext.ForeColor = System.Drawing.Color.White;
            this.buttonLocalResetContext.Location = new System.Drawing.Point(407, 252);
            this.buttonLocalResetContext.Name = "buttonLocalResetContext";
            this.buttonLocalResetContext.Size = new System.Drawing.Size(58, 41);
            this.buttonLocalResetContext.TabIndex = 77;
            this.buttonLocalResetContext.Text = "Reset context";
            this.buttonLocalResetContext.UseVisualStyleBackColor = false;
            this.buttonLocalResetContext.Click += new System.EventHandler(this.buttonLocalResetContext_Click);
            // 
            // buttonLocalStopProcess
            // 
            this.buttonLocalStopProcess.BackColor = System.Drawing.Color.OrangeRed;
            this.buttonLocalStopProcess.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLocalStopProcess.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonLocalStopProcess.ForeColor = System.Drawing.Color.White;
            this.buttonLocalStopProcess.Location = new System.Drawing.Point(276, 252);
            this.buttonLocalStopProcess.Name = "buttonLocalStopProcess";
            this.buttonLocalStopProcess.Size = new System.Drawing.Size(125, 41);
            this.buttonLocalStopProcess.TabIndex = 76;
            this.buttonLocalStopProcess.Text = "Stop process";
            this.buttonLocalStopProcess.UseVisualStyleBackColor = false;
            this.buttonLocalStopProcess.Click += new System.EventHandler(this.buttonLocalStopProcess_Click);
            // 
            // buttonLocal4qCoarse
            // 
            this.buttonLocal4qCoarse.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonLocal4qCoarse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLocal4qCoarse.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonLocal4qCoarse.ForeColor = System.Drawing.Color.White;
            this.buttonLocal4qCoarse.Location = new System.Drawing.Point(276, 147);
            this.buttonLocal4qCoarse.Name = "buttonLocal4qCoarse";
            this.buttonLocal4qCoarse.Size = new System.Drawing.Size(125, 25);
            this.buttonLocal4qCoarse.TabIndex = 75;
            this.buttonLocal4qCoarse.Text = "4Q scan coarse";
            this.buttonLocal4qCoarse.UseVisualStyleBackColor = false;
            this.buttonLocal4qCoarse.Click += new System.EventHandler(this.buttonLocal4qCoarse_Click);
            // 
            // labelLocalRssiMiddleValue
            // 
            this.labelLocalRssiMiddleValue.AutoSize = true;
            this.labelLocalRssiMiddleValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelLocalRssiMiddleValue.Location = new System.Drawing.Point(111, 171);
            this.labelLocalRssiMiddleValue.Name = "labelLocalRssiMiddleValue";
            this.labelLocalRssiMiddleValue.Size = new System.Drawing.Size(25, 15);
            this.labelLocalRssiMiddleValue.TabIndex = 74;
            this.labelLocalRssiMiddleValue.Text = "-20";
            // 
            // labelLocalRssiMinValue
            // 
            this.labelLocalRssiMinValue.AutoSize = true;
            this.labelLocalRssiMinValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelLocalRssiMinValue.Location = new System.Drawing.Point(5, 171);
            this.labelLocalRssiMinValue.Name = "labelLocalRssiMinValue";
            this.labelLocalRssiMinValue.Size = new System.Drawing.Size(25, 15);
            this.labelLocalRssiMinValue.TabIndex = 73;
            this.labelLocalRssiMinValue.Text = "-40";
            // 
            // labelLocalRssiMaxValue
            // 
            this.labelLocalRssiMaxValue.AutoSize = true;
            this.labelLocalRssiMaxValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelLocalRssiMaxValue.Location = new System.Drawing.Point(210, 171);
            this.labelLocalRssiMaxValue.Name = "labelLocalRssiMaxValue";
            this.labelLocalRssiMaxValue.Size = new System.Drawing.Size(14, 15);
            this.labelLocalRssiMaxValue.TabIndex = 72;
            // The 0 label's narrower width (14 vs 25) comes from AutoSize fitting its single
            // character.
            this.labelLocalRssiMaxValue.Text = "0";
            // 
            // buttonLocalApt
            // 
            this.buttonLocalApt.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonLocalApt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLocalApt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonLocalApt.ForeColor = System.Drawing.Color.White;
            this.buttonLocalApt.Location = new System.Drawing.Point(407, 121);
            this.buttonLocalApt.Name = "buttonLocalApt";
            this.buttonLocalApt.Size = new System.Drawing.Size(58, 130);
            this.buttonLocalApt.TabIndex = 71;
            this.buttonLocalApt.Text = "APT";
            this.buttonLocalApt.UseVisualStyleBackColor = false;
            this.buttonLocalApt.Click += new System.EventHandler(this.buttonLocalApt_Click);
            // 
            // buttonLocalTracking
            // 
            this.buttonLocalTracking.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonLocalTracking.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLocalTracking.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonLocalTracking.ForeColor = System.Drawing.Color.White;
            this.buttonLocalTracking.Location = new System.Drawing.Point(276, 225);
            this.buttonLocalTracking.Name = "buttonLocalTracking";
            this.buttonLocalTracking.Size = new System.Drawing.Size(125, 25);
            this.buttonLocalTracking.TabIndex = 70;
            this.buttonLocalTracking.Text = "Tracking";
            this.buttonLocalTracking.UseVisualStyleBackColor = false;
            this.buttonLocalTracking.Click += new System.EventHandler(this.buttonLocalTracking_Click);
            // 
            // buttonLocalPointBy4q
            // 
            this.buttonLocalPointBy4q.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonLocalPointBy4q.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLocalPointBy4q.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonLocalPointBy4q.ForeColor = System.Drawing.Color.White;
            this.buttonLocalPointBy4q.Location = new System.Drawing.Point(276, 199);
            this.buttonLocalPointBy4q.Name = "buttonLocalPointBy4q";
            this.buttonLocalPointBy4q.Size = new System.Drawing.Size(125, 25);
            this.buttonLocalPointBy4q.TabIndex = 69;
            this.buttonLocalPointBy4q.Text = "Point by 4Q";
            this.buttonLocalPointBy4q.UseVisualStyleBackColor = false;
            this.buttonLocalPointBy4q.Click += new System.EventHandler(this.buttonLocalPointBy4q_Click);
            // 
            // buttonLocal4qScanFine
            // 
            this.buttonLocal4qScanFine.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonLocal4qScanFine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLocal4qScanFine.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonLocal4qScanFine.ForeColor = System.Drawing.Color.White;
            this.buttonLocal4qScanFine.Location = new System.Drawing.Point(276, 173);
            this.buttonLocal4qScanFine.Name = "buttonLocal4qScanFine";
            this.buttonLocal4qScanFine.Size = new System.Drawing.Size(125, 25);
            this.buttonLocal4qScanFine.TabIndex = 68;
            this.buttonLocal4qScanFine.Text = "4Q scan fine";
            this.buttonLocal4qScanFine.UseVisualStyleBackColor = false;
            this.buttonLocal4qScanFine.Click += new System.EventHandler(this.buttonLocal4qScanFine_Click);
            // 
            // buttonLocalPointByCompass
            // 
            this.buttonLocalPointByCompass.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonLocalPointByCompass.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLocalPointByCompass.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonLocalPointByCompass.ForeColor = System.Drawing.Color.White;
            this.buttonLocalPointByCompass.Location = new System.Drawing.Point(276, 121);
            this.buttonLocalPointByCompass.Name = "buttonLocalPointByCompass";
            this.buttonLocalPointByCompass.Size = new System.Drawing.Size(125, 25);
            this.buttonLocalPointByCompass.TabIndex = 67;
            this.buttonLocalPointByCompass.Text = "Point by compass";
            this.buttonLocalPointByCompass.UseVisualStyleBackColor = false;
            this.buttonLocalPointByCompass.Click += new System.EventHandler(this.buttonLocalPointByCompass_Click);
            // 
            // labelLocalRssi
            // 
            this.labelLocalRssi.AutoSize = true;
            this.labelLocalRssi.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelLocalRssi.Location = new System.Drawing.Point(7, 148);
            this.labelLocalRssi.Name = "labelLocalRssi";
            this.labelLocalRssi.Size = new System.Drawing.Size(71, 15);
            this.labelLocalRssi.TabIndex = 65;
            this.labelLocalRssi.Text = "RSSI (dBm)";
            // 
            // textBoxLocalRssi
            // 
            this.textBoxLocalRssi.BackColor = System.Drawing.Color.White;
            this.textBoxLocalRssi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxLocalRssi.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxLocalRssi.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBoxLocalRssi.Location = new System.Drawing.Point(140, 149);
            this.textBoxLocalRssi.Name = "textBoxLocalRssi";
            this.textBoxLocalRssi.ReadOnly = true;
            this.textBoxLocalRssi.Size = new System.Drawing.Size(80, 15);
            this.textBoxLocalRssi.TabIndex = 66;
            this.textBoxLocalRssi.Text = "N/A";
            this.textBoxLocalRssi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelLocalTilt
            // 
            this.labelLocalTilt.AutoSize = true;
            this.labelLocalTilt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelLocalTilt.Location = new System.Drawing.Point(6, 130);
            this.labelLocalTilt.Name = "labelLocalTilt";
            this.labelLocalTilt.Size = new System.Drawing.Size(40, 15);
            this.labelLocalTilt.TabIndex = 63;
            this.labelLocalTilt.Text = "Tilt (°)";
            // 
            // textBoxLocalTilt
            // 
            this.textBoxLocalTilt.BackColor = System.Drawing.Color.White;
            this.textBoxLocalTilt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxLocalTilt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxLocalTilt.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBoxLocalTilt.Location = new System.Drawing.Point(139, 131);
            this.textBoxLocalTilt.Name = "textBoxLocalTilt";
            this.textBoxLocalTilt.ReadOnly = true;
            this.textBoxLocalTilt.Size = new System.Drawing.Size(80, 15);
            this.textBoxLocalTilt.TabIndex = 64;
            this.textBoxLocalTilt.Text = "N/A";
            this.textBoxLocalTilt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelLocalBearing
            // 
            this.labelLocalBearing.AutoSize = true;
            this.labelLocalBearing.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelLocalBearing.Location = new System.Drawing.Point(6, 109);
            this.labelLocalBearing.Name = "labelLocalBearing";
            this.labelLocalBearing.Size = new System.Drawing.Size(67, 15);
            this.labelLocalBearing.TabIndex = 61;
            this.labelLocalBearing.Text = "Bearing (°)";
            // 
            // textBoxLocalBearing
            // 
            this.textBoxLocalBearing.BackColor = System.Drawing.Color.White;
            this.textBoxLocalBearing.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxLocalBearing.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxLocalBearing.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBoxLocalBearing.Location = new System.Drawing.Point(139, 110);
            this.textBoxLocalBearing.Name = "textBoxLocalBearing";
            this.textBoxLocalBearing.ReadOnly = true;
            this.textBoxLocalBearing.Size = new System.Drawing.Size(80, 15);
            this.textBoxLocalBearing.TabIndex = 62;
            this.textBoxLocalBearing.Text = "N/A";
            this.textBoxLocalBearing.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // progressBarLocalRssi
            // 
            this.progressBarLocalRssi.BackColor = System.Drawing.Color.White;
            this.progressBarLocalRssi.Location = new System.Drawing.Point(10, 192);
            this.progressBarLocalRssi.Name = "progressBarLocalRssi";
            this.progressBarLocalRssi.Size = new System.Drawing.Size(210, 23);
            this.progressBarLocalRssi.TabIndex = 45;
            //
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.panel12.Location = new System.Drawing.Point(10, 40);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(140, 1);
            this.panel12.TabIndex = 10;
            //
            // numericUpDownLocalStep
            // 
            this.numericUpDownLocalStep.BackColor = System.Drawing.Color.AliceBlue;
            // DecimalPlaces 2 only sets how the value is shown: the start value of 1 appears as
            // 1.00, and the 0.1 increment moves it to 1.10 or 0.90.
            this.numericUpDownLocalStep.DecimalPlaces = 2;
            this.numericUpDownLocalStep.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.numericUpDownLocalStep.ForeColor = System.Drawing.Color.RoyalBlue;
            // In the decimal flags word, bits 16–23 hold the scale, and 65536 is 1 shifted left by
            // 16, so the scale is 1. {1,0,0,65536} is therefore 1 ÷ 10¹ = 0.1.
            this.numericUpDownLocalStep.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownLocalStep.Location = new System.Drawing.Point(83, 249);
            // Maximum is raised to 180 before Value is set. Minimum stays at the default 0, so the
            // step cannot go negative.
            this.numericUpDownLocalStep.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            this.numericUpDownLocalStep.Name = "numericUpDownLocalStep";
            this.numericUpDownLocalStep.Size = new System.Drawing.Size(60, 22);
            this.numericUpDownLocalStep.TabIndex = 60;
            this.numericUpDownLocalStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // The scale 0 here gives exactly 1. The spinner sits at (83,249) in the middle of the
            // local direction cross and has no ValueChanged handler, so its value only matters
            // when something reads it.
            this.numericUpDownLocalStep.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // buttonLocalMoveLeft
            //
            this.buttonLocalMoveLeft.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonLocalMoveLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLocalMoveLeft.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonLocalMoveLeft.ForeColor = System.Drawing.Color.White;
            this.buttonLocalMoveLeft.Location = new System.Drawing.Point(30, 248);
            this.buttonLocalMoveLeft.Name = "buttonLocalMoveLeft";
            this.buttonLocalMoveLeft.Size = new System.Drawing.Size(50, 24);
            this.buttonLocalMoveLeft.TabIndex = 48;
            this.buttonLocalMoveLeft.Text = "Left";
            this.buttonLocalMoveLeft.UseVisualStyleBackColor = false;
            this.buttonLocalMoveLeft.Click += new System.EventHandler(this.buttonLocalMoveLeft_Click);
            //
            // labelConsoleLocalFixtureControl
            //
            this.labelConsoleLocalFixtureControl.AutoSize = true;
            this.labelConsoleLocalFixtureControl.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelConsoleLocalFixtureControl.ForeColor = System.Drawing.Color.Blue;
            this.labelConsoleLocalFixtureControl.Location = new System.Drawing.Point(7, 16);
            this.labelConsoleLocalFixtureControl.Name = "labelConsoleLocalFixtureControl";
            this.labelConsoleLocalFixtureControl.Size = new System.Drawing.Size(141, 18);
            this.labelConsoleLocalFixtureControl.TabIndex = 57;
            this.labelConsoleLocalFixtureControl.Text = "Local fixture cotrol";
            //
            // buttonLocalMoveUp
            //
            this.buttonLocalMoveUp.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonLocalMoveUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLocalMoveUp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonLocalMoveUp.ForeColor = System.Drawing.Color.White;
            this.buttonLocalMoveUp.Location = new System.Drawing.Point(86, 223);
            this.buttonLocalMoveUp.Name = "buttonLocalMoveUp";
            this.buttonLocalMoveUp.Size = new System.Drawing.Size(50, 24);
            this.buttonLocalMoveUp.TabIndex = 46;
            this.buttonLocalMoveUp.Text = "Up";
            this.buttonLocalMoveUp.UseVisualStyleBackColor = false;
            this.buttonLocalMoveUp.Click += new System.EventHandler(this.buttonLocalMoveUp_Click);
            //
            // buttonLocalMoveRight
            //
            this.buttonLocalMoveRight.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonLocalMoveRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLocalMoveRight.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonLocalMoveRight.ForeColor = System.Drawing.Color.White;
            this.buttonLocalMoveRight.Location = new System.Drawing.Point(145, 247);
            this.buttonLocalMoveRight.Name = "buttonLocalMoveRight";
            this.buttonLocalMoveRight.Size = new System.Drawing.Size(50, 24);
            this.buttonLocalMoveRight.TabIndex = 49;
            this.buttonLocalMoveRight.Text = "Right";
            this.buttonLocalMoveRight.UseVisualStyleBackColor = false;
            this.buttonLocalMoveRight.Click += new System.EventHandler(this.buttonLocalMoveRight_Click);
            //
            // buttonLocalMoveDown
            //
            this.buttonLocalMoveDown.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonLocalMoveDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLocalMoveDown.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonLocalMoveDown.ForeColor = System.Drawing.Color.White;
            this.buttonLocalMoveDown.Location = new System.Drawing.Point(86, 273);
            this.buttonLocalMoveDown.Name = "buttonLocalMoveDown";
            this.buttonLocalMoveDown.Size = new System.Drawing.Size(50, 24);
            this.buttonLocalMoveDown.TabIndex = 47;
            this.buttonLocalMoveDown.Text = "Down";
            this.buttonLocalMoveDown.UseVisualStyleBackColor = false;
            this.buttonLocalMoveDown.Click += new System.EventHandler(this.buttonLocalMoveDown_Click);
            //
            // labelLocalAltitude
            //
            this.labelLocalAltitude.AutoSize = true;
            this.labelLocalAltitude.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelLocalAltitude.Location = new System.Drawing.Point(5, 87);
            this.labelLocalAltitude.Name = "labelLocalAltitude";
            this.labelLocalAltitude.Size = new System.Drawing.Size(72, 15);
            this.labelLocalAltitude.TabIndex = 58;
            this.labelLocalAltitude.Text = "Altitude (m)";
            //
            // textBoxLocalAltitude
            //
            this.textBoxLocalAltitude.BackColor = System.Drawing.Color.White;
            this.textBoxLocalAltitude.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxLocalAltitude.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxLocalAltitude.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBoxLocalAltitude.Location = new System.Drawing.Point(138, 88);
            this.textBoxLocalAltitude.Name = "textBoxLocalAltitude";
            this.textBoxLocalAltitude.ReadOnly = true;
            this.textBoxLocalAltitude.Size = new System.Drawing.Size(80, 15);
            this.textBoxLocalAltitude.TabIndex = 60;
            this.textBoxLocalAltitude.Text = "N/A";
            this.textBoxLocalAltitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // textBoxLocalLatitude
            //
            this.textBoxLocalLatitude.BackColor = System.Drawing.Color.White;
            this.textBoxLocalLatitude.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxLocalLatitude.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxLocalLatitude.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBoxLocalLatitude.Location = new System.Drawing.Point(137, 44);
            this.textBoxLocalLatitude.Name = "textBoxLocalLatitude";
            this.textBoxLocalLatitude.ReadOnly = true;
            this.textBoxLocalLatitude.Size = new System.Drawing.Size(80, 15);
            this.textBoxLocalLatitude.TabIndex = 55;
            this.textBoxLocalLatitude.Text = "N/A";
            this.textBoxLocalLatitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // textBoxLocalLongitude
            //
            this.textBoxLocalLongitude.BackColor = System.Drawing.Color.White;
            this.textBoxLocalLongitude.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxLocalLongitude.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxLocalLongitude.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBoxLocalLongitude.Location = new System.Drawing.Point(138, 67);
            this.textBoxLocalLongitude.Name = "textBoxLocalLongitude";
            this.textBoxLocalLongitude.ReadOnly = true;
            this.textBoxLocalLongitude.Size = new System.Drawing.Size(80, 15);
            this.textBoxLocalLongitude.TabIndex = 59;
            this.textBoxLocalLongitude.Text = "N/A";
            this.textBoxLocalLongitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // labelLocalLatitude
            //
            this.labelLocalLatitude.AutoSize = true;
            this.labelLocalLatitude.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelLocalLatitude.Location = new System.Drawing.Point(5, 45);
            this.labelLocalLatitude.Name = "labelLocalLatitude";
            this.labelLocalLatitude.Size = new System.Drawing.Size(69, 15);
            this.labelLocalLatitude.TabIndex = 56;
            this.labelLocalLatitude.Text = "Latitude (°)";
            //
            // labelLocalLongitude
            //
            this.labelLocalLongitude.AutoSize = true;
            this.labelLocalLongitude.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelLocalLongitude.Location = new System.Drawing.Point(5, 67);
            this.labelLocalLongitude.Name = "labelLocalLongitude";
            this.labelLocalLongitude.Size = new System.Drawing.Size(79, 15);
            this.labelLocalLongitude.TabIndex = 57;
            this.labelLocalLongitude.Text = "Longitude (°)";
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.panel18.Location = new System.Drawing.Point(17, 40);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(230, 1);
            this.panel18.TabIndex = 36;
            // 
            // labelConsole
            // 
            this.labelConsole.AutoSize = true;
            this.labelConsole.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelConsole.Location = new System.Drawing.Point(14, 14);
            this.labelConsole.Name = "labelConsole";
            this.labelConsole.Size = new System.Drawing.Size(225, 18);
            this.labelConsole.TabIndex = 0;
            this.labelConsole.Text = "FSO CONSOLE CONNECTION";

            //timerReadInfo
            // 
            this.timerReadInfo.Interval = LOCAL_CMD_TIMEOUT;
            // Attaching Tick here means the handler runs on every interval once the timer has been
            // started elsewhere in Form1.
            this.timerReadInfo.Tick += new System.EventHandler(this.timerReadInfo_Tick);

            //
            // toolTipSafety
            // 

            this.toolTipSafety.AutoPopDelay = 300000;
            // The tip appears 200 ms after hovering and reappears 100 ms after moving to another
            // control. Each tip shows the Info icon and the title "Note:".
            this.toolTipSafety.InitialDelay = 200;
            this.toolTipSafety.ReshowDelay = 100;
            this.toolTipSafety.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipSafety.ToolTipTitle = "Note:";

            //
            //panel_Menu
            //

            this.panel_Menu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_Menu.BackColor = System.Drawing.SystemColors.Control;
            // ColorTop and ColorBottom are properties of panel_Menu's own type, set to two dark
            // blue FromArgb values. The other controls here only use standard WinForms properties.
            this.panel_Menu.ColorBottom = System.Drawing.Color.FromArgb(33, 36, 56);
            this.panel_Menu.ColorTop = System.Drawing.Color.FromArgb(12, 21, 74);
            // The Add order sets the menu's z-order: buttonInfo is on top and button_parameters at
            // the bottom. A button appears in the menu only if it is added here.
            this.panel_Menu.Controls.Add(this.buttonInfo);
            this.panel_Menu.Controls.Add(this.button_console);
            this.panel_Menu.Controls.Add(this.buttonBrowseForMap);
            this.panel_Menu.Controls.Add(this.buttonRefresh);
            this.panel_Menu.Controls.Add(this.buttonGenerateReport);
            this.panel_Menu.Controls.Add(this.pictureBox_Arrow);
            this.panel_Menu.Controls.Add(this.button_safety);
            this.panel_Menu.Controls.Add(this.button_sun);
            this.panel_Menu.Controls.Add(this.button_location);
            this.panel_Menu.Controls.Add(this.button_parameters);
            // The menu starts at (0,29) and is 51×631, leaving a 29-pixel strip above it.
            this.panel_Menu.Location = new System.Drawing.Point(0, 29);
            this.panel_Menu.Name = "panel_Menu";
            this.panel_Menu.Size = new System.Drawing.Size(51, 631);
            this.panel_Menu.TabIndex = 1;

            //
            //buttonInfo
            //

            this.buttonInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonInfo.BackColor = System.Drawing.Color.Transparent;
            this.buttonInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonInfo.FlatAppearance.BorderSize = 0;
            // MouseDownBackColor Transparent shows no pressed color, while MouseOverBackColor
            // (78,84,131) lightens the button on hover against the dark panel colors.
            this.buttonInfo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonInfo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(78, 84, 131);
            this.buttonInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonInfo.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // ForeColor is set to Transparent, so what the "i" text looks like depends on how the
            // flat button paints a transparent fore color over the panel.
            this.buttonInfo.ForeColor = System.Drawing.Color.Transparent;
            this.buttonInfo.Location = new System.Drawing.Point(7, 465);
            this.buttonInfo.Name = "buttonInfo";
            this.buttonInfo.Size = new System.Drawing.Size(33, 34);
            this.buttonInfo.TabIndex = 30;
            this.buttonInfo.Text = "i";
            this.buttonInfo.UseVisualStyleBackColor = false;
            // buttonInfo_Click is the only handler attached to a menu button in this method.
            this.buttonInfo.Click += new System.EventHandler(this.buttonInfo_Click);

            //
            // button_console
            //

            this.button_console.BackColor = System.Drawing.Color.Transparent;
            this.button_console.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_console.FlatAppearance.BorderSize = 0;
            this.button_console.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_console.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(78, 84, 131);
            this.button_console.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            // Uses bold Arial 11 instead of buttonInfo's Times New Roman 14.25. Location, size,
            // text and a Click handler are not assigned in this method.
            this.button_console.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
        }
    }
}
