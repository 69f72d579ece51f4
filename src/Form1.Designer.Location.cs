/*
 * Lays out the Location screen, the window's title bar and the Sun Orientation boxes of Form1, and
 * prepares a few fields of the beam-parameter inputs. It assigns position, size, font, colour, tab
 * order and tooltip text to controls that already exist as fields. It nests controls into group
 * boxes and panels through Controls.Add and attaches mouse, click, enter and key-press handlers.
 * It creates only fonts, points, sizes and one resource manager, so every control field it touches
 * must be non-null before the call, or the first assignment to that field throws
 * NullReferenceException. Controls.Add order matters because WinForms draws earlier-added children
 * in front of later ones. That is why asterisk labels and the map-mode box, though they overlap
 * other controls, remain visible.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using VectorTileRenderer;

namespace SIMFSO
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sets layout and event handlers on existing controls, which must already be constructed.
        /// </summary>
        private void InitializeLocationControls()
        {
            // Reads the resources compiled for Form1 and is used only for the pictureBox1 images
            // below. ResourceManager.GetObject returns null when a key is absent, so a missing
            // entry leaves that image unset rather than throwing.
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(Form1));

            // The box is 534 by 86, the same size as groupBoxSunLocalTransceiver. Its children use
            // the same x offsets within a few pixels, so the two boxes line up when stacked.
            groupBoxSunRemoteTransceiver.Size = new System.Drawing.Size(534, 86);

            // TabIndex 38 is one above the local box's 37, so wherever both sit in one container,
            // Tab reaches the local transceiver box first. TabStop false keeps the group box
            // itself from taking focus, and focus passes straight to its children.
            groupBoxSunRemoteTransceiver.TabIndex = 38;
            groupBoxSunRemoteTransceiver.TabStop = false;
            // 
            // label20
            // 
            label20.AutoSize = true;
            // A transparent-backed grey asterisk placed at x 287. labelRemoteElevation starts at
            // 217 and is 74 wide, ending at 291. The asterisk therefore overlaps the end of the
            // "Elevation (°)" text by about 4 pixels instead of leaving a gap.
            label20.BackColor = System.Drawing.Color.Transparent;
            label20.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label20.ForeColor = System.Drawing.Color.DimGray;
            // AutoSize is true, so the 13 by 16 Size below is only a starting value. WinForms
            // recomputes it from the "*" text and the 9.75 point Arial font, which is 13 pixels
            // high at 96 DPI (9.75 × 96 / 72).
            label20.Location = new System.Drawing.Point(287, 52);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(13, 16);
            label20.TabIndex = 30;
            label20.Text = "*";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.BackColor = System.Drawing.Color.Transparent;
            label19.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label19.ForeColor = System.Drawing.Color.DimGray;
            // The second asterisk sits at x 457, while labelRemoteAzimuth spans from 390 to 459
            // (69 wide). It therefore touches the end of the "Azimuth (°)" text, using the same
            // offset pattern as label20.
            label19.Location = new System.Drawing.Point(457, 55);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(13, 16);
            label19.TabIndex = 29;
            label19.Text = "*";


            // 
            // panel7
            // 
            panel7.BackColor = System.Drawing.SystemColors.ScrollBar;
            // A panel one pixel high and 176 wide, coloured with the system scrollbar colour,
            // serves as a horizontal rule. It sits at y 43, just below the 18-pixel-high heading
            // that starts at y 17 and ends at 35.
            panel7.Location = new System.Drawing.Point(14, 43);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(176, 1);
            panel7.TabIndex = 8;
            // 
            // labelRemoteAzimuth
            // 
            labelRemoteAzimuth.AutoSize = true;
            // The last Font argument is the GDI character set, passed as a byte. These fields use
            // either 0 or 238 for it, and the choice affects only which character set GDI uses
            // when it draws the text. At 9 points the text is 12 pixels high at 96 DPI.
            labelRemoteAzimuth.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelRemoteAzimuth.ForeColor = System.Drawing.Color.Black;
            labelRemoteAzimuth.Location = new System.Drawing.Point(390, 55);
            labelRemoteAzimuth.Name = "labelRemoteAzimuth";
            labelRemoteAzimuth.Size = new System.Drawing.Size(69, 15);
            labelRemoteAzimuth.TabIndex = 6;
            labelRemoteAzimuth.Text = "Azimuth (°)";
            // toolTipSafety is one ToolTip component shared by every label in this method.
            // SetToolTip keys the text by control, so a second call for the same control replaces
            // the text instead of adding a second tip.
            toolTipSafety.SetToolTip(this.labelRemoteAzimuth, "The azimuth angle of the remote transceiver is the horizontal angle between the local transceiver and north.");
            // 
            // textBoxRemoteAzimuth
            // 
            textBoxRemoteAzimuth.BackColor = System.Drawing.Color.White;
            // No border, combined with ReadOnly below, makes the output look like plain text on a
            // white field. ReadOnly blocks typing, but code can still assign Text.
            textBoxRemoteAzimuth.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBoxRemoteAzimuth.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            textBoxRemoteAzimuth.ForeColor = System.Drawing.Color.RoyalBlue;
            // The box spans from x 467 to 510 (43 wide). With right alignment, the digits end
            // flush with that edge, whatever their length.
            textBoxRemoteAzimuth.Location = new System.Drawing.Point(467, 55);
            textBoxRemoteAzimuth.Name = "textBoxRemoteAzimuth";
            textBoxRemoteAzimuth.ReadOnly = true;
            textBoxRemoteAzimuth.Size = new System.Drawing.Size(43, 15);
            textBoxRemoteAzimuth.TabIndex = 5;
            // Initial text only. Because the box is read-only, any later value has to be written
            // by code.
            textBoxRemoteAzimuth.Text = "-5";
            textBoxRemoteAzimuth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelSunRemoteTransceiver
            // 
            labelSunRemoteTransceiver.AutoSize = true;
            // This Font overload takes no GraphicsUnit and defaults to points, so 11.25F here
            // gives the same 15-pixel height (at 96 DPI) as the other 11.25 point headings that
            // spell out GraphicsUnit.Point.
            labelSunRemoteTransceiver.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            labelSunRemoteTransceiver.ForeColor = System.Drawing.Color.Blue;
            labelSunRemoteTransceiver.Location = new System.Drawing.Point(10, 17);
            labelSunRemoteTransceiver.Name = "labelSunRemoteTransceiver";
            labelSunRemoteTransceiver.Size = new System.Drawing.Size(152, 18);
            labelSunRemoteTransceiver.TabIndex = 7;
            labelSunRemoteTransceiver.Text = "Remote Transceiver";
            // 
            // labelRemoteAngleOfView
            // 
            labelRemoteAngleOfView.AutoSize = true;
            labelRemoteAngleOfView.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelRemoteAngleOfView.ForeColor = System.Drawing.Color.Black;
            // The label starts at x 7 and is 98 wide, ending at 105. The value box starts at 112,
            // leaving a 7-pixel gap between caption and number.
            labelRemoteAngleOfView.Location = new System.Drawing.Point(7, 51);
            labelRemoteAngleOfView.Name = "labelRemoteAngleOfView";
            labelRemoteAngleOfView.Size = new System.Drawing.Size(98, 15);
            labelRemoteAngleOfView.TabIndex = 2;
            labelRemoteAngleOfView.Text = "Angle of view (°)";
            // 
            // textBoxRemoteAngleOfView
            // 
            textBoxRemoteAngleOfView.BackColor = System.Drawing.Color.White;
            textBoxRemoteAngleOfView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBoxRemoteAngleOfView.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            textBoxRemoteAngleOfView.ForeColor = System.Drawing.Color.RoyalBlue;
            textBoxRemoteAngleOfView.Location = new System.Drawing.Point(112, 51);
            textBoxRemoteAngleOfView.Name = "textBoxRemoteAngleOfView";
            textBoxRemoteAngleOfView.ReadOnly = true;
            textBoxRemoteAngleOfView.Size = new System.Drawing.Size(80, 15);
            // Within this group box the read-only values take the odd tab indexes 1, 3 and 5, and
            // their captions take 2, 4 and 6. Read-only text boxes still accept focus, so Tab
            // walks angle of view, then elevation, then azimuth.
            textBoxRemoteAngleOfView.TabIndex = 1;
            textBoxRemoteAngleOfView.Text = "5";
            textBoxRemoteAngleOfView.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // KeyPress delivers each character typed while this box has focus, before the control
            // handles it. If TextBoxAngleOfViewRX_KeyPress sets e.Handled to true, that character
            // is discarded.
            textBoxRemoteAngleOfView.KeyPress += new KeyPressEventHandler(TextBoxAngleOfViewRX_KeyPress);
            // 
            // labelRemoteElevation
            // 
            labelRemoteElevation.AutoSize = true;
            labelRemoteElevation.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelRemoteElevation.ForeColor = System.Drawing.Color.Black;
            labelRemoteElevation.Location = new System.Drawing.Point(217, 52);
            labelRemoteElevation.Name = "labelRemoteElevation";
            labelRemoteElevation.Size = new System.Drawing.Size(74, 15);
            labelRemoteElevation.TabIndex = 4;
            labelRemoteElevation.Text = "Elevation (°)";
            // The tooltip describes the elevation as seen from the remote end toward the local
            // transceiver. The matching local tooltip describes the reverse direction, so the two
            // boxes show mirror-image quantities.
            toolTipSafety.SetToolTip(this.labelRemoteElevation, "The elevation angle of the remote transceiver is the angular height of the local transceiver measured from the horizontal plane of the remote transceiver.");
            // 
            // textBoxRemoteElevation
            // 
            textBoxRemoteElevation.BackColor = System.Drawing.Color.White;
            textBoxRemoteElevation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBoxRemoteElevation.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            textBoxRemoteElevation.ForeColor = System.Drawing.Color.RoyalBlue;
            // The elevation value spans from x 298 to 353 (55 wide), leaving room before the
            // azimuth caption that starts at 390.
            textBoxRemoteElevation.Location = new System.Drawing.Point(298, 54);
            textBoxRemoteElevation.Name = "textBoxRemoteElevation";
            textBoxRemoteElevation.ReadOnly = true;
            textBoxRemoteElevation.Size = new System.Drawing.Size(55, 15);
            textBoxRemoteElevation.TabIndex = 3;
            textBoxRemoteElevation.Text = "0";
            textBoxRemoteElevation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBoxSunLocalTransceiver
            // 
            groupBoxSunLocalTransceiver.BackColor = System.Drawing.Color.White;
            // Children are added in front-to-back order. label18 and label17 go in first, so they
            // are drawn on top of the elevation and azimuth captions they overlap. Reordering
            // these calls could hide the asterisks behind those labels.
            groupBoxSunLocalTransceiver.Controls.Add(label18);
            groupBoxSunLocalTransceiver.Controls.Add(label17);
            groupBoxSunLocalTransceiver.Controls.Add(panel6);
            groupBoxSunLocalTransceiver.Controls.Add(labelLocalTransceiver);
            groupBoxSunLocalTransceiver.Controls.Add(labelLocalElevation);
            groupBoxSunLocalTransceiver.Controls.Add(textBoxLocalAzimuth);
            groupBoxSunLocalTransceiver.Controls.Add(textBoxLocalElevation);
            groupBoxSunLocalTransceiver.Controls.Add(labelLocalAzimuth);
            groupBoxSunLocalTransceiver.Controls.Add(textBoxLocalAngleOfView);
            groupBoxSunLocalTransceiver.Controls.Add(labelLocalAngleOfView);
            // The local box is placed at (20, 44) and has the same 534 by 86 size as the remote
            // box.
            groupBoxSunLocalTransceiver.Location = new System.Drawing.Point(20, 44);
            groupBoxSunLocalTransceiver.Name = "groupBoxSunLocalTransceiver";
            groupBoxSunLocalTransceiver.Size = new System.Drawing.Size(534, 86);
            groupBoxSunLocalTransceiver.TabIndex = 37;
            groupBoxSunLocalTransceiver.TabStop = false;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.BackColor = System.Drawing.Color.Transparent;
            label18.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label18.ForeColor = System.Drawing.Color.DimGray;
            // label18 starts at x 283, while labelLocalElevation runs from 213 to 287. This
            // asterisk overlaps the caption's end by about 4 pixels, the same as label20 does in
            // the remote box.
            label18.Location = new System.Drawing.Point(283, 55);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(13, 16);
            label18.TabIndex = 30;
            label18.Text = "*";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.BackColor = System.Drawing.Color.Transparent;
            label17.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label17.ForeColor = System.Drawing.Color.DimGray;
            // label17 starts at x 450, and labelLocalAzimuth runs from 384 to 453, giving about a
            // 3-pixel overlap at the end of the "Azimuth (°)" text.
            label17.Location = new System.Drawing.Point(450, 55);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(13, 16);
            label17.TabIndex = 29;
            label17.Text = "*";
            // 
            // panel6
            // 
            panel6.BackColor = System.Drawing.SystemColors.ScrollBar;
            // The same one-pixel divider as panel7, at the same coordinates, so the rule appears
            // in the same place in both boxes.
            panel6.Location = new System.Drawing.Point(14, 43);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(176, 1);
            panel6.TabIndex = 8;
            // 
            // labelLocalTransceiver
            // 
            labelLocalTransceiver.AutoSize = true;
            // The heading is 15 pixels high at 96 DPI. It starts at y 17, so it ends at 35, above
            // the divider at 43.
            labelLocalTransceiver.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelLocalTransceiver.ForeColor = System.Drawing.Color.Blue;
            labelLocalTransceiver.Location = new System.Drawing.Point(10, 17);
            labelLocalTransceiver.Name = "labelLocalTransceiver";
            labelLocalTransceiver.Size = new System.Drawing.Size(135, 18);
            labelLocalTransceiver.TabIndex = 7;
            labelLocalTransceiver.Text = "Local Transceiver";
            // 
            // labelLocalElevation
            // 
            labelLocalElevation.AutoSize = true;
            // No ForeColor is set here. ForeColor is an ambient property, so this caption takes
            // the colour inherited through groupBoxSunLocalTransceiver, which sets none here
            // either, from further up its parent chain.
            labelLocalElevation.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelLocalElevation.Location = new System.Drawing.Point(213, 54);
            labelLocalElevation.Name = "labelLocalElevation";
            labelLocalElevation.Size = new System.Drawing.Size(74, 15);
            labelLocalElevation.TabIndex = 4;
            labelLocalElevation.Text = "Elevation (°)";
            // The same ToolTip instance as for the remote captions. The text explains which
            // transceiver's horizontal plane the local elevation is measured from.
            toolTipSafety.SetToolTip(this.labelLocalElevation, "The elevation angle of the local transceiver is the angular height of the remote transceiver measured from the horizontal plane of the local transceiver.");
            // 
            // textBoxLocalAzimuth
            // 
            textBoxLocalAzimuth.BackColor = System.Drawing.Color.White;
            textBoxLocalAzimuth.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBoxLocalAzimuth.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            textBoxLocalAzimuth.ForeColor = System.Drawing.Color.RoyalBlue;
            // The local azimuth value spans from x 462 to 503 (41 wide), 2 pixels narrower than
            // the remote azimuth box.
            textBoxLocalAzimuth.Location = new System.Drawing.Point(462, 54);
            textBoxLocalAzimuth.Name = "textBoxLocalAzimuth";
            textBoxLocalAzimuth.ReadOnly = true;
            textBoxLocalAzimuth.Size = new System.Drawing.Size(41, 15);
            textBoxLocalAzimuth.TabIndex = 5;
            textBoxLocalAzimuth.Text = "-5";
            textBoxLocalAzimuth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxLocalElevation
            // 
            textBoxLocalElevation.BackColor = System.Drawing.Color.White;
            textBoxLocalElevation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBoxLocalElevation.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            textBoxLocalElevation.ForeColor = System.Drawing.Color.RoyalBlue;
            // The local elevation value spans from x 295 to 340 (45 wide), 10 pixels narrower than
            // its remote counterpart.
            textBoxLocalElevation.Location = new System.Drawing.Point(295, 54);
            textBoxLocalElevation.Name = "textBoxLocalElevation";
            textBoxLocalElevation.ReadOnly = true;
            textBoxLocalElevation.Size = new System.Drawing.Size(45, 15);
            textBoxLocalElevation.TabIndex = 3;
            textBoxLocalElevation.Text = "0";
            textBoxLocalElevation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelLocalAzimuth
            // 
            labelLocalAzimuth.AutoSize = true;
            labelLocalAzimuth.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelLocalAzimuth.Location = new System.Drawing.Point(384, 54);
            labelLocalAzimuth.Name = "labelLocalAzimuth";
            labelLocalAzimuth.Size = new System.Drawing.Size(69, 15);
            labelLocalAzimuth.TabIndex = 6;
            labelLocalAzimuth.Text = "Azimuth (°)";
            toolTipSafety.SetToolTip(this.labelLocalAzimuth, "The azimuth angle of the local transceiver is the horizontal angle between the remote transceiver and north.");
            // 
            // textBoxLocalAngleOfView
            // 
            textBoxLocalAngleOfView.BackColor = System.Drawing.Color.White;
            textBoxLocalAngleOfView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBoxLocalAngleOfView.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            textBoxLocalAngleOfView.ForeColor = System.Drawing.Color.RoyalBlue;
            // The angle-of-view value spans from x 112 to 192, matching the remote box's x range,
            // so the two columns align when the boxes are stacked.
            textBoxLocalAngleOfView.Location = new System.Drawing.Point(112, 54);
            textBoxLocalAngleOfView.Name = "textBoxLocalAngleOfView";
            textBoxLocalAngleOfView.ReadOnly = true;
            textBoxLocalAngleOfView.Size = new System.Drawing.Size(80, 15);
            textBoxLocalAngleOfView.TabIndex = 1;
            // The starting text is "5". Unlike the remote angle-of-view box, this one gets no
            // KeyPress handler here.
            textBoxLocalAngleOfView.Text = "5";
            textBoxLocalAngleOfView.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelLocalAngleOfView
            // 
            labelLocalAngleOfView.AutoSize = true;
            labelLocalAngleOfView.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelLocalAngleOfView.Location = new System.Drawing.Point(8, 53);
            labelLocalAngleOfView.Name = "labelLocalAngleOfView";
            labelLocalAngleOfView.Size = new System.Drawing.Size(98, 15);
            labelLocalAngleOfView.TabIndex = 2;
            labelLocalAngleOfView.Text = "Angle of view (°)";
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.SystemColors.ScrollBar;
            // A 230-wide, one-pixel rule placed at y 35 under label3, which starts at y 9 and is
            // 18 high, ending at 27.
            panel1.Location = new System.Drawing.Point(25, 35);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(230, 1);
            panel1.TabIndex = 36;
            // 
            // label3
            // 
            label3.AutoSize = true;
            // An 11.25 point bold heading. AutoSize lets its width follow the text "SUN
            // ORIENTATION" instead of the 146-pixel starting width.
            label3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label3.Location = new System.Drawing.Point(22, 9);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(146, 18);
            label3.TabIndex = 0;
            label3.Text = "SUN ORIENTATION";
            // 
            // buttonMinimize
            // 
            buttonMinimize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonMinimize.BackColor = System.Drawing.Color.Transparent;
            buttonMinimize.FlatAppearance.BorderSize = 0;
            // MouseOverBackColor is used only because FlatStyle is Flat. BorderSize 0 removes the
            // flat frame, so the button shows only its glyph until the pointer hovers over it and
            // this opaque colour fills it.
            buttonMinimize.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(78, 84, 131);
            buttonMinimize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonMinimize.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            buttonMinimize.ForeColor = System.Drawing.Color.White;
            // The three window buttons are each 43 wide. Minimize spans 1054 to 1097, where
            // maximize begins. Maximize ends at 1140, and exit starts at 1144, a 4-pixel gap. Exit
            // ends at 1187, inside the 1191-wide title panel.
            buttonMinimize.Location = new System.Drawing.Point(1054, 0);
            buttonMinimize.Name = "buttonMinimize";
            buttonMinimize.Size = new System.Drawing.Size(43, 33);
            buttonMinimize.TabIndex = 17;
            buttonMinimize.Text = "_";
            // UseVisualStyleBackColor must be false for the transparent BackColor to be used. With
            // visual styles on, the themed button background would be drawn instead.
            buttonMinimize.UseVisualStyleBackColor = false;
            // ButtonMinimize_MouseClick receives a MouseEventArgs with the button and the click
            // position relative to this button.
            buttonMinimize.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ButtonMinimize_MouseClick);
            // 
            // buttonExit
            // 
            buttonExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonExit.BackColor = System.Drawing.Color.Transparent;
            buttonExit.FlatAppearance.BorderSize = 0;
            buttonExit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(78, 84, 131);
            buttonExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            buttonExit.ForeColor = System.Drawing.Color.White;
            // The exit button is anchored Top and Right like its neighbours. The 4-pixel gap
            // before it and the 4 pixels left after it (1187 of 1191) are kept as the form
            // resizes.
            buttonExit.Location = new System.Drawing.Point(1144, 0);
            buttonExit.Name = "buttonExit";
            buttonExit.Size = new System.Drawing.Size(43, 33);
            buttonExit.TabIndex = 18;
            buttonExit.Text = "X";
            buttonExit.UseVisualStyleBackColor = false;
            // ButtonExit_MouseClick is attached with the same delegate type as the minimize
            // button, so both handlers share the (object, MouseEventArgs) signature.
            buttonExit.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ButtonExit_MouseClick);
            // 
            // panelWindowControl
            // 
            panelWindowControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // An opaque dark colour from three RGB components. The alpha defaults to 255 in this
            // FromArgb overload.
            panelWindowControl.BackColor = System.Drawing.Color.FromArgb(12, 21, 74);
            // Add order sets stacking: labelApplicationName is frontmost and pictureBox1 is
            // backmost. Any overlap between the logo and other children resolves in favour of the
            // earlier-added controls.
            panelWindowControl.Controls.Add(labelApplicationName);
            panelWindowControl.Controls.Add(buttonMaximize);
            panelWindowControl.Controls.Add(buttonExit);
            panelWindowControl.Controls.Add(buttonMinimize);
            panelWindowControl.Controls.Add(pictureBox1);
            panelWindowControl.Location = new System.Drawing.Point(0, 0);
            panelWindowControl.Name = "panelWindowControl";
            panelWindowControl.Size = new System.Drawing.Size(1191, 42);
            panelWindowControl.TabIndex = 22;
            // The three mouse handlers together see a press, the pointer movements and the
            // release, in that order. MouseMove is also raised while no button is held, so its
            // handler runs on every hover over the panel, not only during a press.
            panelWindowControl.MouseDown += new MouseEventHandler(this.PanelWindowControl_MouseDown);
            panelWindowControl.MouseMove += new MouseEventHandler(this.PanelWindowControl_MouseMove);
            panelWindowControl.MouseUp += new MouseEventHandler(this.PanelWindowControl_MouseUp);
            // 
            // labelApplicationName
            // 
            labelApplicationName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelApplicationName.ForeColor = System.Drawing.Color.White;
            labelApplicationName.Location = new System.Drawing.Point(571, 9);
            labelApplicationName.Name = "labelApplicationName";
            labelApplicationName.Size = new System.Drawing.Size(70, 19);
            labelApplicationName.TabIndex = 20;
            labelApplicationName.Text = "SIMFSO";
            // 
            // buttonMaximize
            // 
            buttonMaximize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonMaximize.BackColor = System.Drawing.Color.Transparent;
            buttonMaximize.FlatAppearance.BorderSize = 0;
            buttonMaximize.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(78, 84, 131);
            buttonMaximize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonMaximize.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            buttonMaximize.ForeColor = System.Drawing.Color.White;
            // x 1097 is exactly where the minimize button's 43-pixel width ends (1054 + 43), so
            // the two buttons touch with no gap.
            buttonMaximize.Location = new System.Drawing.Point(1097, 0);
            buttonMaximize.Name = "buttonMaximize";
            buttonMaximize.Size = new System.Drawing.Size(43, 33);
            buttonMaximize.TabIndex = 19;
            buttonMaximize.Text = "[]";
            buttonMaximize.UseVisualStyleBackColor = false;
            // buttonMaximize_Click is attached to Click with the plain EventHandler signature,
            // unlike the MouseEventHandler used for the other two window buttons.
            buttonMaximize.Click += new EventHandler(this.buttonMaximize_Click);
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            // The logo comes from Form1's resources under the key "pictureBox1.BackgroundImage".
            // Zoom layout scales it to fit 81 by 26 while keeping its aspect ratio, and
            // letterboxes any spare space.
            pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            // ErrorImage and InitialImage are what a PictureBox shows when loading its Image
            // property fails or is still in progress. BackgroundImage is drawn independently of
            // both.
            pictureBox1.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.ErrorImage")));
            pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
            pictureBox1.Location = new System.Drawing.Point(15, 7);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(81, 26);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // groupBox_Transmitter
            // 
            groupBox_Transmitter.Controls.Add(pictureBoxRedMarkerLocal);
            groupBox_Transmitter.Controls.Add(labelAltitudeLocal);
            groupBox_Transmitter.Controls.Add(textBoxAltitudeLocal);
            groupBox_Transmitter.Controls.Add(labelGPSCoordinatesTX);
            groupBox_Transmitter.Controls.Add(radioButtonPutLocal);
            groupBox_Transmitter.Controls.Add(panel_Line_Tx);
            groupBox_Transmitter.Controls.Add(labelLongitudeLocal);
            groupBox_Transmitter.Controls.Add(labelLatitudeLocal);
            groupBox_Transmitter.Controls.Add(textBoxLatitudeLocal);
            groupBox_Transmitter.Controls.Add(textBoxLongitudeLocal);
            groupBox_Transmitter.Controls.Add(labelLocalFso);
            // DodgerBlue is an ambient value passed to any child that sets no ForeColor of its
            // own. Every child listed here sets its own colour, so it mainly affects the group
            // box's own caption and frame text.
            groupBox_Transmitter.ForeColor = System.Drawing.Color.DodgerBlue;
            // The local box spans y 118 to 284 (166 high). The receiver box starts at 294, leaving
            // a 10-pixel gap, and the distance box starts at 466.
            groupBox_Transmitter.Location = new System.Drawing.Point(28, 118);
            groupBox_Transmitter.Name = "groupBox_Transmitter";
            groupBox_Transmitter.Size = new System.Drawing.Size(230, 166);
            groupBox_Transmitter.TabIndex = 21;
            groupBox_Transmitter.TabStop = false;
            // 
            // pictureBoxRedMarkerLocal
            // 
            pictureBoxRedMarkerLocal.Cursor = System.Windows.Forms.Cursors.Hand;
            // global:: makes the lookup start at the root namespace, so Properties.Resources
            // resolves to the project's strongly typed resource class even from inside the SIMFSO
            // namespace.
            pictureBoxRedMarkerLocal.Image = global::SIMFSO.Properties.Resources.red_marker;
            pictureBoxRedMarkerLocal.Location = new System.Drawing.Point(161, 11);
            pictureBoxRedMarkerLocal.Name = "pictureBoxRedMarkerLocal";
            pictureBoxRedMarkerLocal.Size = new System.Drawing.Size(36, 28);
            pictureBoxRedMarkerLocal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBoxRedMarkerLocal.TabIndex = 29;
            pictureBoxRedMarkerLocal.TabStop = false;
            // The method group is converted to an EventHandler, so pictureBoxRedMarker_Click runs
            // with the picture box as sender. The hand cursor set above shows the marker is
            // clickable.
            pictureBoxRedMarkerLocal.Click += this.pictureBoxRedMarker_Click;
            // 
            // labelAltitudeLocal
            // 
            labelAltitudeLocal.AutoSize = true;
            labelAltitudeLocal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            labelAltitudeLocal.ForeColor = System.Drawing.Color.Black;
            // The caption sits at y 130, three pixels above its value box at 133. Both are placed
            // in the bottom row of the 166-high box.
            labelAltitudeLocal.Location = new System.Drawing.Point(17, 130);
            labelAltitudeLocal.Name = "labelAltitudeLocal";
            labelAltitudeLocal.Size = new System.Drawing.Size(81, 16);
            labelAltitudeLocal.TabIndex = 22;
            labelAltitudeLocal.Text = "Altitude (m)";
            // 
            // textBoxAltitudeLocal
            // 
            textBoxAltitudeLocal.BackColor = System.Drawing.Color.AliceBlue;
            textBoxAltitudeLocal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBoxAltitudeLocal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            textBoxAltitudeLocal.ForeColor = System.Drawing.Color.RoyalBlue;
            textBoxAltitudeLocal.Location = new System.Drawing.Point(129, 133);
            textBoxAltitudeLocal.Name = "textBoxAltitudeLocal";
            textBoxAltitudeLocal.Size = new System.Drawing.Size(80, 15);
            textBoxAltitudeLocal.TabIndex = 23;
            // The default altitude in metres. No KeyPress handler is attached to this box here, so
            // any character typed is accepted into the text.
            textBoxAltitudeLocal.Text = "100";
            textBoxAltitudeLocal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelGPSCoordinatesTX
            // 
            labelGPSCoordinatesTX.AutoSize = true;
            // At 6 points the caption is 8 pixels high at 96 DPI. It uses the same grey as the
            // divider lines and works as a small subheading under the rule at y 45.
            labelGPSCoordinatesTX.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold);
            labelGPSCoordinatesTX.ForeColor = System.Drawing.SystemColors.ScrollBar;
            labelGPSCoordinatesTX.Location = new System.Drawing.Point(16, 52);
            labelGPSCoordinatesTX.Name = "labelGPSCoordinatesTX";
            labelGPSCoordinatesTX.Size = new System.Drawing.Size(67, 10);
            labelGPSCoordinatesTX.TabIndex = 21;
            labelGPSCoordinatesTX.Text = "GPS coordinates";
            // 
            // radioButtonPutLocal
            // 
            radioButtonPutLocal.AutoSize = true;
            radioButtonPutLocal.BackColor = System.Drawing.Color.Transparent;
            // This box starts selected and is the only radio button in groupBox_Transmitter.
            // radioButtonPutRemote sits in a different group box, and WinForms' automatic radio
            // grouping only links siblings, so checking one does not clear the other by itself.
            radioButtonPutLocal.Checked = true;
            radioButtonPutLocal.Cursor = System.Windows.Forms.Cursors.Hand;
            radioButtonPutLocal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            radioButtonPutLocal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            radioButtonPutLocal.ForeColor = System.Drawing.Color.SlateGray;
            // There is no Text, so only the 13 by 12 radio glyph shows. It is placed at x 199,
            // just right of the red marker picture that ends at 197 (161 + 36).
            radioButtonPutLocal.Location = new System.Drawing.Point(199, 20);
            radioButtonPutLocal.Name = "radioButtonPutLocal";
            radioButtonPutLocal.Size = new System.Drawing.Size(13, 12);
            radioButtonPutLocal.TabIndex = 25;
            radioButtonPutLocal.TabStop = true;
            radioButtonPutLocal.UseVisualStyleBackColor = false;
            // RadioButtonPutTransmitter_MouseClick receives the MouseEventArgs of the click on the
            // glyph.
            radioButtonPutLocal.MouseClick += new System.Windows.Forms.MouseEventHandler(this.RadioButtonPutTransmitter_MouseClick);
            // 
            // panel_Line_Tx
            // 
            panel_Line_Tx.BackColor = System.Drawing.SystemColors.ScrollBar;
            // A 200-wide, one-pixel rule at y 45, under the "Local transceiver" heading (17 to 35)
            // and the marker picture (11 to 39).
            panel_Line_Tx.Location = new System.Drawing.Point(12, 45);
            panel_Line_Tx.Name = "panel_Line_Tx";
            panel_Line_Tx.Size = new System.Drawing.Size(200, 1);
            panel_Line_Tx.TabIndex = 20;
            // 
            // labelLongitudeLocal
            // 
            labelLongitudeLocal.AutoSize = true;
            labelLongitudeLocal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            labelLongitudeLocal.ForeColor = System.Drawing.Color.Black;
            labelLongitudeLocal.Location = new System.Drawing.Point(15, 102);
            labelLongitudeLocal.Name = "labelLongitudeLocal";
            labelLongitudeLocal.Size = new System.Drawing.Size(89, 16);
            labelLongitudeLocal.TabIndex = 3;
            labelLongitudeLocal.Text = "Longitude (°)";
            // 
            // labelLatitudeLocal
            // 
            labelLatitudeLocal.AutoSize = true;
            labelLatitudeLocal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelLatitudeLocal.ForeColor = System.Drawing.Color.Black;
            labelLatitudeLocal.Location = new System.Drawing.Point(15, 71);
            labelLatitudeLocal.Name = "labelLatitudeLocal";
            labelLatitudeLocal.Size = new System.Drawing.Size(77, 16);
            labelLatitudeLocal.TabIndex = 1;
            labelLatitudeLocal.Text = "Latitude (°)";
            // 
            // textBoxLatitudeLocal
            // 
            textBoxLatitudeLocal.BackColor = System.Drawing.Color.AliceBlue;
            textBoxLatitudeLocal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBoxLatitudeLocal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            textBoxLatitudeLocal.ForeColor = System.Drawing.Color.RoyalBlue;
            // The latitude and longitude value boxes share x 130 and width 80, so their
            // right-aligned numbers end together at 210.
            textBoxLatitudeLocal.Location = new System.Drawing.Point(130, 72);
            textBoxLatitudeLocal.Name = "textBoxLatitudeLocal";
            textBoxLatitudeLocal.Size = new System.Drawing.Size(80, 15);
            textBoxLatitudeLocal.TabIndex = 14;
            // The default local latitude in decimal degrees. The remote default shares the same
            // longitude and sits 0.005175° further north (49.20000 − 49.194825). At about 111.2 km
            // per degree of latitude, that is roughly 575 m apart on the ground.
            textBoxLatitudeLocal.Text = "49.194825";
            textBoxLatitudeLocal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // Latitude1_KeyPress sees each typed character before it reaches the text. Setting
            // e.Handled there drops the character, which is how per-key filtering on these fields
            // takes effect.
            textBoxLatitudeLocal.KeyPress += new KeyPressEventHandler(this.Latitude1_KeyPress);
            // 
            // textBoxLongitudeLocal
            // 
            textBoxLongitudeLocal.BackColor = System.Drawing.Color.AliceBlue;
            textBoxLongitudeLocal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBoxLongitudeLocal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            textBoxLongitudeLocal.ForeColor = System.Drawing.Color.RoyalBlue;
            textBoxLongitudeLocal.Location = new System.Drawing.Point(130, 104);
            textBoxLongitudeLocal.Name = "textBoxLongitudeLocal";
            textBoxLongitudeLocal.Size = new System.Drawing.Size(80, 15);
            textBoxLongitudeLocal.TabIndex = 15;
            textBoxLongitudeLocal.Text = "16.61022";
            textBoxLongitudeLocal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // Longitude1_KeyPress is the local longitude counterpart. Each coordinate box gets its
            // own handler instead of sharing one.
            textBoxLongitudeLocal.KeyPress += new KeyPressEventHandler(this.Longitude1_KeyPress);
            // 
            // labelLocalFso
            // 
            labelLocalFso.AutoSize = true;
            // The heading sets Blue explicitly. The matching remote heading sets no colour and
            // gets Blue through the ambient ForeColor of panelLocation.
            labelLocalFso.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            labelLocalFso.ForeColor = System.Drawing.Color.Blue;
            labelLocalFso.Location = new System.Drawing.Point(10, 17);
            labelLocalFso.Name = "labelLocalFso";
            labelLocalFso.Size = new System.Drawing.Size(131, 18);
            labelLocalFso.TabIndex = 19;
            labelLocalFso.Text = "Local transceiver";
            // 
            // groupBox_Receiver
            // 
            groupBox_Receiver.Controls.Add(pictureBoxRemote);
            groupBox_Receiver.Controls.Add(textBoxAltitudeRemote);
            groupBox_Receiver.Controls.Add(labelAltitudeRemote);
            groupBox_Receiver.Controls.Add(radioButtonPutRemote);
            groupBox_Receiver.Controls.Add(labelGPSCoordinatesRX);
            groupBox_Receiver.Controls.Add(panel_Line_Rx);
            groupBox_Receiver.Controls.Add(textBoxLongitudeRemote);
            groupBox_Receiver.Controls.Add(labelRemoteFso);
            groupBox_Receiver.Controls.Add(textBoxLatitudeRemote);
            groupBox_Receiver.Controls.Add(labelLatitudeRemote);
            groupBox_Receiver.Controls.Add(labelLongitudeRemote);
            // The receiver box spans y 294 to 460, 10 pixels below the transmitter box. It has the
            // same 230 by 166 size, so the two read as a matched pair.
            groupBox_Receiver.Location = new System.Drawing.Point(28, 294);
            groupBox_Receiver.Name = "groupBox_Receiver";
            groupBox_Receiver.Size = new System.Drawing.Size(230, 166);
            groupBox_Receiver.TabIndex = 20;
            groupBox_Receiver.TabStop = false;
            // Enter is raised whenever focus moves from outside this group box to one of its
            // children, for example by tabbing into or clicking a coordinate box.
            // ButtonLoadMap_Click then runs with the group box as sender.
            groupBox_Receiver.Enter += this.ButtonLoadMap_Click;
            // 
            // pictureBoxRemote
            // 
            pictureBoxRemote.Cursor = System.Windows.Forms.Cursors.Hand;
            // The remote marker uses the blue image, while the local one uses the red. The colours
            // tell the two transceivers apart.
            pictureBoxRemote.Image = global::SIMFSO.Properties.Resources.blue_marker;
            pictureBoxRemote.Location = new System.Drawing.Point(161, 11);
            pictureBoxRemote.Name = "pictureBoxRemote";
            pictureBoxRemote.Size = new System.Drawing.Size(36, 30);
            pictureBoxRemote.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBoxRemote.TabIndex = 28;
            pictureBoxRemote.TabStop = false;
            // pictureBoxRemote_Click is a separate handler from the local marker's
            // pictureBoxRedMarker_Click, so each marker picture has its own click action.
            pictureBoxRemote.Click += this.pictureBoxRemote_Click;
            // 
            // textBoxAltitudeRemote
            // 
            textBoxAltitudeRemote.BackColor = System.Drawing.Color.AliceBlue;
            textBoxAltitudeRemote.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBoxAltitudeRemote.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            textBoxAltitudeRemote.ForeColor = System.Drawing.Color.RoyalBlue;
            // The remote value boxes start at x 127, two to three pixels left of the local boxes
            // at 129 and 130.
            textBoxAltitudeRemote.Location = new System.Drawing.Point(127, 133);
            textBoxAltitudeRemote.Name = "textBoxAltitudeRemote";
            textBoxAltitudeRemote.Size = new System.Drawing.Size(80, 15);
            textBoxAltitudeRemote.TabIndex = 26;
            textBoxAltitudeRemote.Text = "100";
            textBoxAltitudeRemote.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelAltitudeRemote
            // 
            labelAltitudeRemote.AutoSize = true;
            labelAltitudeRemote.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            labelAltitudeRemote.ForeColor = System.Drawing.Color.Black;
            labelAltitudeRemote.Location = new System.Drawing.Point(18, 133);
            labelAltitudeRemote.Name = "labelAltitudeRemote";
            labelAltitudeRemote.Size = new System.Drawing.Size(81, 16);
            labelAltitudeRemote.TabIndex = 25;
            labelAltitudeRemote.Text = "Altitude (m)";
            // 
            // radioButtonPutRemote
            // 
            radioButtonPutRemote.AutoSize = true;
            radioButtonPutRemote.BackColor = System.Drawing.Color.Transparent;
            radioButtonPutRemote.Cursor = System.Windows.Forms.Cursors.Hand;
            radioButtonPutRemote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            radioButtonPutRemote.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            radioButtonPutRemote.ForeColor = System.Drawing.Color.SlateGray;
            // This radio button starts unchecked, so at start-up only radioButtonPutLocal shows as
            // selected. Unlike the local one, TabStop is not set here.
            radioButtonPutRemote.Location = new System.Drawing.Point(199, 21);
            radioButtonPutRemote.Name = "radioButtonPutRemote";
            radioButtonPutRemote.Size = new System.Drawing.Size(13, 12);
            radioButtonPutRemote.TabIndex = 26;
            radioButtonPutRemote.UseVisualStyleBackColor = false;
            // RadioButtonPutReceiver_MouseClick is the remote counterpart of
            // RadioButtonPutTransmitter_MouseClick.
            radioButtonPutRemote.MouseClick += new System.Windows.Forms.MouseEventHandler(this.RadioButtonPutReceiver_MouseClick);
            // 
            // labelGPSCoordinatesRX
            // 
            labelGPSCoordinatesRX.AutoSize = true;
            labelGPSCoordinatesRX.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold);
            labelGPSCoordinatesRX.ForeColor = System.Drawing.SystemColors.ScrollBar;
            labelGPSCoordinatesRX.Location = new System.Drawing.Point(14, 51);
            labelGPSCoordinatesRX.Name = "labelGPSCoordinatesRX";
            labelGPSCoordinatesRX.Size = new System.Drawing.Size(67, 10);
            labelGPSCoordinatesRX.TabIndex = 24;
            labelGPSCoordinatesRX.Text = "GPS coordinates";
            // 
            // panel_Line_Rx
            // 
            panel_Line_Rx.BackColor = System.Drawing.SystemColors.ScrollBar;
            panel_Line_Rx.Location = new System.Drawing.Point(14, 47);
            panel_Line_Rx.Name = "panel_Line_Rx";
            panel_Line_Rx.Size = new System.Drawing.Size(200, 1);
            panel_Line_Rx.TabIndex = 23;
            // 
            // textBoxLongitudeRemote
            // 
            textBoxLongitudeRemote.BackColor = System.Drawing.Color.AliceBlue;
            textBoxLongitudeRemote.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBoxLongitudeRemote.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            textBoxLongitudeRemote.ForeColor = System.Drawing.Color.RoyalBlue;
            textBoxLongitudeRemote.Location = new System.Drawing.Point(127, 105);
            textBoxLongitudeRemote.Name = "textBoxLongitudeRemote";
            textBoxLongitudeRemote.Size = new System.Drawing.Size(80, 15);
            textBoxLongitudeRemote.TabIndex = 17;
            // The same default longitude as the local box, so the two default positions lie on one
            // meridian.
            textBoxLongitudeRemote.Text = "16.61022";
            textBoxLongitudeRemote.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // Longitude2_KeyPress filters typed characters for the remote longitude, the same way
            // Longitude1_KeyPress does for the local one.
            textBoxLongitudeRemote.KeyPress += new KeyPressEventHandler(this.Longitude2_KeyPress);
            // 
            // labelRemoteFso
            // 
            labelRemoteFso.AutoSize = true;
            // No ForeColor is set. groupBox_Receiver sets none either, so the ambient value comes
            // from panelLocation's Blue. The heading therefore matches the local heading's
            // explicit Blue.
            labelRemoteFso.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            labelRemoteFso.Location = new System.Drawing.Point(10, 17);
            labelRemoteFso.Name = "labelRemoteFso";
            labelRemoteFso.Size = new System.Drawing.Size(148, 18);
            labelRemoteFso.TabIndex = 22;
            labelRemoteFso.Text = "Remote transceiver";
            // 
            // textBoxLatitudeRemote
            // 
            textBoxLatitudeRemote.BackColor = System.Drawing.Color.AliceBlue;
            textBoxLatitudeRemote.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBoxLatitudeRemote.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            textBoxLatitudeRemote.ForeColor = System.Drawing.Color.RoyalBlue;
            textBoxLatitudeRemote.Location = new System.Drawing.Point(127, 74);
            textBoxLatitudeRemote.Name = "textBoxLatitudeRemote";
            textBoxLatitudeRemote.Size = new System.Drawing.Size(80, 15);
            textBoxLatitudeRemote.TabIndex = 16;
            // The default remote latitude is written with five decimals. Its value differs from
            // the local default only in latitude.
            textBoxLatitudeRemote.Text = "49.20000";
            textBoxLatitudeRemote.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // Latitude2_KeyPress is the remote counterpart of Latitude1_KeyPress.
            textBoxLatitudeRemote.KeyPress += new KeyPressEventHandler(this.Latitude2_KeyPress);
            // 
            // labelLatitudeRemote
            // 
            labelLatitudeRemote.AutoSize = true;
            labelLatitudeRemote.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            labelLatitudeRemote.ForeColor = System.Drawing.Color.Black;
            labelLatitudeRemote.Location = new System.Drawing.Point(18, 74);
            labelLatitudeRemote.Name = "labelLatitudeRemote";
            labelLatitudeRemote.Size = new System.Drawing.Size(77, 16);
            labelLatitudeRemote.TabIndex = 9;
            labelLatitudeRemote.Text = "Latitude (°)";
            // 
            // labelLongitudeRemote
            // 
            labelLongitudeRemote.AutoSize = true;
            labelLongitudeRemote.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            labelLongitudeRemote.ForeColor = System.Drawing.Color.Black;
            labelLongitudeRemote.Location = new System.Drawing.Point(18, 105);
            labelLongitudeRemote.Name = "labelLongitudeRemote";
            labelLongitudeRemote.Size = new System.Drawing.Size(89, 16);
            labelLongitudeRemote.TabIndex = 10;
            labelLongitudeRemote.Text = "Longitude (°)";
            // 
            // label1_location
            // 
            label1_location.AutoSize = true;
            // The section heading for the left column. An 11 point font is 15 pixels high at 96
            // DPI, and AutoSize sizes the label to "LOCATION".
            label1_location.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            label1_location.ForeColor = System.Drawing.Color.Black;
            label1_location.Location = new System.Drawing.Point(26, 16);
            label1_location.Name = "label1_location";
            label1_location.Size = new System.Drawing.Size(85, 18);
            label1_location.TabIndex = 18;
            label1_location.Text = "LOCATION";
            // 
            // panel_Line
            // 
            panel_Line.BackColor = System.Drawing.SystemColors.ScrollBar;
            // A 230-wide rule at y 42 under the LOCATION heading, spanning the same width as the
            // group boxes below it.
            panel_Line.Location = new System.Drawing.Point(29, 42);
            panel_Line.Name = "panel_Line";
            panel_Line.Size = new System.Drawing.Size(230, 1);
            panel_Line.TabIndex = 23;
            // 
            // groupBox_Distance
            // 
            groupBox_Distance.Controls.Add(label8);
            groupBox_Distance.Controls.Add(label7);
            groupBox_Distance.Controls.Add(label6);
            groupBox_Distance.Controls.Add(textBoxLocationEnohd);
            groupBox_Distance.Controls.Add(labelLocationEnohd);
            groupBox_Distance.Controls.Add(textBoxLocationNohd);
            groupBox_Distance.Controls.Add(labelLocationNohd);
            groupBox_Distance.Controls.Add(labelCalculatedDistance);
            groupBox_Distance.Controls.Add(panel_Line_Distance);
            groupBox_Distance.Controls.Add(labelDistance);
            groupBox_Distance.Controls.Add(textBoxDistance);
            // The box spans y 466 to 597 (131 high), leaving 27 pixels before the bottom of the
            // 624-high panelLocation.
            groupBox_Distance.Location = new System.Drawing.Point(27, 466);
            groupBox_Distance.Name = "groupBox_Distance";
            groupBox_Distance.Size = new System.Drawing.Size(230, 131);
            groupBox_Distance.TabIndex = 24;
            groupBox_Distance.TabStop = false;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.BackColor = System.Drawing.Color.Transparent;
            label8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.ForeColor = System.Drawing.Color.DimGray;
            // label8 starts at x 88, while labelLocationEnohd runs from 14 to 91 (77 wide). This
            // asterisk overlaps the end of "ENOHD (m)" by 3 pixels.
            label8.Location = new System.Drawing.Point(88, 105);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(13, 16);
            label8.TabIndex = 32;
            label8.Text = "*";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = System.Drawing.Color.Transparent;
            label7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.ForeColor = System.Drawing.Color.DimGray;
            // label7 starts at x 79, while labelLocationNohd runs from 14 to 83. It overlaps the
            // end of "NOHD (m)" by 4 pixels.
            label7.Location = new System.Drawing.Point(79, 81);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(13, 16);
            label7.TabIndex = 31;
            label7.Text = "*";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = System.Drawing.Color.DimGray;
            // label6 starts at x 96, while labelCalculatedDistance runs from 14 to 100. It
            // overlaps the end of "Distance (m)" by 4 pixels.
            label6.Location = new System.Drawing.Point(96, 55);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(13, 16);
            label6.TabIndex = 30;
            label6.Text = "*";
            // 
            // textBoxLocationEnohd
            // 
            textBoxLocationEnohd.BackColor = System.Drawing.Color.White;
            textBoxLocationEnohd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // The I-beam cursor on a read-only box indicates its text can still be selected and
            // copied, although it cannot be edited.
            textBoxLocationEnohd.Cursor = System.Windows.Forms.Cursors.IBeam;
            textBoxLocationEnohd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            textBoxLocationEnohd.ForeColor = System.Drawing.Color.RoyalBlue;
            textBoxLocationEnohd.Location = new System.Drawing.Point(121, 104);
            textBoxLocationEnohd.Name = "textBoxLocationEnohd";
            textBoxLocationEnohd.ReadOnly = true;
            textBoxLocationEnohd.Size = new System.Drawing.Size(90, 15);
            textBoxLocationEnohd.TabIndex = 18;
            // No Text is assigned, so the ENOHD output starts empty. The same holds for the NOHD
            // and distance outputs below, unlike the Sun Orientation outputs, which start with
            // numbers.
            textBoxLocationEnohd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelLocationEnohd
            // 
            labelLocationEnohd.AutoSize = true;
            labelLocationEnohd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            labelLocationEnohd.ForeColor = System.Drawing.Color.Black;
            labelLocationEnohd.Location = new System.Drawing.Point(14, 103);
            labelLocationEnohd.Name = "labelLocationEnohd";
            labelLocationEnohd.Size = new System.Drawing.Size(77, 16);
            labelLocationEnohd.TabIndex = 17;
            labelLocationEnohd.Text = "ENOHD (m)";
            // The tooltip points to the Safety panel. These location outputs have labels and
            // tooltips only; nothing in this method fills them.
            toolTipSafety.SetToolTip(this.labelLocationEnohd, "Extended Nominal Ocular Hazard Distance (see Safety panel)");
            // 
            // textBoxLocationNohd
            // 
            textBoxLocationNohd.BackColor = System.Drawing.Color.White;
            textBoxLocationNohd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBoxLocationNohd.Cursor = System.Windows.Forms.Cursors.IBeam;
            textBoxLocationNohd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            textBoxLocationNohd.ForeColor = System.Drawing.Color.RoyalBlue;
            textBoxLocationNohd.Location = new System.Drawing.Point(121, 81);
            textBoxLocationNohd.Name = "textBoxLocationNohd";
            textBoxLocationNohd.ReadOnly = true;
            textBoxLocationNohd.Size = new System.Drawing.Size(90, 15);
            textBoxLocationNohd.TabIndex = 16;
            // The three calculated outputs are stacked at y 57, 81 and 104, all at x 121 with
            // width 90. Their right-aligned values end together at 211.
            textBoxLocationNohd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelLocationNohd
            // 
            labelLocationNohd.AutoSize = true;
            labelLocationNohd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            labelLocationNohd.ForeColor = System.Drawing.Color.Black;
            labelLocationNohd.Location = new System.Drawing.Point(14, 80);
            labelLocationNohd.Name = "labelLocationNohd";
            labelLocationNohd.Size = new System.Drawing.Size(69, 16);
            labelLocationNohd.TabIndex = 15;
            labelLocationNohd.Text = "NOHD (m)";
            toolTipSafety.SetToolTip(this.labelLocationNohd, "Nominal Ocular Hazard Distance (see Safety panel)");
            // 
            // labelCalculatedDistance
            // 
            labelCalculatedDistance.AutoSize = true;
            labelCalculatedDistance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            labelCalculatedDistance.ForeColor = System.Drawing.Color.Black;
            labelCalculatedDistance.Location = new System.Drawing.Point(14, 54);
            labelCalculatedDistance.Name = "labelCalculatedDistance";
            labelCalculatedDistance.Size = new System.Drawing.Size(86, 16);
            labelCalculatedDistance.TabIndex = 14;
            labelCalculatedDistance.Text = "Distance (m)";
            // The tooltip states that the distance is straight-line between the transceivers.
            toolTipSafety.SetToolTip(this.labelCalculatedDistance, "Straight-line distance between transceivers.");
            // 
            // panel_Line_Distance
            // 
            panel_Line_Distance.BackColor = System.Drawing.SystemColors.ScrollBar;
            panel_Line_Distance.ForeColor = System.Drawing.SystemColors.ScrollBar;
            panel_Line_Distance.Location = new System.Drawing.Point(14, 48);
            panel_Line_Distance.Name = "panel_Line_Distance";
            panel_Line_Distance.Size = new System.Drawing.Size(200, 1);
            // A 200-wide rule at y 48 under the "Calculated parameters" heading, which starts at y
            // 21 and is 18 high.
            panel_Line_Distance.TabIndex = 13;
            // 
            // labelDistance
            // 
            labelDistance.AutoSize = true;
            labelDistance.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            labelDistance.ForeColor = System.Drawing.Color.Blue;
            labelDistance.Location = new System.Drawing.Point(11, 21);
            labelDistance.Name = "labelDistance";
            labelDistance.Size = new System.Drawing.Size(167, 18);
            labelDistance.TabIndex = 11;
            labelDistance.Text = "Calculated parameters";
            // 
            // textBoxDistance
            // 
            textBoxDistance.BackColor = System.Drawing.Color.White;
            textBoxDistance.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBoxDistance.Cursor = System.Windows.Forms.Cursors.IBeam;
            textBoxDistance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            textBoxDistance.ForeColor = System.Drawing.Color.RoyalBlue;
            // Tab order in this box runs distance (12), NOHD (16), then ENOHD (18), matching the
            // top-to-bottom layout.
            textBoxDistance.Location = new System.Drawing.Point(121, 57);
            textBoxDistance.Name = "textBoxDistance";
            textBoxDistance.ReadOnly = true;
            textBoxDistance.Size = new System.Drawing.Size(90, 15);
            textBoxDistance.TabIndex = 12;
            textBoxDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // checkBoxShowNOHD
            // 
            checkBoxShowNOHD.AutoSize = true;
            // Checked and CheckState are both set. Setting CheckState to Checked also sets Checked
            // to true, so the pair must agree or the later assignment wins.
            checkBoxShowNOHD.BackColor = System.Drawing.Color.Transparent;
            checkBoxShowNOHD.Checked = true;
            checkBoxShowNOHD.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxShowNOHD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            checkBoxShowNOHD.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            checkBoxShowNOHD.ForeColor = System.Drawing.Color.SlateGray;
            // The three checkboxes are stacked at x 34 at y 55, 74 and 93, 19 pixels apart. They
            // sit between the LOCATION rule at y 42 and the transmitter box at y 118.
            checkBoxShowNOHD.Location = new System.Drawing.Point(34, 74);
            checkBoxShowNOHD.Name = "checkBoxShowNOHD";
            checkBoxShowNOHD.Size = new System.Drawing.Size(86, 18);
            checkBoxShowNOHD.TabIndex = 19;
            checkBoxShowNOHD.Text = "Show NOHD";
            // The tooltip suggests turning off the other two overlays for clarity, which implies
            // the map can show all three at once.
            toolTipSafety.SetToolTip(this.checkBoxShowNOHD, "Show Nominal Ocular Hazard Distance on map. Turn off \"Show line of sight\" and \"Show ENOHD\" for better visibility.");
            checkBoxShowNOHD.UseVisualStyleBackColor = false;
            // CheckBoxShowNOHD_MouseClick receives the MouseEventArgs of the click.
            checkBoxShowNOHD.MouseClick += new System.Windows.Forms.MouseEventHandler(this.CheckBoxShowNOHD_MouseClick);
            // 
            // checkBoxShowENOHD
            // 
            checkBoxShowENOHD.AutoSize = true;
            checkBoxShowENOHD.BackColor = System.Drawing.Color.Transparent;
            checkBoxShowENOHD.Checked = true;
            checkBoxShowENOHD.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxShowENOHD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            checkBoxShowENOHD.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            checkBoxShowENOHD.ForeColor = System.Drawing.Color.SlateGray;
            checkBoxShowENOHD.Location = new System.Drawing.Point(34, 93);
            checkBoxShowENOHD.Name = "checkBoxShowENOHD";
            checkBoxShowENOHD.Size = new System.Drawing.Size(92, 18);
            checkBoxShowENOHD.TabIndex = 25;
            checkBoxShowENOHD.Text = "Show ENOHD";
            toolTipSafety.SetToolTip(this.checkBoxShowENOHD, "Show Extended Nominal Ocular Hazard Distance on map. Turn off \"Show line of sight\" and \"Show NOHD\" for better visibility.");
            checkBoxShowENOHD.UseVisualStyleBackColor = false;
            // CheckBoxShowENOHD_MouseClick is the ENOHD counterpart of the NOHD handler.
            checkBoxShowENOHD.MouseClick += new System.Windows.Forms.MouseEventHandler(this.CheckBoxShowENOHD_MouseClick);
            // 
            // checkBoxShowLineOfSight
            // 
            checkBoxShowLineOfSight.AutoSize = true;
            checkBoxShowLineOfSight.BackColor = System.Drawing.Color.Transparent;
            checkBoxShowLineOfSight.Checked = true;
            checkBoxShowLineOfSight.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxShowLineOfSight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            checkBoxShowLineOfSight.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            checkBoxShowLineOfSight.ForeColor = System.Drawing.Color.SlateGray;
            checkBoxShowLineOfSight.Location = new System.Drawing.Point(34, 55);
            checkBoxShowLineOfSight.Name = "checkBoxShowLineOfSight";
            checkBoxShowLineOfSight.Size = new System.Drawing.Size(122, 18);
            checkBoxShowLineOfSight.TabIndex = 26;
            checkBoxShowLineOfSight.Text = "Show line of sight";
            checkBoxShowLineOfSight.UseVisualStyleBackColor = false;
            // The line-of-sight checkbox is handled by CheckBoxShowSightOfLine_MouseClick. The
            // handler name orders its words differently from the control name.
            checkBoxShowLineOfSight.MouseClick += new System.Windows.Forms.MouseEventHandler(this.CheckBoxShowSightOfLine_MouseClick);
            // 
            // textBoxMapMode
            // 
            textBoxMapMode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // The hand cursor and the Click handler make this text box act as a clickable switch.
            // ReadOnly is not set, so it also accepts typing when focused.
            textBoxMapMode.Cursor = System.Windows.Forms.Cursors.Hand;
            textBoxMapMode.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            textBoxMapMode.ForeColor = System.Drawing.Color.Green;
            // It shares the point (294, 0) with MainMap. Because it is added to panelLocation
            // before the map, it is drawn over the map's top-left 69 by 22 pixels.
            textBoxMapMode.Location = new System.Drawing.Point(294, 0);
            textBoxMapMode.Name = "textBoxMapMode";
            textBoxMapMode.Size = new System.Drawing.Size(69, 22);
            textBoxMapMode.TabIndex = 27;
            // The starting caption is "Online" in green. textBoxMapMode_Click runs whenever the
            // box is clicked.
            textBoxMapMode.Text = "Online";
            textBoxMapMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            textBoxMapMode.Click += new System.EventHandler(this.textBoxMapMode_Click);
            // 
            // panelLocation
            // 
            panelLocation.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // The alpha component is 0, so the panel's background colour is fully transparent and
            // its RGB part is never seen.
            panelLocation.BackColor = System.Drawing.Color.FromArgb(0, 2, 202, 54);
            // Add order sets stacking: label5, label4, textBoxMapMode and the checkboxes come
            // before MainMap, so anything overlapping the map is drawn above it. The group boxes
            // come after and are drawn behind.
            panelLocation.Controls.Add(label5);
            panelLocation.Controls.Add(label4);
            panelLocation.Controls.Add(textBoxMapMode);
            panelLocation.Controls.Add(checkBoxShowLineOfSight);
            panelLocation.Controls.Add(checkBoxShowENOHD);
            panelLocation.Controls.Add(MainMap);
            panelLocation.Controls.Add(checkBoxShowNOHD);
            panelLocation.Controls.Add(groupBox_Distance);
            panelLocation.Controls.Add(panel_Line);
            panelLocation.Controls.Add(label1_location);
            panelLocation.Controls.Add(groupBox_Receiver);
            panelLocation.Controls.Add(groupBox_Transmitter);
            // Blue is the ambient ForeColor passed to children that set no colour of their own,
            // for example groupBox_Receiver and, through it, labelRemoteFso.
            panelLocation.ForeColor = System.Drawing.Color.Blue;
            // Anchored on all four sides, the panel grows and shrinks with the form from its 1139
            // by 624 size at (49, 36).
            panelLocation.Location = new System.Drawing.Point(49, 36);
            panelLocation.Name = "panelLocation";
            panelLocation.Size = new System.Drawing.Size(1139, 624);
            panelLocation.TabIndex = 16;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = System.Drawing.Color.DimGray;
            // label5 starts at x 121, while checkBoxShowENOHD runs from 34 to 126. label4 starts
            // at 115, while checkBoxShowNOHD runs from 34 to 120. Both asterisks overlap the end
            // of their checkbox text and, being added earlier, are drawn over it.
            label5.Location = new System.Drawing.Point(121, 94);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(13, 16);
            label5.TabIndex = 29;
            label5.Text = "*";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.Color.DimGray;
            label4.Location = new System.Drawing.Point(115, 75);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(13, 16);
            label4.TabIndex = 28;
            label4.Text = "*";
            // 
            // MainMap
            // 
            MainMap.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // A bearing of 0 draws the map unrotated. CanDragMap lets the user pan it with the
            // mouse.
            MainMap.Bearing = 0F;
            MainMap.CanDragMap = true;
            // Tiles that have not loaded are filled with Navy, so gaps show as solid blocks
            // instead of blank space.
            MainMap.EmptyTileColor = System.Drawing.Color.Navy;
            // GrayScaleMode renders the map tiles in grey, which keeps coloured markers and
            // overlays easy to see against them.
            MainMap.GrayScaleMode = true;
            MainMap.HelperLineOption = GMap.NET.WindowsForms.HelperLineOptions.DontShow;
            // Keeps tiles from five zoom levels cached in memory, so moving between nearby levels
            // can reuse them instead of fetching again.
            MainMap.LevelsKeepInMemory = 5;
            MainMap.Location = new System.Drawing.Point(294, 0);
            MainMap.MarkersEnabled = true;
            MainMap.MaxZoom = 2;
            MainMap.MinZoom = 2;
            MainMap.MouseWheelZoomEnabled = true;
            // The wheel zooms toward the point under the pointer and recentres the map there.
            MainMap.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.MousePositionAndCenter;
            MainMap.Name = "MainMap";
            MainMap.NegativeMode = false;
            MainMap.PolygonsEnabled = true;
            MainMap.RetryLoadTile = 0;
            MainMap.RoutesEnabled = true;
            // Integer scale mode restricts the map's zoom to whole levels.
            MainMap.ScaleMode = GMap.NET.WindowsForms.ScaleModes.Integer;
            // The alpha is 33 of 255, about 13% opacity, so a selected area is tinted without
            // hiding the map beneath it.
            MainMap.SelectedAreaFillColor = System.Drawing.Color.FromArgb(33, 65, 105, 225);
            MainMap.ShowTileGridLines = false;
            // The map spans x 294 to 1138 inside the 1139-wide panel and fills its full 624-pixel
            // height.
            MainMap.Size = new System.Drawing.Size(844, 624);
            MainMap.TabIndex = 0;
            MainMap.Zoom = 0D;
            // MainMap_MouseDoubleClick receives the double-click position in pixels relative to
            // the map control, not in geographic coordinates.
            MainMap.MouseDoubleClick += new MouseEventHandler(this.MainMap_MouseDoubleClick);
            // 
            // textBoxENOHD
            // 
            textBoxENOHD.BackColor = System.Drawing.Color.White;
            textBoxENOHD.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBoxENOHD.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            textBoxENOHD.ForeColor = System.Drawing.Color.RoyalBlue;
            // The position (604, 99) is measured from whichever container this box is added to.
            textBoxENOHD.Location = new System.Drawing.Point(604, 99);
            textBoxENOHD.Name = "textBoxENOHD";
            textBoxENOHD.ReadOnly = true;
            textBoxENOHD.Size = new System.Drawing.Size(46, 14);
            textBoxENOHD.TabIndex = 26;
            textBoxENOHD.Text = "0";
            textBoxENOHD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelHalfWidthBeam
            // 
            labelHalfWidthBeam.AutoSize = true;
            labelHalfWidthBeam.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelHalfWidthBeam.Location = new System.Drawing.Point(31, 63);
            labelHalfWidthBeam.Name = "labelHalfWidthBeam";
            labelHalfWidthBeam.Size = new System.Drawing.Size(166, 15);
            labelHalfWidthBeam.TabIndex = 6;
            // AutoSize sizes the caption to its text. It sits at y 63, two pixels below its value
            // box at y 61.
            labelHalfWidthBeam.Text = "Half width of the beam (mm)";
            // The tooltip defines the half width at the 1/e intensity level in the plane of the
            // transmitter cover glass.
            toolTipSafety.SetToolTip(this.labelHalfWidthBeam, "Half width of the beam in the plane of the TX cover glass defined by an optical intensity level equal to a multiple (1/e) of its maximum value.");
            // 
            // textBoxHalfWidthBeam
            // 
            textBoxHalfWidthBeam.BackColor = System.Drawing.Color.AliceBlue;
            textBoxHalfWidthBeam.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBoxHalfWidthBeam.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            textBoxHalfWidthBeam.ForeColor = System.Drawing.Color.RoyalBlue;
            // An editable AliceBlue field, 65 wide, starting at x 275, so right-aligned values end
            // at 340. The starting value is 12.5, in millimetres per the caption.
            textBoxHalfWidthBeam.Location = new System.Drawing.Point(275, 61);
            textBoxHalfWidthBeam.Name = "textBoxHalfWidthBeam";
            textBoxHalfWidthBeam.Size = new System.Drawing.Size(65, 14);
            textBoxHalfWidthBeam.TabIndex = 7;
            textBoxHalfWidthBeam.Text = "12.5";
            textBoxHalfWidthBeam.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // TextBoxHalfWidthBeam_KeyPress sees each typed character first and can discard it by
            // setting e.Handled.
            textBoxHalfWidthBeam.KeyPress += new KeyPressEventHandler(this.TextBoxHalfWidthBeam_KeyPress);
            // 
            // labelDuty
            // 
            labelDuty.AutoSize = true;
            labelDuty.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelDuty.Location = new System.Drawing.Point(32, 147);
            labelDuty.Name = "labelDuty";
            labelDuty.Size = new System.Drawing.Size(80, 15);
            labelDuty.TabIndex = 10;
            labelDuty.Text = "Duty cycle (-)";
            // The tooltip states the accepted range as 0 to 1. The default of 0.5 below falls
            // inside it.
            toolTipSafety.SetToolTip(this.labelDuty, "Duty cycle in range <0;1>");
            // 
            // textBoxDuty
            // 
            textBoxDuty.BackColor = System.Drawing.Color.AliceBlue;
            textBoxDuty.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBoxDuty.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            textBoxDuty.ForeColor = System.Drawing.Color.RoyalBlue;
            // The value box spans x 274 to 339, one pixel left of the half-width box's 275 to 340.
            textBoxDuty.Location = new System.Drawing.Point(274, 145);
            textBoxDuty.Name = "textBoxDuty";
            textBoxDuty.Size = new System.Drawing.Size(65, 14);
            textBoxDuty.TabIndex = 11;
            textBoxDuty.Text = "0.5";
            textBoxDuty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // TextBoxDuty_KeyPress filters typed characters for the duty-cycle field.
            textBoxDuty.KeyPress += new KeyPressEventHandler(this.TextBoxDuty_KeyPress);
            // 
            // labelMeasuredPowerCond1
            // 
            labelMeasuredPowerCond1.AutoSize = true;
            labelMeasuredPowerCond1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // The caption runs from x 31 to 234 (203 wide), ahead of its value box at 250.
            labelMeasuredPowerCond1.Location = new System.Drawing.Point(31, 78);
            labelMeasuredPowerCond1.Name = "labelMeasuredPowerCond1";
            labelMeasuredPowerCond1.Size = new System.Drawing.Size(203, 15);
            labelMeasuredPowerCond1.TabIndex = 15;
            labelMeasuredPowerCond1.Text = "Measured power Condition 1 (mW)";
            // 
            // textBoxMeasuredPowerCond1
            // 
            textBoxMeasuredPowerCond1.BackColor = System.Drawing.Color.AliceBlue;
            textBoxMeasuredPowerCond1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBoxMeasuredPowerCond1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            textBoxMeasuredPowerCond1.ForeColor = System.Drawing.Color.RoyalBlue;
            // The box spans x 250 to 350 (100 wide). No Text or TextAlign is set here, so it
            // starts empty with the default left alignment.
            textBoxMeasuredPowerCond1.Location = new System.Drawing.Point(250, 79);
            textBoxMeasuredPowerCond1.Name = "textBoxMeasuredPowerCond1";
            textBoxMeasuredPowerCond1.Size = new System.Drawing.Size(100, 14);
            textBoxMeasuredPowerCond1.TabIndex = 16;
        }
    }
}
