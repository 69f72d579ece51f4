/*
 * Configures the controls of Form1's safety view and of the transmitter input group: fonts,
 * colours, positions, sizes, tab order, default text, tooltips and which control sits inside
 * which. Every control is a field of the partial Form1 class. This method only sets their
 * properties, so all of them must already be constructed before InitializeSafetyControls runs.
 * Editable AliceBlue boxes take inputs and pass each keystroke to a KeyPress handler. White
 * read-only boxes show results and start with placeholder text such as 0 or X. panelSafety holds a
 * heading and four group boxes, and the measured group holds a fixed table of condition values.
 */
using System;
using System.CodeDom;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq.Expressions;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using Application = System.Windows.Forms.Application;
using Button = System.Windows.Forms.Button;
using CheckBox = System.Windows.Forms.CheckBox;
using Panel = System.Windows.Forms.Panel;
using Point = System.Drawing.Point;
using ProgressBar = System.Windows.Forms.ProgressBar;
using TableLayout = System.Windows.Forms.TableLayoutPanel;
using TextBox = System.Windows.Forms.TextBox;

namespace SIMFSO
{
    public partial class Form1
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeSafetyControls()
        {
            // Each assignment in this method dereferences a Form1 field, so a field that is still
            // null here throws a NullReferenceException on that line. The default 5.4 is only the
            // starting text of the box; it stays a string and carries no numeric type of its own.
            textBoxMeasuredPowerCond1.Text = "5.4";
            textBoxMeasuredPowerCond1.TextAlign = HorizontalAlignment.Right;
            // Subscribing with += appends to the handler list. Running this method a second time
            // would attach TextBoxMeasuredPowerCond1_KeyPress twice, and it would then run twice
            // per key. KeyPress fires before the character is inserted, so a handler can keep a
            // key out of the text by setting e.Handled.
            textBoxMeasuredPowerCond1.KeyPress += new KeyPressEventHandler(TextBoxMeasuredPowerCond1_KeyPress);
            //
            //labeMeasuredPowerCond3
            //
            labeMeasuredPowerCond3.AutoSize = true;
            // Each Font here is a new object built from family, size, style, unit and a character
            // set byte passed straight to the constructor. The same 9-point bold Arial is built
            // again for every control rather than shared. GraphicsUnit.Point means the 9 is in
            // typographic points, so the pixel height follows the screen DPI.
            labeMeasuredPowerCond3.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labeMeasuredPowerCond3.Location = new Point(31, 107);
            labeMeasuredPowerCond3.Name = "labeMeasuredPowerCond3";
            // With AutoSize true, the recorded Size is only the designer's measurement. At run
            // time the label resizes itself to its Text and Font. The caption runs from x 31 to 31
            // + 203 = 234, leaving 16 pixels before the text box at x 250, so a longer caption
            // would close that gap.
            labeMeasuredPowerCond3.Size = new Size(203, 15);
            labeMeasuredPowerCond3.TabIndex = 19;
            labeMeasuredPowerCond3.Text = "Measured power Condition 3 (mW)";
            //
            //textBoxMeasuredPowerCond3
            //
            textBoxMeasuredPowerCond3.BackColor = Color.AliceBlue;
            // Without a border the box is drawn flat on the white group background, and the
            // 14-pixel height holds one line of 9-point text. The AliceBlue fill is what sets the
            // editable inputs apart from the white read-only result boxes.
            textBoxMeasuredPowerCond3.BorderStyle = BorderStyle.None;
            textBoxMeasuredPowerCond3.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            // RoyalBlue text is used on every value box, editable or not, so values stand out from
            // the black captions beside them.
            textBoxMeasuredPowerCond3.ForeColor = Color.RoyalBlue;
            textBoxMeasuredPowerCond3.Location = new Point(250, 107);
            textBoxMeasuredPowerCond3.Name = "textBoxMeasuredPowerCond3";
            textBoxMeasuredPowerCond3.Size = new Size(100, 14);
            // Within one container, Tab moves focus in TabIndex order. This box's 20 follows its
            // caption's 19, but labels never take focus, so Tab goes from box to box.
            textBoxMeasuredPowerCond3.TabIndex = 20;
            textBoxMeasuredPowerCond3.Text = "0.76";
            textBoxMeasuredPowerCond3.TextAlign = HorizontalAlignment.Right;
            // Like the condition 1 box, the default 0.76 is only display text. Keys typed here go
            // first to TextBoxMeasuredPowerCond3_KeyPress, and any key it marks as handled never
            // reaches the text.
            textBoxMeasuredPowerCond3.KeyPress += new KeyPressEventHandler(TextBoxMeasuredPowerCond3_KeyPress);
            //
            //labelLensDOfTrackingDev
            //
            labelLensDOfTrackingDev.AutoSize = true;
            labelLensDOfTrackingDev.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelLensDOfTrackingDev.Location = new Point(30, 190);
            labelLensDOfTrackingDev.Name = "labelLensDOfTrackingDev";
            labelLensDOfTrackingDev.Size = new Size(230, 15);
            labelLensDOfTrackingDev.TabIndex = 21;
            labelLensDOfTrackingDev.Text = "Observation device lens diameter (mm)";
            //
            //textBoxLensDOfTrackingDev
            //
            textBoxLensDOfTrackingDev.BackColor = Color.AliceBlue;
            textBoxLensDOfTrackingDev.BorderStyle = BorderStyle.None;
            textBoxLensDOfTrackingDev.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            textBoxLensDOfTrackingDev.ForeColor = Color.RoyalBlue;
            // The box sits one pixel below its caption at y 190. At x 274 it lines up with
            // textBoxFrequency higher in the same group, so the two editable inputs form one
            // column.
            textBoxLensDOfTrackingDev.Location = new Point(274, 191);
            textBoxLensDOfTrackingDev.Name = "textBoxLensDOfTrackingDev";
            textBoxLensDOfTrackingDev.Size = new Size(65, 14);
            textBoxLensDOfTrackingDev.TabIndex = 22;
            textBoxLensDOfTrackingDev.Text = "20";
            textBoxLensDOfTrackingDev.TextAlign = HorizontalAlignment.Right;
            // Keystrokes pass through TextBoxLensDOfTrackingDev_KeyPress before they reach the
            // text. The starting value 20 is plain text.
            textBoxLensDOfTrackingDev.KeyPress += new KeyPressEventHandler(TextBoxLensDOfTrackingDev_KeyPress);
            //
            //labelNOHD
            //
            labelNOHD.AutoSize = true;
            labelNOHD.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            // Results in groupBox_Safety_calculated are laid out in three caption-and-box columns:
            // the class from x 31, the hazard distances from x 331, and the exposure and beam
            // width from x 734. Each caption has its value box further right on the same row.
            labelNOHD.Location = new Point(331, 60);
            labelNOHD.Name = "labelNOHD";
            labelNOHD.Size = new Size(212, 15);
            labelNOHD.TabIndex = 23;
            labelNOHD.Text = "Nominal Ocular Hazard Distance (m)";
            //
            //textBoxNOHD
            //
            textBoxNOHD.BackColor = Color.White;
            textBoxNOHD.BorderStyle = BorderStyle.None;
            textBoxNOHD.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            textBoxNOHD.ForeColor = Color.RoyalBlue;
            // At x 596 the box starts clear of its caption, which ends at 331 + 212 = 543.
            textBoxNOHD.Location = new Point(596, 60);
            textBoxNOHD.Name = "textBoxNOHD";
            // ReadOnly stops typing. Setting BackColor to White explicitly keeps the box from
            // taking the greyed look a read-only TextBox uses when no BackColor is set. The same
            // pairing is repeated on every result box below.
            textBoxNOHD.ReadOnly = true;
            textBoxNOHD.Size = new Size(54, 14);
            textBoxNOHD.TabIndex = 24;
            // The 0 is the text shown before any result is written into the box.
            textBoxNOHD.Text = "0";
            textBoxNOHD.TextAlign = HorizontalAlignment.Right;
            //
            //labelENOHD
            //
            labelENOHD.AutoSize = true;
            labelENOHD.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelENOHD.Location = new Point(331, 99);
            labelENOHD.Name = "labelENOHD";
            labelENOHD.Size = new Size(268, 15);
            labelENOHD.TabIndex = 25;
            labelENOHD.Text = "Extended Nominal Ocular Hazard Distance (m)";
            //
            //label_safety
            //
            label_safety.AutoSize = true;
            // The 11.25-point SAFETY heading, with panel2 under it, sets the pattern each group
            // box repeats: an 11.25-point blue title at (10, 17) and a one-pixel rule at (14, 43).
            label_safety.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            label_safety.Location = new Point(8, 9);
            label_safety.Name = "label_safety";
            label_safety.Size = new Size(66, 18);
            label_safety.TabIndex = 27;
            label_safety.Text = "SAFETY";
            //
            //panel2
            //
            panel2.BackColor = SystemColors.ScrollBar;
            panel2.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            panel2.Location = new Point(11, 35);
            panel2.Name = "panel2";
            // A panel one pixel high, coloured with the ScrollBar system colour, is drawn as a
            // rule under the heading. The heading ends at 9 + 18 = 27, which leaves 8 pixels above
            // the line at y 35. Because the colour is a system colour, it follows the Windows
            // theme.
            panel2.Size = new Size(230, 1);
            panel2.TabIndex = 28;
            //
            //labelClass
            //
            labelClass.AutoSize = true;
            labelClass.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelClass.Location = new Point(31, 60);
            labelClass.Name = "labelClass";
            labelClass.Size = new Size(97, 15);
            labelClass.TabIndex = 29;
            labelClass.Text = "Laser link class";
            //
            //textBoxClass
            //
            textBoxClass.BackColor = Color.White;
            textBoxClass.BorderStyle = BorderStyle.None;
            textBoxClass.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            textBoxClass.ForeColor = Color.RoyalBlue;
            // The caption spans 31 to 31 + 97 = 128, so the box at x 139 starts 11 pixels to its
            // right, one pixel lower on the row.
            textBoxClass.Location = new Point(139, 61);
            textBoxClass.Name = "textBoxClass";
            textBoxClass.ReadOnly = true;
            textBoxClass.Size = new Size(57, 14);
            textBoxClass.TabIndex = 30;
            // X is the starting text, shown until a class is written into this read-only box.
            textBoxClass.Text = "X";
            textBoxClass.TextAlign = HorizontalAlignment.Right;
            //
            //tableLayoutPanelConditions
            //
            tableLayoutPanelConditions.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanelConditions.ColumnCount = 5;
            // The five absolute widths 120, 142, 122, 143 and 154 stay fixed and do not stretch.
            // With a one-pixel border before each column, the columns start at x 1, 122, 265, 388
            // and 532. A Label's default margin is 3 on the left and right, so each docked label
            // starts 3 pixels in, at x 4, 125, 268, 391 and 535, and is 6 pixels narrower than its
            // column (120 gives 114).
            tableLayoutPanelConditions.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tableLayoutPanelConditions.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 142F));
            tableLayoutPanelConditions.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 122F));
            tableLayoutPanelConditions.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 143F));
            tableLayoutPanelConditions.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 154F));
            // On a TableLayoutPanel, Controls.Add takes the column before the row, so
            // (labelTableDistanceCond3, 4, 1) is the last column of the second row. Row 0 holds
            // the two Condition headers, row 1 the column captions, and rows 2 and 3 one
            // wavelength band each with four values. Cell (0, 0) stays empty.
            tableLayoutPanelConditions.Controls.Add(labelTableDistanceCond3, 4, 1);
            tableLayoutPanelConditions.Controls.Add(labelTableWavelength, 0, 1);
            tableLayoutPanelConditions.Controls.Add(labelTableWavelength700_1400, 0, 2);
            tableLayoutPanelConditions.Controls.Add(labelTableWavelength1400_1800, 0, 3);
            tableLayoutPanelConditions.Controls.Add(labelTableApertureCond1, 1, 1);
            tableLayoutPanelConditions.Controls.Add(labelTableCondition1, 1, 0);
            tableLayoutPanelConditions.Controls.Add(labelTableCondition3, 3, 0);
            tableLayoutPanelConditions.Controls.Add(labelTableDistanceCond1, 2, 1);
            tableLayoutPanelConditions.Controls.Add(labelTableApertureCond3, 3, 1);
            // labelTable4 to labelTable11 hold the numeric entries of rows 2 and 3. Their texts
            // are fixed strings set further down, and nothing in this method reads them back, so
            // changing one changes only what is shown.
            tableLayoutPanelConditions.Controls.Add(labelTable4, 1, 2);
            tableLayoutPanelConditions.Controls.Add(labelTable5, 2, 2);
            tableLayoutPanelConditions.Controls.Add(labelTable6, 1, 3);
            tableLayoutPanelConditions.Controls.Add(labelTable7, 2, 3);
            tableLayoutPanelConditions.Controls.Add(labelTable8, 3, 2);
            tableLayoutPanelConditions.Controls.Add(labelTable9, 4, 2);
            tableLayoutPanelConditions.Controls.Add(labelTable10, 3, 3);
            tableLayoutPanelConditions.Controls.Add(labelTable11, 4, 3);
            tableLayoutPanelConditions.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            tableLayoutPanelConditions.Location = new Point(17, 145);
            tableLayoutPanelConditions.Name = "tableLayoutPanelConditions";
            tableLayoutPanelConditions.RowCount = 4;
            // Rows 2 and 3 have absolute heights of 22 and 25 pixels. The two percentage rows
            // share the remaining height in the ratio 35.52632 to 64.47368, which is 27 to 49.
            // Tracing it: 114 pixels minus 5 border lines leaves 109, and 109 - 22 - 25 = 62. The
            // labels record row heights of 22, 39, 22 and 26, with rows starting at y 1, 24, 64
            // and 87.
            tableLayoutPanelConditions.RowStyles.Add(new RowStyle(SizeType.Percent, 35.52632F));
            tableLayoutPanelConditions.RowStyles.Add(new RowStyle(SizeType.Percent, 64.47368F));
            tableLayoutPanelConditions.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanelConditions.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            // The table is placed at (17, 145) inside groupBox_Safety_measured. With a height of
            // 114 its bottom edge is at 259, 10 pixels above the bottom of the 269-pixel group.
            tableLayoutPanelConditions.Size = new Size(684, 114);
            tableLayoutPanelConditions.TabIndex = 33;
            //
            //labelTableDistanceCond3
            //
            labelTableDistanceCond3.AutoSize = true;
            // Dock Fill inside a cell makes the label take the whole cell minus its margin. Its
            // real size therefore comes from the column and row styles rather than the Size
            // recorded here, and MiddleCenter centres the caption in that area.
            labelTableDistanceCond3.Dock = DockStyle.Fill;
            labelTableDistanceCond3.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelTableDistanceCond3.Location = new Point(535, 24);
            labelTableDistanceCond3.Name = "labelTableDistanceCond3";
            labelTableDistanceCond3.Size = new Size(148, 39);
            labelTableDistanceCond3.TabIndex = 36;
            labelTableDistanceCond3.Text = "Distance (mm)";
            labelTableDistanceCond3.TextAlign = ContentAlignment.MiddleCenter;
            //
            //labelTableWavelength
            //
            labelTableWavelength.AutoSize = true;
            labelTableWavelength.Dock = DockStyle.Fill;
            labelTableWavelength.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelTableWavelength.Location = new Point(4, 24);
            labelTableWavelength.Name = "labelTableWavelength";
            labelTableWavelength.Size = new Size(114, 39);
            labelTableWavelength.TabIndex = 2;
            labelTableWavelength.Text = "Wavelength (nm)";
            labelTableWavelength.TextAlign = ContentAlignment.MiddleCenter;
            //
            //labelTableWavelength700_1400
            //
            labelTableWavelength700_1400.AutoSize = true;
            labelTableWavelength700_1400.Dock = DockStyle.Fill;
            labelTableWavelength700_1400.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelTableWavelength700_1400.Location = new Point(4, 64);
            labelTableWavelength700_1400.Name = "labelTableWavelength700_1400";
            labelTableWavelength700_1400.Size = new Size(114, 22);
            labelTableWavelength700_1400.TabIndex = 3;
            // The ≥ and ÷ signs are literal Unicode characters in the caption. The source file has
            // to stay in an encoding that keeps them, or the caption changes.
            labelTableWavelength700_1400.Text = "≥ 700 ÷ 1400 ";
            labelTableWavelength700_1400.TextAlign = ContentAlignment.MiddleCenter;
            //
            //labelTableWavelength1400_1800
            //
            labelTableWavelength1400_1800.AutoSize = true;
            labelTableWavelength1400_1800.Dock = DockStyle.Fill;
            labelTableWavelength1400_1800.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelTableWavelength1400_1800.Location = new Point(4, 87);
            labelTableWavelength1400_1800.Name = "labelTableWavelength1400_1800";
            labelTableWavelength1400_1800.Size = new Size(114, 26);
            labelTableWavelength1400_1800.TabIndex = 4;
            labelTableWavelength1400_1800.Text = "≥ 1400 ÷ 1800 ";
            labelTableWavelength1400_1800.TextAlign = ContentAlignment.MiddleCenter;
            //
            //labelTableApertureCond1
            //
            labelTableApertureCond1.AutoSize = true;
            labelTableApertureCond1.Dock = DockStyle.Fill;
            labelTableApertureCond1.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelTableApertureCond1.Location = new Point(125, 24);
            labelTableApertureCond1.Name = "labelTableApertureCond1";
            labelTableApertureCond1.Size = new Size(136, 39);
            labelTableApertureCond1.TabIndex = 5;
            labelTableApertureCond1.Text = "Aperture stop (mm)";
            labelTableApertureCond1.TextAlign = ContentAlignment.MiddleCenter;
            //
            //labelTableCondition1
            //
            labelTableCondition1.AutoSize = true;
            // SetColumnSpan lets the Condition 1 header cover columns 1 and 2. Its width is 142 +
            // 122 + 1 shared border - 6 margin = 259, the recorded Size. Condition 3 is spanned
            // the same way over columns 3 and 4: 143 + 154 + 1 - 6 = 292.
            tableLayoutPanelConditions.SetColumnSpan(labelTableCondition1, 2);
            labelTableCondition1.Dock = DockStyle.Fill;
            labelTableCondition1.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelTableCondition1.Location = new Point(125, 1);
            labelTableCondition1.Name = "labelTableCondition1";
            labelTableCondition1.Size = new Size(259, 22);
            labelTableCondition1.TabIndex = 0;
            labelTableCondition1.Text = "Condition 1";
            labelTableCondition1.TextAlign = ContentAlignment.MiddleCenter;
            //
            //labelTableCondition3
            //
            labelTableCondition3.AutoSize = true;
            tableLayoutPanelConditions.SetColumnSpan(labelTableCondition3, 2);
            labelTableCondition3.Dock = DockStyle.Fill;
            labelTableCondition3.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelTableCondition3.Location = new Point(391, 1);
            labelTableCondition3.Name = "labelTableCondition3";
            labelTableCondition3.Size = new Size(292, 22);
            labelTableCondition3.TabIndex = 1;
            labelTableCondition3.Text = "Condition 3";
            labelTableCondition3.TextAlign = ContentAlignment.MiddleCenter;
            //
            //labelTableDistanceCond1
            //
            labelTableDistanceCond1.AutoSize = true;
            labelTableDistanceCond1.Dock = DockStyle.Fill;
            labelTableDistanceCond1.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelTableDistanceCond1.Location = new Point(268, 24);
            labelTableDistanceCond1.Name = "labelTableDistanceCond1";
            labelTableDistanceCond1.Size = new Size(116, 39);
            // The TabIndex values on the table labels only order them among the table's children.
            // Labels never take focus, so these numbers have no visible effect.
            labelTableDistanceCond1.TabIndex = 35;
            labelTableDistanceCond1.Text = "Distance (mm)";
            labelTableDistanceCond1.TextAlign = ContentAlignment.MiddleCenter;
            //
            //labelTableApertureCond3
            //
            labelTableApertureCond3.AutoSize = true;
            labelTableApertureCond3.Dock = DockStyle.Fill;
            labelTableApertureCond3.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelTableApertureCond3.Location = new Point(391, 24);
            labelTableApertureCond3.Name = "labelTableApertureCond3";
            labelTableApertureCond3.Size = new Size(137, 39);
            labelTableApertureCond3.TabIndex = 34;
            labelTableApertureCond3.Text = "Aperture stop (mm)";
            labelTableApertureCond3.TextAlign = ContentAlignment.MiddleCenter;
            //
            //labelTable4
            //
            labelTable4.AutoSize = true;
            labelTable4.Dock = DockStyle.Fill;
            labelTable4.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelTable4.Location = new Point(125, 64);
            labelTable4.Name = "labelTable4";
            labelTable4.Size = new Size(136, 22);
            labelTable4.TabIndex = 37;
            labelTable4.Text = "50";
            labelTable4.TextAlign = ContentAlignment.MiddleCenter;
            //
            //labelTable5
            //
            labelTable5.AutoSize = true;
            labelTable5.Dock = DockStyle.Fill;
            labelTable5.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelTable5.Location = new Point(268, 64);
            labelTable5.Name = "labelTable5";
            labelTable5.Size = new Size(116, 22);
            labelTable5.TabIndex = 38;
            labelTable5.Text = "2000";
            labelTable5.TextAlign = ContentAlignment.MiddleCenter;
            //
            //labelTable6
            //
            labelTable6.AutoSize = true;
            labelTable6.Dock = DockStyle.Fill;
            labelTable6.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelTable6.Location = new Point(125, 87);
            labelTable6.Name = "labelTable6";
            labelTable6.Size = new Size(136, 26);
            labelTable6.TabIndex = 39;
            labelTable6.Text = "24.5";
            labelTable6.TextAlign = ContentAlignment.MiddleCenter;
            //
            //labelTable7
            //
            labelTable7.AutoSize = true;
            labelTable7.Dock = DockStyle.Fill;
            labelTable7.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelTable7.Location = new Point(268, 87);
            labelTable7.Name = "labelTable7";
            labelTable7.Size = new Size(116, 26);
            labelTable7.TabIndex = 40;
            labelTable7.Text = "2000";
            labelTable7.TextAlign = ContentAlignment.MiddleCenter;
            //
            //labelTable8
            //
            labelTable8.AutoSize = true;
            labelTable8.Dock = DockStyle.Fill;
            labelTable8.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelTable8.Location = new Point(391, 64);
            labelTable8.Name = "labelTable8";
            labelTable8.Size = new Size(137, 22);
            labelTable8.TabIndex = 41;
            labelTable8.Text = "7";
            labelTable8.TextAlign = ContentAlignment.MiddleCenter;
            //
            //labelTable9
            //
            labelTable9.AutoSize = true;
            labelTable9.Dock = DockStyle.Fill;
            labelTable9.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelTable9.Location = new Point(535, 64);
            labelTable9.Name = "labelTable9";
            labelTable9.Size = new Size(148, 22);
            labelTable9.TabIndex = 42;
            labelTable9.Text = "100";
            labelTable9.TextAlign = ContentAlignment.MiddleCenter;
            //
            //labelTable10
            //
            labelTable10.AutoSize = true;
            labelTable10.Dock = DockStyle.Fill;
            labelTable10.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelTable10.Location = new Point(391, 87);
            labelTable10.Name = "labelTable10";
            labelTable10.Size = new Size(137, 26);
            labelTable10.TabIndex = 43;
            labelTable10.Text = "3.5";
            labelTable10.TextAlign = ContentAlignment.MiddleCenter;
            //
            //labelTable11
            //
            labelTable11.AutoSize = true;
            labelTable11.Dock = DockStyle.Fill;
            labelTable11.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelTable11.Location = new Point(535, 87);
            labelTable11.Name = "labelTable11";
            labelTable11.Size = new Size(148, 26);
            labelTable11.TabIndex = 44;
            labelTable11.Text = "100";
            labelTable11.TextAlign = ContentAlignment.MiddleCenter;
            //
            //comboBoxLocationType
            //
            comboBoxLocationType.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            // FormattingEnabled lets the Format event and FormatString control how items are
            // displayed. No items, data source or selection handler are assigned in this method.
            // DropDownStyle is left at its default, so the user can type text as well as pick from
            // the list.
            comboBoxLocationType.FormattingEnabled = true;
            comboBoxLocationType.Location = new Point(31, 81);
            comboBoxLocationType.Name = "comboBoxLocationType";
            comboBoxLocationType.Size = new Size(367, 23);
            comboBoxLocationType.TabIndex = 34;
            //
            //labelLocationType
            //
            labelLocationType.AutoSize = true;
            // This label and labelRequirements pass 0 as the character set byte, where most
            // controls here pass 238. Their captions can therefore be rendered with a different
            // character set from their neighbours.
            labelLocationType.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            labelLocationType.Location = new Point(31, 59);
            labelLocationType.Name = "labelLocationType";
            labelLocationType.Size = new Size(85, 15);
            labelLocationType.TabIndex = 35;
            labelLocationType.Text = "Location Type";
            //
            //textBoxFrequency
            //
            textBoxFrequency.BackColor = Color.AliceBlue;
            textBoxFrequency.BorderStyle = BorderStyle.None;
            textBoxFrequency.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            textBoxFrequency.ForeColor = Color.RoyalBlue;
            textBoxFrequency.Location = new Point(274, 104);
            textBoxFrequency.Name = "textBoxFrequency";
            textBoxFrequency.Size = new Size(65, 14);
            textBoxFrequency.TabIndex = 9;
            textBoxFrequency.Text = "25";
            textBoxFrequency.TextAlign = HorizontalAlignment.Right;
            // Keys typed in the frequency box go through TextBoxFrequency_KeyPress first. The
            // starting 25 is text, read against the kHz caption beside it.
            textBoxFrequency.KeyPress += new KeyPressEventHandler(TextBoxFrequency_KeyPress);
            //
            //labelFrequency
            //
            labelFrequency.AutoSize = true;
            labelFrequency.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelFrequency.Location = new Point(30, 107);
            labelFrequency.Name = "labelFrequency";
            labelFrequency.Size = new Size(98, 15);
            labelFrequency.TabIndex = 8;
            labelFrequency.Text = "Frequency (kHz)";
            //
            //labelRequirements
            //
            labelRequirements.AutoSize = true;
            labelRequirements.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            labelRequirements.Location = new Point(31, 119);
            labelRequirements.Name = "labelRequirements";
            labelRequirements.Size = new Size(87, 15);
            labelRequirements.TabIndex = 40;
            labelRequirements.Text = "Requirements";
            //
            //panelSafety
            //
            panelSafety.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // AutoScroll adds scroll bars when children reach past the visible area.
            // groupBox_Safety_area extends to y 473 + 907 = 1380, far below the 624-pixel height,
            // so at the design size the panel always scrolls vertically. AutoScrollMargin adds
            // another 100 blank pixels below the lowest child.
            panelSafety.AutoScroll = true;
            panelSafety.AutoScrollMargin = new Size(0, 100);
            // Controls.Add order sets the z-order, with the first child added drawn on top. The
            // four group boxes do not overlap at their current bounds, so the order only matters
            // if their bounds are changed to intersect.
            panelSafety.Controls.Add(groupBox_Safety_area);
            panelSafety.Controls.Add(groupBox_Safety_calculated);
            panelSafety.Controls.Add(groupBox_Safety_measured);
            panelSafety.Controls.Add(groupBox_Safety_parameters);
            panelSafety.Controls.Add(panel2);
            panelSafety.Controls.Add(label_safety);
            // Arial Narrow is the panel's ambient font, inherited by any child that does not set
            // its own Font. Every child configured in this method sets Arial explicitly, so the
            // narrow face reaches only children that leave Font unset.
            panelSafety.Font = new Font("Arial Narrow", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            panelSafety.Location = new Point(49, 36);
            panelSafety.Name = "panelSafety";
            panelSafety.Size = new Size(1139, 624);
            panelSafety.TabIndex = 6;
            // panelSafety_MouseEnter runs each time the pointer enters the panel's own surface.
            // Each child is a separate window, so moving from a group box back onto the panel's
            // background raises it again.
            panelSafety.MouseEnter += new EventHandler(panelSafety_MouseEnter);
            //
            //groupBox_Safety_area
            //
            groupBox_Safety_area.BackColor = Color.White;
            // The area group stacks its content from top to bottom: title and rule, the location
            // type caption and combo box at y 59 and 81, the requirements caption at y 119, then
            // the read-only restriction text from y 143. The distances picture sits to the right
            // at x 547, and three hidden pictures sit below from y 588.
            groupBox_Safety_area.Controls.Add(panel_Safety_area);
            groupBox_Safety_area.Controls.Add(labelgroup_Safety_area);
            groupBox_Safety_area.Controls.Add(pictureBoxDistances);
            groupBox_Safety_area.Controls.Add(labelLocationType);
            groupBox_Safety_area.Controls.Add(pictureBoxIpsSystem1M2M);
            groupBox_Safety_area.Controls.Add(comboBoxLocationType);
            groupBox_Safety_area.Controls.Add(pictureBoxIpsSystem3R);
            groupBox_Safety_area.Controls.Add(labelRequirements);
            groupBox_Safety_area.Controls.Add(pictureBoxTransmitterRoofEdge);
            groupBox_Safety_area.Controls.Add(textBoxRestriction);
            groupBox_Safety_area.Location = new Point(11, 473);
            groupBox_Safety_area.Name = "groupBox_Safety_area";
            // The three full-width groups start at x 11 and are 1092 wide, and the measured group
            // ends at 395 + 708, so every right edge is at x 1103. The vertical gaps are 9 pixels
            // above the calculated group (331 to 340) and 4 pixels above this one (469 to 473).
            groupBox_Safety_area.Size = new Size(1092, 907);
            groupBox_Safety_area.TabIndex = 47;
            groupBox_Safety_area.TabStop = false;
            //
            //panel_Safety_area
            //
            panel_Safety_area.BackColor = SystemColors.ScrollBar;
            panel_Safety_area.Location = new Point(14, 43);
            panel_Safety_area.Name = "panel_Safety_area";
            panel_Safety_area.Size = new Size(230, 1);
            panel_Safety_area.TabIndex = 8;
            //
            //labelgroup_Safety_area
            //
            labelgroup_Safety_area.AutoSize = true;
            labelgroup_Safety_area.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelgroup_Safety_area.ForeColor = Color.Blue;
            labelgroup_Safety_area.Location = new Point(10, 17);
            labelgroup_Safety_area.Name = "labelgroup_Safety_area";
            labelgroup_Safety_area.Size = new Size(134, 18);
            labelgroup_Safety_area.TabIndex = 7;
            labelgroup_Safety_area.Text = "Area specification";
            //
            //pictureBoxDistances
            //
            pictureBoxDistances.Image = Properties.Resources.FSO_safety;
            // InitialImage is shown only while an image loads asynchronously from ImageLocation.
            // Here Image is set directly from the resources, and null removes the default loading
            // placeholder.
            pictureBoxDistances.InitialImage = (Image)null;
            pictureBoxDistances.Location = new Point(547, 78);
            pictureBoxDistances.Name = "pictureBoxDistances";
            pictureBoxDistances.Size = new Size(530, 464);
            // StretchImage scales the resource to exactly 530 × 464 pixels without keeping its
            // aspect ratio, so a replacement image with other proportions would appear distorted.
            pictureBoxDistances.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBoxDistances.TabIndex = 41;
            pictureBoxDistances.TabStop = false;
            //
            //pictureBoxIpsSystem1M2M
            //
            pictureBoxIpsSystem1M2M.Image = Properties.Resources.ips_system;
            pictureBoxIpsSystem1M2M.Location = new Point(602, 588);
            pictureBoxIpsSystem1M2M.Name = "pictureBoxIpsSystem1M2M";
            pictureBoxIpsSystem1M2M.Size = new Size(394, 292);
            pictureBoxIpsSystem1M2M.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBoxIpsSystem1M2M.TabIndex = 44;
            pictureBoxIpsSystem1M2M.TabStop = false;
            // This picture and the next two start hidden. pictureBoxIpsSystem3R and
            // pictureBoxTransmitterRoofEdge share the location (109, 588), so they would overlap
            // if shown together; pictureBoxIpsSystem3R was added to the group first and would draw
            // on top. pictureBoxIpsSystem1M2M starts at x 602, to the right of both.
            pictureBoxIpsSystem1M2M.Visible = false;
            //
            //pictureBoxIpsSystem3R
            //
            pictureBoxIpsSystem3R.Image = Properties.Resources.ips_system_3R;
            pictureBoxIpsSystem3R.Location = new Point(109, 588);
            pictureBoxIpsSystem3R.Name = "pictureBoxIpsSystem3R";
            pictureBoxIpsSystem3R.Size = new Size(297, 254);
            pictureBoxIpsSystem3R.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBoxIpsSystem3R.TabIndex = 43;
            pictureBoxIpsSystem3R.TabStop = false;
            pictureBoxIpsSystem3R.Visible = false;

            pictureBoxTransmitterRoofEdge.Image = Properties.Resources.transmitter_roof_edge;
            pictureBoxTransmitterRoofEdge.Location = new Point(109, 588);
            pictureBoxTransmitterRoofEdge.Name = "pictureBoxTransmitterRoofEdge";
            pictureBoxTransmitterRoofEdge.Size = new Size(393, 293);
            pictureBoxTransmitterRoofEdge.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBoxTransmitterRoofEdge.TabIndex = 42;
            pictureBoxTransmitterRoofEdge.TabStop = false;
            pictureBoxTransmitterRoofEdge.Visible = false;
            //
            //textBoxRestriction
            //
            textBoxRestriction.BackColor = Color.AliceBlue;
            // This box alone uses regular 9-point Arial and keeps the default border. It shares
            // the AliceBlue fill of the editable inputs even though it is ReadOnly.
            textBoxRestriction.Font = new Font("Arial", 9F);
            textBoxRestriction.Location = new Point(27, 143);
            // Multiline lets the 492 × 397 area wrap and hold several lines. ScrollBars stays at
            // None, so text beyond the bottom edge can only be reached by moving the caret.
            textBoxRestriction.Multiline = true;
            textBoxRestriction.Name = "textBoxRestriction";
            textBoxRestriction.ReadOnly = true;
            textBoxRestriction.Size = new Size(492, 397);
            textBoxRestriction.TabIndex = 39;
            //
            //groupBox_Safety_calculated
            //
            groupBox_Safety_calculated.BackColor = Color.White;
            groupBox_Safety_calculated.Controls.Add(label12);
            groupBox_Safety_calculated.Controls.Add(labelMpe);
            groupBox_Safety_calculated.Controls.Add(label9);
            groupBox_Safety_calculated.Controls.Add(textBoxMpe);
            groupBox_Safety_calculated.Controls.Add(labelSafetyAngularWidthOfBeam);
            groupBox_Safety_calculated.Controls.Add(textBoxSafetyAngularWidth1e);
            groupBox_Safety_calculated.Controls.Add(labelSafetyTxPower);
            groupBox_Safety_calculated.Controls.Add(textBoxSafetyTxPower);
            groupBox_Safety_calculated.Controls.Add(panel_Safety_calculated);
            groupBox_Safety_calculated.Controls.Add(label_Safety_calculated);
            groupBox_Safety_calculated.Controls.Add(labelClass);
            groupBox_Safety_calculated.Controls.Add(textBoxENOHD);
            groupBox_Safety_calculated.Controls.Add(labelNOHD);
            groupBox_Safety_calculated.Controls.Add(textBoxNOHD);
            groupBox_Safety_calculated.Controls.Add(labelENOHD);
            groupBox_Safety_calculated.Controls.Add(textBoxClass);
            groupBox_Safety_calculated.Location = new Point(11, 340);
            groupBox_Safety_calculated.Name = "groupBox_Safety_calculated";
            groupBox_Safety_calculated.Size = new Size(1092, 129);
            groupBox_Safety_calculated.TabIndex = 46;
            groupBox_Safety_calculated.TabStop = false;
            //
            //label12
            //
            label12.AutoSize = true;
            // Transparent lets the caption under this asterisk show through. The asterisk starts
            // at x 126 and the TX power caption ends at 31 + 98 = 129, so they overlap by 3
            // pixels. label12 was added to the group first, so it draws on top.
            label12.BackColor = Color.Transparent;
            label12.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label12.ForeColor = Color.DimGray;
            label12.Location = new Point(126, 99);
            label12.Name = "label12";
            label12.Size = new Size(13, 16);
            label12.TabIndex = 35;
            label12.Text = "*";
            //
            //labelMpe
            //
            labelMpe.AutoSize = true;
            labelMpe.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelMpe.Location = new Point(734, 63);
            labelMpe.Name = "labelMpe";
            labelMpe.Size = new Size(255, 15);
            labelMpe.TabIndex = 33;
            labelMpe.Text = "Maximum permissible exposure (W*m^(-2))";
            //
            //label9
            //
            label9.AutoSize = true;
            label9.BackColor = Color.Transparent;
            label9.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label9.ForeColor = Color.DimGray;
            // The same layout as label12: the asterisk starts at x 928 while the angular width
            // caption ends at 735 + 196 = 931, and the transparent background keeps the
            // overlapping 3 pixels of the caption visible.
            label9.Location = new Point(928, 99);
            label9.Name = "label9";
            label9.Size = new Size(13, 16);
            label9.TabIndex = 29;
            label9.Text = "*";
            //
            //textBoxMpe
            //
            textBoxMpe.BackColor = Color.White;
            textBoxMpe.BorderStyle = BorderStyle.None;
            textBoxMpe.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            textBoxMpe.ForeColor = Color.RoyalBlue;
            // The caption ends at 734 + 255 = 989, and the box starts 10 pixels later at x 999. It
            // shares that column with textBoxSafetyAngularWidth1e further down.
            textBoxMpe.Location = new Point(999, 63);
            textBoxMpe.Name = "textBoxMpe";
            textBoxMpe.ReadOnly = true;
            textBoxMpe.Size = new Size(54, 14);
            textBoxMpe.TabIndex = 34;
            textBoxMpe.Text = "0";
            textBoxMpe.TextAlign = HorizontalAlignment.Right;
            //
            //labelSafetyAngularWidthOfBeam
            //
            labelSafetyAngularWidthOfBeam.AutoSize = true;
            labelSafetyAngularWidthOfBeam.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelSafetyAngularWidthOfBeam.Location = new Point(735, 98);
            labelSafetyAngularWidthOfBeam.Name = "labelSafetyAngularWidthOfBeam";
            labelSafetyAngularWidthOfBeam.Size = new Size(196, 15);
            labelSafetyAngularWidthOfBeam.TabIndex = 23;
            labelSafetyAngularWidthOfBeam.Text = "Angular width of the beam (mrad)";
            // The tooltip appears while the pointer rests on the caption, not on the value box. It
            // defines this calculated width at the 1/e intensity level. The input width in
            // groupBox_Parameters_TX is defined at 1/e^(2) by its own tooltip, so the two values
            // describe the beam at different levels.
            toolTipSafety.SetToolTip(labelSafetyAngularWidthOfBeam, "Angular width of the TX beam (edge – edge) defined by an optical intensity level equal to a multiple (1/e) of its maximum value.");
            //
            //textBoxSafetyAngularWidth1e
            //
            textBoxSafetyAngularWidth1e.BackColor = Color.White;
            textBoxSafetyAngularWidth1e.BorderStyle = BorderStyle.None;
            textBoxSafetyAngularWidth1e.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            textBoxSafetyAngularWidth1e.ForeColor = Color.RoyalBlue;
            textBoxSafetyAngularWidth1e.Location = new Point(999, 95);
            textBoxSafetyAngularWidth1e.Name = "textBoxSafetyAngularWidth1e";
            textBoxSafetyAngularWidth1e.ReadOnly = true;
            textBoxSafetyAngularWidth1e.Size = new Size(54, 14);
            textBoxSafetyAngularWidth1e.TabIndex = 24;
            // The 25 is only starting text in a read-only box, shown until a computed width is
            // written into it.
            textBoxSafetyAngularWidth1e.Text = "25";
            textBoxSafetyAngularWidth1e.TextAlign = HorizontalAlignment.Right;
            //
            //labelSafetyTxPower
            //
            labelSafetyTxPower.AutoSize = true;
            labelSafetyTxPower.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelSafetyTxPower.Location = new Point(31, 98);
            labelSafetyTxPower.Name = "labelSafetyTxPower";
            labelSafetyTxPower.Size = new Size(98, 15);
            labelSafetyTxPower.TabIndex = 31;
            labelSafetyTxPower.Text = "TX power (dBm)";
            // The tooltip says the dBm value shown is the power behind the cover glass. The source
            // power in groupBox_Parameters_TX is entered in mW.
            toolTipSafety.SetToolTip(labelSafetyTxPower, "TX power behind a cover glass.");
            //
            //textBoxSafetyTxPower
            //
            textBoxSafetyTxPower.BackColor = Color.White;
            textBoxSafetyTxPower.BorderStyle = BorderStyle.None;
            textBoxSafetyTxPower.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            textBoxSafetyTxPower.ForeColor = Color.RoyalBlue;
            textBoxSafetyTxPower.Location = new Point(140, 99);
            textBoxSafetyTxPower.Name = "textBoxSafetyTxPower";
            textBoxSafetyTxPower.ReadOnly = true;
            textBoxSafetyTxPower.Size = new Size(54, 14);
            textBoxSafetyTxPower.TabIndex = 32;
            textBoxSafetyTxPower.Text = "0";
            textBoxSafetyTxPower.TextAlign = HorizontalAlignment.Right;
            //
            //panel_Safety_calculated
            //
            panel_Safety_calculated.BackColor = SystemColors.ScrollBar;
            panel_Safety_calculated.Location = new Point(14, 43);
            panel_Safety_calculated.Name = "panel_Safety_calculated";
            panel_Safety_calculated.Size = new Size(230, 1);
            panel_Safety_calculated.TabIndex = 8;
            //
            //label_Safety_calculated
            //
            label_Safety_calculated.AutoSize = true;
            label_Safety_calculated.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            label_Safety_calculated.ForeColor = Color.Blue;
            label_Safety_calculated.Location = new Point(10, 17);
            label_Safety_calculated.Name = "label_Safety_calculated";
            label_Safety_calculated.Size = new Size(167, 18);
            label_Safety_calculated.TabIndex = 7;
            label_Safety_calculated.Text = "Calculated parameters";
            //
            //groupBox_Safety_measured
            //
            groupBox_Safety_measured.BackColor = Color.White;
            groupBox_Safety_measured.Controls.Add(panel_Safety_measured);
            groupBox_Safety_measured.Controls.Add(label_Safety_measured);
            groupBox_Safety_measured.Controls.Add(labelMeasuredPowerCond1);
            groupBox_Safety_measured.Controls.Add(textBoxMeasuredPowerCond1);
            groupBox_Safety_measured.Controls.Add(labeMeasuredPowerCond3);
            groupBox_Safety_measured.Controls.Add(textBoxMeasuredPowerCond3);
            groupBox_Safety_measured.Controls.Add(tableLayoutPanelConditions);
            // Group positions count from panelSafety's top-left corner. The input group spans 11
            // to 378 and this one starts at 395, leaving 17 pixels between them, and both run from
            // y 62 to 331.
            groupBox_Safety_measured.Location = new Point(395, 62);
            groupBox_Safety_measured.Name = "groupBox_Safety_measured";
            groupBox_Safety_measured.Size = new Size(708, 269);
            groupBox_Safety_measured.TabIndex = 46;
            groupBox_Safety_measured.TabStop = false;
            //
            //panel_Safety_measured
            //
            panel_Safety_measured.BackColor = SystemColors.ScrollBar;
            panel_Safety_measured.Location = new Point(14, 43);
            panel_Safety_measured.Name = "panel_Safety_measured";
            panel_Safety_measured.Size = new Size(230, 1);
            panel_Safety_measured.TabIndex = 8;
            //
            //label_Safety_measured
            //
            label_Safety_measured.AutoSize = true;
            label_Safety_measured.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            label_Safety_measured.ForeColor = Color.Blue;
            label_Safety_measured.Location = new Point(10, 17);
            label_Safety_measured.Name = "label_Safety_measured";
            label_Safety_measured.Size = new Size(163, 18);
            label_Safety_measured.TabIndex = 7;
            label_Safety_measured.Text = "Measured parameters";
            //
            //groupBox_Safety_parameters
            //
            groupBox_Safety_parameters.BackColor = Color.White;
            // label11 and label10 are added before every other child of the input group, which
            // puts these asterisks at the top of its z-order, above any caption they touch.
            groupBox_Safety_parameters.Controls.Add(label11);
            groupBox_Safety_parameters.Controls.Add(label10);
            groupBox_Safety_parameters.Controls.Add(panel_Safety_parameters);
            groupBox_Safety_parameters.Controls.Add(label_Safety_parameters);
            groupBox_Safety_parameters.Controls.Add(labelHalfWidthBeam);
            groupBox_Safety_parameters.Controls.Add(textBoxHalfWidthBeam);
            groupBox_Safety_parameters.Controls.Add(labelDuty);
            groupBox_Safety_parameters.Controls.Add(textBoxDuty);
            groupBox_Safety_parameters.Controls.Add(labelLensDOfTrackingDev);
            groupBox_Safety_parameters.Controls.Add(labelFrequency);
            groupBox_Safety_parameters.Controls.Add(textBoxLensDOfTrackingDev);
            groupBox_Safety_parameters.Controls.Add(textBoxFrequency);
            groupBox_Safety_parameters.Location = new Point(11, 62);
            groupBox_Safety_parameters.Name = "groupBox_Safety_parameters";
            groupBox_Safety_parameters.Size = new Size(367, 269);
            groupBox_Safety_parameters.TabIndex = 45;
            groupBox_Safety_parameters.TabStop = false;
            //
            //label11
            //
            label11.AutoSize = true;
            label11.BackColor = Color.Transparent;
            label11.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label11.ForeColor = Color.DimGray;
            label11.Location = new Point(194, 64);
            label11.Name = "label11";
            label11.Size = new Size(13, 16);
            label11.TabIndex = 31;
            label11.Text = "*";
            //
            //label10
            //
            label10.AutoSize = true;
            label10.BackColor = Color.Transparent;
            label10.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label10.ForeColor = Color.DimGray;
            label10.Location = new Point(109, 148);
            label10.Name = "label10";
            label10.Size = new Size(13, 16);
            label10.TabIndex = 30;
            label10.Text = "*";
            //
            //panel_Safety_parameters
            //
            panel_Safety_parameters.BackColor = SystemColors.ScrollBar;
            panel_Safety_parameters.Location = new Point(14, 43);
            panel_Safety_parameters.Name = "panel_Safety_parameters";
            panel_Safety_parameters.Size = new Size(230, 1);
            panel_Safety_parameters.TabIndex = 8;
            //
            //label_Safety_parameters
            //
            label_Safety_parameters.AutoSize = true;
            label_Safety_parameters.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            label_Safety_parameters.ForeColor = Color.Blue;
            label_Safety_parameters.Location = new Point(10, 17);
            label_Safety_parameters.Name = "label_Safety_parameters";
            label_Safety_parameters.Size = new Size(128, 18);
            label_Safety_parameters.TabIndex = 7;
            label_Safety_parameters.Text = "Input parameters";
            //
            // groupBox_Parameters_TX
            //
            groupBox_Parameters_TX.Controls.Add(label13);
            groupBox_Parameters_TX.Controls.Add(panel_Parameters_TX);
            groupBox_Parameters_TX.Controls.Add(label_Parameters_tx);
            groupBox_Parameters_TX.Controls.Add(textBoxWavelength);
            groupBox_Parameters_TX.Controls.Add(labelWavelength);
            groupBox_Parameters_TX.Controls.Add(textBoxTransmitterPowerMW);
            groupBox_Parameters_TX.Controls.Add(labelTransmitterPowerMW);
            groupBox_Parameters_TX.Controls.Add(textBoxAttenuationSourceLens);
            groupBox_Parameters_TX.Controls.Add(labelTXAttenuationSourceLens);
            groupBox_Parameters_TX.Controls.Add(textBoxTXLensAttenuation);
            groupBox_Parameters_TX.Controls.Add(labelTXLensAttenuation);
            groupBox_Parameters_TX.Controls.Add(textBoxTXCoverGlassAtt);
            groupBox_Parameters_TX.Controls.Add(labelTXCoverGlassAtt);
            groupBox_Parameters_TX.Controls.Add(textBoxTXDiameterOfLens);
            groupBox_Parameters_TX.Controls.Add(labelTXDiameterOfLens);
            groupBox_Parameters_TX.Controls.Add(textBoxTXAngularWidth);
            groupBox_Parameters_TX.Controls.Add(labelTXAngularWidth);
            groupBox_Parameters_TX.Location = new Point(17, 67);
            groupBox_Parameters_TX.Name = "groupBox_Parameters_TX";
            groupBox_Parameters_TX.Size = new Size(528, 410);
            groupBox_Parameters_TX.TabIndex = 96;
            groupBox_Parameters_TX.TabStop = false;
            //
            //label13
            //
            label13.AutoSize = true;
            label13.BackColor = Color.Transparent;
            label13.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label13.ForeColor = Color.DimGray;
            // The asterisk at x 238 falls inside the angular width caption, which spans 20 to 256.
            // Because label13 is added to the group first and is transparent, it draws over the
            // caption without hiding the text beneath it.
            label13.Location = new Point(238, 353);
            label13.Name = "label13";
            label13.Size = new Size(13, 16);
            label13.TabIndex = 66;
            label13.Text = "*";
            //
            //panel_Parameters_TX
            //
            panel_Parameters_TX.BackColor = SystemColors.ScrollBar;
            panel_Parameters_TX.Location = new Point(14, 43);
            panel_Parameters_TX.Name = "panel_Parameters_TX";
            panel_Parameters_TX.Size = new Size(230, 1);
            panel_Parameters_TX.TabIndex = 65;
            //
            //label_Parameters_tx
            //
            label_Parameters_tx.AutoSize = true;
            label_Parameters_tx.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            label_Parameters_tx.ForeColor = Color.Blue;
            label_Parameters_tx.Location = new Point(10, 17);
            label_Parameters_tx.Name = "label_Parameters_tx";
            label_Parameters_tx.Size = new Size(213, 18);
            label_Parameters_tx.TabIndex = 64;
            label_Parameters_tx.Text = "Transmitter input parameters";
            //
            // textBoxWavelength
            //
            textBoxWavelength.BackColor = Color.AliceBlue;
            textBoxWavelength.BorderStyle = BorderStyle.None;
            textBoxWavelength.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            textBoxWavelength.ForeColor = Color.RoyalBlue;
            textBoxWavelength.Location = new Point(275, 311);
            textBoxWavelength.Name = "textBoxWavelength";
            textBoxWavelength.Size = new Size(80, 15);
            // Tab order inside the group follows TabIndex, not screen position. Wavelength at 30
            // comes first although it sits near the bottom at y 311. Then come power 52,
            // source/lens 54, lens 56, cover glass 58 at y 266, diameter 60 at y 218 and angular
            // width 62, so Tab moves down to cover glass and then back up to diameter.
            textBoxWavelength.TabIndex = 30;
            textBoxWavelength.Text = "850";
            textBoxWavelength.TextAlign = HorizontalAlignment.Right;
            textBoxWavelength.KeyPress += new KeyPressEventHandler(TextBoxWavelength_KeyPress);
            //
            // labelWavelength
            //
            labelWavelength.AutoSize = true;
            labelWavelength.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelWavelength.Location = new Point(20, 305);
            labelWavelength.Name = "labelWavelength";
            labelWavelength.Size = new Size(116, 16);
            labelWavelength.TabIndex = 31;
            labelWavelength.Text = "Wavelength (nm)";
            //
            // textBoxTransmitterPowerMW
            //
            textBoxTransmitterPowerMW.BackColor = Color.AliceBlue;
            textBoxTransmitterPowerMW.BorderStyle = BorderStyle.None;
            textBoxTransmitterPowerMW.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            textBoxTransmitterPowerMW.ForeColor = Color.RoyalBlue;
            textBoxTransmitterPowerMW.Location = new Point(274, 78);
            textBoxTransmitterPowerMW.Name = "textBoxTransmitterPowerMW";
            textBoxTransmitterPowerMW.Size = new Size(80, 15);
            textBoxTransmitterPowerMW.TabIndex = 52;
            textBoxTransmitterPowerMW.Text = "100";
            textBoxTransmitterPowerMW.TextAlign = HorizontalAlignment.Right;
            // Keys typed in the power box pass through TextBoxTransmitterPowerMW_KeyPress first.
            // The starting 100 is text, read against the mW caption.
            textBoxTransmitterPowerMW.KeyPress += new KeyPressEventHandler(TextBoxTransmitterPowerMW_KeyPress);
            //
            // labelTransmitterPowerMW
            //
            labelTransmitterPowerMW.AutoSize = true;
            // SystemColors.Window takes the current theme's window background. The other captions
            // leave BackColor unset and inherit it from the group box.
            labelTransmitterPowerMW.BackColor = SystemColors.Window;
            labelTransmitterPowerMW.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelTransmitterPowerMW.Location = new Point(19, 78);
            labelTransmitterPowerMW.Name = "labelTransmitterPowerMW";
            labelTransmitterPowerMW.Size = new Size(236, 16);
            labelTransmitterPowerMW.TabIndex = 53;
            labelTransmitterPowerMW.Text = "Radiation source mean power (mW)";
            //
            // textBoxAttenuationSourceLens
            //
            textBoxAttenuationSourceLens.BackColor = Color.AliceBlue;
            textBoxAttenuationSourceLens.BorderStyle = BorderStyle.None;
            textBoxAttenuationSourceLens.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            textBoxAttenuationSourceLens.ForeColor = Color.RoyalBlue;
            textBoxAttenuationSourceLens.Location = new Point(275, 119);
            textBoxAttenuationSourceLens.Name = "textBoxAttenuationSourceLens";
            textBoxAttenuationSourceLens.Size = new Size(80, 15);
            textBoxAttenuationSourceLens.TabIndex = 54;
            textBoxAttenuationSourceLens.Text = "0.5";
            textBoxAttenuationSourceLens.TextAlign = HorizontalAlignment.Right;
            // Keystrokes in the source/lens box go to TextBoxAttenuationDiodeLens_KeyPress. The
            // handler name and the field name differ, so a search for one will not find the other.
            textBoxAttenuationSourceLens.KeyPress += new KeyPressEventHandler(TextBoxAttenuationDiodeLens_KeyPress);
            //
            // labelTXAttenuationSourceLens
            //
            labelTXAttenuationSourceLens.AutoSize = true;
            labelTXAttenuationSourceLens.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelTXAttenuationSourceLens.Location = new Point(20, 117);
            labelTXAttenuationSourceLens.Name = "labelTXAttenuationSourceLens";
            labelTXAttenuationSourceLens.Size = new Size(192, 16);
            labelTXAttenuationSourceLens.TabIndex = 55;
            labelTXAttenuationSourceLens.Text = "Source/Lens attenuation (dB)";
            //
            // textBoxTXLensAttenuation
            //
            textBoxTXLensAttenuation.BackColor = Color.AliceBlue;
            textBoxTXLensAttenuation.BorderStyle = BorderStyle.None;
            textBoxTXLensAttenuation.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            textBoxTXLensAttenuation.ForeColor = Color.RoyalBlue;
            textBoxTXLensAttenuation.Location = new Point(275, 167);
            textBoxTXLensAttenuation.Name = "textBoxTXLensAttenuation";
            textBoxTXLensAttenuation.Size = new Size(80, 15);
            textBoxTXLensAttenuation.TabIndex = 56;
            textBoxTXLensAttenuation.Text = "0.5";
            textBoxTXLensAttenuation.TextAlign = HorizontalAlignment.Right;
            textBoxTXLensAttenuation.KeyPress += new KeyPressEventHandler(TextBoxTXLensAttenuation_KeyPress);
            //
            // labelTXLensAttenuation
            //
            labelTXLensAttenuation.AutoSize = true;
            labelTXLensAttenuation.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelTXLensAttenuation.Location = new Point(20, 164);
            labelTXLensAttenuation.Name = "labelTXLensAttenuation";
            labelTXLensAttenuation.Size = new Size(160, 16);
            labelTXLensAttenuation.TabIndex = 57;
            labelTXLensAttenuation.Text = "TX lens attenuation (dB)";
            //
            // textBoxTXCoverGlassAtt
            //
            textBoxTXCoverGlassAtt.BackColor = Color.AliceBlue;
            textBoxTXCoverGlassAtt.BorderStyle = BorderStyle.None;
            textBoxTXCoverGlassAtt.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            textBoxTXCoverGlassAtt.ForeColor = Color.RoyalBlue;
            textBoxTXCoverGlassAtt.Location = new Point(276, 266);
            textBoxTXCoverGlassAtt.Name = "textBoxTXCoverGlassAtt";
            textBoxTXCoverGlassAtt.Size = new Size(80, 15);
            textBoxTXCoverGlassAtt.TabIndex = 58;
            textBoxTXCoverGlassAtt.Text = "0.5";
            textBoxTXCoverGlassAtt.TextAlign = HorizontalAlignment.Right;
            // The cover glass box is wired to its own handler, TextBoxTXCoverGlassAtt_KeyPress.
            // Its starting 0.5 matches the two other attenuation boxes.
            textBoxTXCoverGlassAtt.KeyPress += new KeyPressEventHandler(TextBoxTXCoverGlassAtt_KeyPress);
            //
            // labelTXCoverGlassAtt
            //
            labelTXCoverGlassAtt.AutoSize = true;
            labelTXCoverGlassAtt.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelTXCoverGlassAtt.Location = new Point(21, 262);
            labelTXCoverGlassAtt.Name = "labelTXCoverGlassAtt";
            labelTXCoverGlassAtt.Size = new Size(186, 16);
            labelTXCoverGlassAtt.TabIndex = 59;
            labelTXCoverGlassAtt.Text = "Cover glass attenuation (dB)";
            //
            // textBoxTXDiameterOfLens
            //
            textBoxTXDiameterOfLens.BackColor = Color.AliceBlue;
            textBoxTXDiameterOfLens.BorderStyle = BorderStyle.None;
            textBoxTXDiameterOfLens.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            textBoxTXDiameterOfLens.ForeColor = Color.RoyalBlue;
            textBoxTXDiameterOfLens.Location = new Point(275, 218);
            textBoxTXDiameterOfLens.Name = "textBoxTXDiameterOfLens";
            textBoxTXDiameterOfLens.Size = new Size(80, 15);
            textBoxTXDiameterOfLens.TabIndex = 60;
            textBoxTXDiameterOfLens.Text = "20";
            textBoxTXDiameterOfLens.TextAlign = HorizontalAlignment.Right;
            textBoxTXDiameterOfLens.KeyPress += new KeyPressEventHandler(TextBoxTXDiameterOfLens_KeyPress);
            //
            // labelTXDiameterOfLens
            //
            labelTXDiameterOfLens.AutoSize = true;
            labelTXDiameterOfLens.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelTXDiameterOfLens.Location = new Point(20, 213);
            labelTXDiameterOfLens.Name = "labelTXDiameterOfLens";
            labelTXDiameterOfLens.Size = new Size(152, 16);
            labelTXDiameterOfLens.TabIndex = 61;
            labelTXDiameterOfLens.Text = "TX lens diameter (mm)";
            //
            // textBoxTXAngularWidth
            //
            textBoxTXAngularWidth.BackColor = Color.AliceBlue;
            textBoxTXAngularWidth.BorderStyle = BorderStyle.None;
            textBoxTXAngularWidth.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            textBoxTXAngularWidth.ForeColor = Color.RoyalBlue;
            textBoxTXAngularWidth.Location = new Point(275, 355);
            textBoxTXAngularWidth.Name = "textBoxTXAngularWidth";
            textBoxTXAngularWidth.Size = new Size(80, 15);
            textBoxTXAngularWidth.TabIndex = 62;
            textBoxTXAngularWidth.Text = "4";
            textBoxTXAngularWidth.TextAlign = HorizontalAlignment.Right;
            textBoxTXAngularWidth.KeyPress += new KeyPressEventHandler(TextBoxTXAngularWidth_KeyPress);
            //
            // labelTXAngularWidth
            //
            labelTXAngularWidth.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelTXAngularWidth.Location = new Point(20, 352);
            labelTXAngularWidth.Name = "labelTXAngularWidth";
            // AutoSize is not set on this caption, so it keeps its fixed 236 × 27 bounds. Text
            // wider than 236 pixels wraps onto the next line, and anything below 27 pixels is
            // clipped.
            labelTXAngularWidth.Size = new Size(236, 27);
            labelTXAngularWidth.TabIndex = 63;
            labelTXAngularWidth.Text = "Angular width of the beam (mrad)";
            // This tooltip defines the entered width at the 1/e^(2) intensity level, unlike the
            // 1/e level given for the calculated width in the safety results.
            toolTipSafety.SetToolTip(labelTXAngularWidth, "Angular width of the TX beam (edge-edge) defined by an optical intensity level equal to a multiple (1/e^(2)) of its maximum value.");
            //
            //textBoxTransmitterPower
            //
            textBoxTransmitterPower.BackColor = Color.White;
            textBoxTransmitterPower.BorderStyle = BorderStyle.None;
            textBoxTransmitterPower.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            textBoxTransmitterPower.ForeColor = Color.RoyalBlue;
            textBoxTransmitterPower.Location = new Point(235, 68);
            textBoxTransmitterPower.Name = "textBoxTransmitterPower";
            // No Text is assigned, so unlike the other result boxes this read-only box starts
            // empty instead of showing a placeholder.
            textBoxTransmitterPower.ReadOnly = true;
            textBoxTransmitterPower.Size = new Size(80, 15);
            textBoxTransmitterPower.TabIndex = 22;
            textBoxTransmitterPower.TextAlign = HorizontalAlignment.Right;
            //
            //labelTransmitterPower
            //
            labelTransmitterPower.AutoSize = true;
            labelTransmitterPower.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelTransmitterPower.ForeColor = SystemColors.ControlText;
            // The caption runs from x 15 to 15 + 164 = 179, and the value box starts at x 235. The
            // caption sits 5 pixels lower than the box on the same row.
            labelTransmitterPower.Location = new Point(15, 73);
            labelTransmitterPower.Name = "labelTransmitterPower";
            labelTransmitterPower.Size = new Size(164, 16);
            labelTransmitterPower.TabIndex = 23;
            labelTransmitterPower.Text = "Transmitter power (dBm)";
            //
            // groupBox_Parameters_RX
            //
            groupBox_Parameters_RX.Controls.Add(label14);
            // The receiver group receives an asterisk label, the angle-of-view box and its
            // caption, in that z-order from top down.
            groupBox_Parameters_RX.Controls.Add(textBoxRxAngleOfView);
            groupBox_Parameters_RX.Controls.Add(labelRxAngleOfView);



        }
    }
}
