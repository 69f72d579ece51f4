/*
 * Lays out the eavesdropping, beam-wandering and atmospheric-attenuation groups and the
 * remote-terminal console of the main form, setting fonts, colours, positions, sizes and tab order
 * on controls the partial class already holds. Each child is attached to its container through
 * Controls.Add, so every Location is measured from that parent's top-left corner, not from the
 * form. Light blue boxes take user input and start with default text, while white read-only boxes
 * start empty or with "N/A" and change only when code assigns their Text. Clicks and some key
 * presses go to handler methods of the same class. The console group starts disabled, so at first
 * only the connection fields and the Connect button outside it respond.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Resources;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using iText.Kernel.Font;
using iText.Kernel.Geom;
using iText.Kernel.Pdf;
using iText.Kernel.Pdf.Canvas;
using iText.Layout;
using iText.Layout.Element;
using iText.Layout.Properties;
using TimeZoneConverter;
using VectorTileRenderer;
using Point = System.Drawing.Point;

namespace SIMFSO
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Console controls start disabled. The step box's increment {1,0,0,65536} is 0.1 (scale
        /// 1); it allows two decimals, defaults to 1 and caps at 180.
        /// </summary>
        private void InitializeWeatherAndRemoteTerminalControls()
        {
            // This box is read-only yet gets an explicit white background. A ReadOnly TextBox
            // otherwise paints with the grey control colour, so setting BackColor keeps computed
            // results looking like the other white result boxes rather than like a disabled field.
            this.textBox_Backscatter_parameter.BackColor = System.Drawing.Color.White;
            // With no border the box sits flush on the white group box like a label. Its 15-pixel
            // height fits the 16-pixel caption row beside it, so the value reads as part of the
            // same line.
            this.textBox_Backscatter_parameter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_Backscatter_parameter.Cursor = System.Windows.Forms.Cursors.IBeam;
            // Body text throughout uses 9.75-point bold Arial, which at 96 DPI is 9.75 × 96 / 72 =
            // 13 pixels. The final argument is a GDI character-set byte passed straight through to
            // the font.
            this.textBox_Backscatter_parameter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox_Backscatter_parameter.ForeColor = System.Drawing.Color.RoyalBlue;
            // The box starts one pixel above its caption at y 269. Its 80-pixel width spans x 345
            // to 425, close to the 346–347 start used by the other value boxes in this group, so
            // the numbers form a right-hand column.
            this.textBox_Backscatter_parameter.Location = new System.Drawing.Point(345, 268);
            this.textBox_Backscatter_parameter.Name = "textBox_Backscatter_parameter";
            // ReadOnly blocks typing but still lets the user select and copy the value. Unlike
            // Enabled = false, it leaves the text in its normal RoyalBlue colour.
            this.textBox_Backscatter_parameter.ReadOnly = true;
            this.textBox_Backscatter_parameter.Size = new System.Drawing.Size(80, 15);
            // The box is still a tab stop despite being read-only, so Tab reaches it. TabIndex
            // only orders it among siblings inside the same parent.
            this.textBox_Backscatter_parameter.TabIndex = 108;
            // Right alignment keeps digits lined up against the box's right edge when results of
            // different lengths are shown.
            this.textBox_Backscatter_parameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel_Parameters_scattering
            // 
            this.panel_Parameters_scattering.BackColor = System.Drawing.SystemColors.ScrollBar;
            // A 230×1 panel filled with the ScrollBar system colour draws a thin horizontal rule
            // under the heading. The heading label starts at y 17 and is 18 pixels tall, ending at
            // 35, so a rule at y 43 leaves 8 pixels of space.
            this.panel_Parameters_scattering.Location = new System.Drawing.Point(14, 43);
            this.panel_Parameters_scattering.Name = "panel_Parameters_scattering";
            // The 1-pixel height is what turns the panel into a line. A taller panel would become
            // a grey band reaching down toward the first input row at y 61.
            this.panel_Parameters_scattering.Size = new System.Drawing.Size(230, 1);
            this.panel_Parameters_scattering.TabIndex = 86;
            // 
            // label_Parameters_scattering
            // 
            this.label_Parameters_scattering.AutoSize = true;
            // Headings use 11.25-point bold, which is 15 pixels at 96 DPI, drawn in blue. That is
            // one step larger than the 13-pixel body text, so each group's title stands out.
            this.label_Parameters_scattering.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_Parameters_scattering.ForeColor = System.Drawing.Color.Blue;
            this.label_Parameters_scattering.Location = new System.Drawing.Point(10, 17);
            this.label_Parameters_scattering.Name = "label_Parameters_scattering";
            // With AutoSize true, the label recomputes its size from Text and Font at run time.
            // The stored 116×18 is therefore replaced by the measured size of the text.
            this.label_Parameters_scattering.Size = new System.Drawing.Size(116, 18);
            this.label_Parameters_scattering.TabIndex = 85;
            this.label_Parameters_scattering.Text = "Eavesdropping";
            // 
            // label_Backscatter_parameter
            // 
            this.label_Backscatter_parameter.AutoSize = true;
            this.label_Backscatter_parameter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // Captions sit at x 14–15, leaving the gap up to x 345 for the value box. The
            // 250-pixel caption width ends at 264, well short of the box.
            this.label_Backscatter_parameter.Location = new System.Drawing.Point(14, 269);
            this.label_Backscatter_parameter.Name = "label_Backscatter_parameter";
            this.label_Backscatter_parameter.Size = new System.Drawing.Size(250, 16);
            this.label_Backscatter_parameter.TabIndex = 107;
            // The unit in parentheses is the only statement of what the read-only number beside it
            // measures. Any change to how that value is computed should keep it in these units or
            // update this text.
            this.label_Backscatter_parameter.Text = "Volume scattering parameter (1/(sr m))";
            // 
            // label_Scattering_transmission
            // 
            this.label_Scattering_transmission.AutoSize = true;
            this.label_Scattering_transmission.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // Rows in this group step down the form at y 61, 99, 135, 169 and 269. Each caption is
            // paired with a box placed one or two pixels off the same y.
            this.label_Scattering_transmission.Location = new System.Drawing.Point(15, 169);
            this.label_Scattering_transmission.Name = "label_Scattering_transmission";
            this.label_Scattering_transmission.Size = new System.Drawing.Size(238, 16);
            this.label_Scattering_transmission.TabIndex = 111;
            // The caption marks the value as dimensionless with "(-)". No box for this row is
            // configured in this method, so the caption's position alone fixes where that row
            // sits.
            this.label_Scattering_transmission.Text = "Transmittance of optical elements (-)";
            // 
            // label_Concentration
            // 
            this.label_Concentration.AutoSize = true;
            this.label_Concentration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // The concentration caption is the first row under the rule at y 43. Its y of 61
            // matches the value box at 62 within a pixel.
            this.label_Concentration.Location = new System.Drawing.Point(15, 61);
            this.label_Concentration.Name = "label_Concentration";
            this.label_Concentration.Size = new System.Drawing.Size(205, 16);
            this.label_Concentration.TabIndex = 99;
            // The unit text tells the user to enter a count per cubic centimetre. The value in the
            // matching box is a plain string, so the unit is carried only by this caption.
            this.label_Concentration.Text = "Particle concentration (#/cm^3)";
            // 
            // textBox_Particle_radius
            // 
            this.textBox_Particle_radius.BackColor = System.Drawing.Color.AliceBlue;
            // The light blue background marks an editable input. The box has no ReadOnly flag and
            // starts with default text, unlike the white result boxes.
            this.textBox_Particle_radius.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_Particle_radius.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox_Particle_radius.ForeColor = System.Drawing.Color.RoyalBlue;
            // At x 347 this box ends at 427, two pixels right of the read-only backscatter box.
            // Its y of 100 is one below its caption at 99.
            this.textBox_Particle_radius.Location = new System.Drawing.Point(347, 100);
            this.textBox_Particle_radius.Name = "textBox_Particle_radius";
            this.textBox_Particle_radius.Size = new System.Drawing.Size(80, 15);
            this.textBox_Particle_radius.TabIndex = 104;
            // The default radius is stored as text, in micrometres per its caption. Whoever reads
            // the box has to parse the string and handle anything the user types that is not a
            // number.
            this.textBox_Particle_radius.Text = "10";
            this.textBox_Particle_radius.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox_Eavesdropper_Drx
            // 
            this.textBox_Eavesdropper_Drx.BackColor = System.Drawing.Color.AliceBlue;
            this.textBox_Eavesdropper_Drx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // The IBeam cursor is the usual text-entry pointer. It signals that this box, unlike
            // the read-only ones, accepts typing.
            this.textBox_Eavesdropper_Drx.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBox_Eavesdropper_Drx.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox_Eavesdropper_Drx.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBox_Eavesdropper_Drx.Location = new System.Drawing.Point(346, 134);
            this.textBox_Eavesdropper_Drx.Name = "textBox_Eavesdropper_Drx";
            this.textBox_Eavesdropper_Drx.Size = new System.Drawing.Size(80, 15);
            this.textBox_Eavesdropper_Drx.TabIndex = 110;
            // The default is written with a dot as the decimal separator. Parsing it under a
            // culture whose separator is a comma would fail or misread it, so the culture used
            // when reading this box matters.
            this.textBox_Eavesdropper_Drx.Text = "0.5";
            this.textBox_Eavesdropper_Drx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label_Particle_radius
            // 
            this.label_Particle_radius.AutoSize = true;
            this.label_Particle_radius.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // The caption row at y 99 sits one pixel above its box at 100, the same offset used by
            // the concentration row.
            this.label_Particle_radius.Location = new System.Drawing.Point(15, 99);
            this.label_Particle_radius.Name = "label_Particle_radius";
            this.label_Particle_radius.Size = new System.Drawing.Size(132, 16);
            this.label_Particle_radius.TabIndex = 103;
            this.label_Particle_radius.Text = "Particle radius (μm)";
            // 
            // textBox_Concentration
            // 
            this.textBox_Concentration.BackColor = System.Drawing.Color.AliceBlue;
            // This is another light blue input with a default value. Like the other inputs, it
            // keeps the flat borderless look of the result boxes so the two kinds differ only by
            // colour and editability.
            this.textBox_Concentration.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_Concentration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox_Concentration.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBox_Concentration.Location = new System.Drawing.Point(347, 62);
            this.textBox_Concentration.Name = "textBox_Concentration";
            this.textBox_Concentration.Size = new System.Drawing.Size(80, 15);
            this.textBox_Concentration.TabIndex = 100;
            // The default concentration is held as text and must be parsed before use. An empty
            // box gives an empty string, not zero.
            this.textBox_Concentration.Text = "5000";
            this.textBox_Concentration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label_Eavesdropper_Drx
            // 
            this.label_Eavesdropper_Drx.AutoSize = true;
            this.label_Eavesdropper_Drx.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_Eavesdropper_Drx.Location = new System.Drawing.Point(15, 135);
            this.label_Eavesdropper_Drx.Name = "label_Eavesdropper_Drx";
            // At 294 pixels, this is the widest caption in the group. It still ends at x 309,
            // before the value box at 346.
            this.label_Eavesdropper_Drx.Size = new System.Drawing.Size(294, 16);
            this.label_Eavesdropper_Drx.TabIndex = 109;
            this.label_Eavesdropper_Drx.Text = "Eavesdropper receiver aperture diameter (m)";
            // 
            // groupBoxBeamWandering
            // 
            this.groupBoxBeamWandering.BackColor = System.Drawing.Color.White;
            // Adding a control here makes the group box its parent. The control's Location then
            // counts from the group box, and it moves, hides and is disabled together with it.
            this.groupBoxBeamWandering.Controls.Add(this.textBoxShortTermSpotDiameter);
            this.groupBoxBeamWandering.Controls.Add(this.labelShortTermSpotDiameter);
            this.groupBoxBeamWandering.Controls.Add(this.textBoxRmsDisplacement);
            this.groupBoxBeamWandering.Controls.Add(this.labelRmsDisplacement);
            this.groupBoxBeamWandering.Controls.Add(this.textBoxVarianceOfMagnitude);
            this.groupBoxBeamWandering.Controls.Add(this.labelVarianceOfMagnitude);
            // panel11 is the same 230×1 rule used in the other groups, placed under this group's
            // heading.
            this.groupBoxBeamWandering.Controls.Add(this.panel11);
            this.groupBoxBeamWandering.Controls.Add(this.labelBeamWandering);
            this.groupBoxBeamWandering.Controls.Add(this.labelRefractiveStructureParam);
            this.groupBoxBeamWandering.Controls.Add(this.textBoxLongTermSpotDiameter);
            this.groupBoxBeamWandering.Controls.Add(this.labelLongTermSpotDiameter);
            this.groupBoxBeamWandering.Controls.Add(this.textBoxRefractiveStructureParam);
            // The group's bottom edge is at 1245 + 368 = 1613, and its right edge at 571 + 528 =
            // 1099.
            this.groupBoxBeamWandering.Location = new System.Drawing.Point(571, 1245);
            this.groupBoxBeamWandering.Name = "groupBoxBeamWandering";
            this.groupBoxBeamWandering.Size = new System.Drawing.Size(528, 368);
            this.groupBoxBeamWandering.TabIndex = 105;
            // A group box only holds other controls, so TabStop false lets Tab move straight into
            // its children instead of stopping on the frame.
            this.groupBoxBeamWandering.TabStop = false;
            // 
            // textBoxShortTermSpotDiameter
            // 
            this.textBoxShortTermSpotDiameter.BackColor = System.Drawing.Color.White;
            // All beam-wandering outputs share this flat, white, read-only styling. The user sees
            // results there, not inputs.
            this.textBoxShortTermSpotDiameter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxShortTermSpotDiameter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxShortTermSpotDiameter.ForeColor = System.Drawing.Color.RoyalBlue;
            // The box at y 132 sits one pixel below its caption at 131. At x 341 it ends at 421,
            // slightly left of the 344 used by the two boxes further down.
            this.textBoxShortTermSpotDiameter.Location = new System.Drawing.Point(341, 132);
            this.textBoxShortTermSpotDiameter.Name = "textBoxShortTermSpotDiameter";
            // ReadOnly keeps the user from typing into a computed spot diameter. Code can still
            // write its Text freely.
            this.textBoxShortTermSpotDiameter.ReadOnly = true;
            this.textBoxShortTermSpotDiameter.Size = new System.Drawing.Size(80, 15);
            this.textBoxShortTermSpotDiameter.TabIndex = 110;
            this.textBoxShortTermSpotDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelShortTermSpotDiameter
            // 
            this.labelShortTermSpotDiameter.AutoSize = true;
            this.labelShortTermSpotDiameter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // Short-term spot diameter is the first of the three rows configured here, at y 131,
            // followed by variance at 168 and RMS displacement at 202.
            this.labelShortTermSpotDiameter.Location = new System.Drawing.Point(15, 131);
            this.labelShortTermSpotDiameter.Name = "labelShortTermSpotDiameter";
            this.labelShortTermSpotDiameter.Size = new System.Drawing.Size(190, 16);
            this.labelShortTermSpotDiameter.TabIndex = 109;
            this.labelShortTermSpotDiameter.Text = "Short-term spot diameter (m)";
            // 
            // textBoxRmsDisplacement
            // 
            this.textBoxRmsDisplacement.BackColor = System.Drawing.Color.White;
            this.textBoxRmsDisplacement.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxRmsDisplacement.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxRmsDisplacement.ForeColor = System.Drawing.Color.RoyalBlue;
            // The RMS displacement box at y 201 sits a pixel above its caption at 202, the reverse
            // of the offset used for the short-term row.
            this.textBoxRmsDisplacement.Location = new System.Drawing.Point(344, 201);
            this.textBoxRmsDisplacement.Name = "textBoxRmsDisplacement";
            // Read-only for the same reason as the other results. Selecting and copying the value
            // still works.
            this.textBoxRmsDisplacement.ReadOnly = true;
            this.textBoxRmsDisplacement.Size = new System.Drawing.Size(80, 15);
            this.textBoxRmsDisplacement.TabIndex = 108;
            this.textBoxRmsDisplacement.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelRmsDisplacement
            // 
            this.labelRmsDisplacement.AutoSize = true;
            this.labelRmsDisplacement.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // The caption's unit, metres, is the only description of the number in the box beside
            // it.
            this.labelRmsDisplacement.Location = new System.Drawing.Point(15, 202);
            this.labelRmsDisplacement.Name = "labelRmsDisplacement";
            this.labelRmsDisplacement.Size = new System.Drawing.Size(150, 16);
            this.labelRmsDisplacement.TabIndex = 107;
            this.labelRmsDisplacement.Text = "RMS displacement (m)";
            // 
            // textBoxVarianceOfMagnitude
            // 
            this.textBoxVarianceOfMagnitude.BackColor = System.Drawing.Color.White;
            this.textBoxVarianceOfMagnitude.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxVarianceOfMagnitude.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxVarianceOfMagnitude.ForeColor = System.Drawing.Color.RoyalBlue;
            // The variance box sits at y 167, one pixel above its caption. It shares x 344 with
            // the RMS box, so those two values align.
            this.textBoxVarianceOfMagnitude.Location = new System.Drawing.Point(344, 167);
            this.textBoxVarianceOfMagnitude.Name = "textBoxVarianceOfMagnitude";
            this.textBoxVarianceOfMagnitude.ReadOnly = true;
            this.textBoxVarianceOfMagnitude.Size = new System.Drawing.Size(80, 15);
            this.textBoxVarianceOfMagnitude.TabIndex = 106;
            this.textBoxVarianceOfMagnitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelVarianceOfMagnitude
            // 
            this.labelVarianceOfMagnitude.AutoSize = true;
            this.labelVarianceOfMagnitude.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelVarianceOfMagnitude.Location = new System.Drawing.Point(15, 168);
            this.labelVarianceOfMagnitude.Name = "labelVarianceOfMagnitude";
            this.labelVarianceOfMagnitude.Size = new System.Drawing.Size(268, 16);
            this.labelVarianceOfMagnitude.TabIndex = 105;
            // The unit m^2 reflects that this row is a variance, the square of a length, unlike
            // the rows in metres above and below it.
            this.labelVarianceOfMagnitude.Text = "Variance of magnitude in two axes (m^2)";
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.SystemColors.ScrollBar;
            // This rule repeats the heading-underline geometry of the eavesdropping group: 230×1
            // at (14, 43), beneath a heading at (10, 17).
            this.panel11.Location = new System.Drawing.Point(14, 43);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(230, 1);
            this.panel11.TabIndex = 86;
            // 
            // labelBeamWandering
            // 
            this.labelBeamWandering.AutoSize = true;
            // The heading uses the same 11.25-point blue bold as the other group titles.
            this.labelBeamWandering.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelBeamWandering.ForeColor = System.Drawing.Color.Blue;
            this.labelBeamWandering.Location = new System.Drawing.Point(10, 17);
            this.labelBeamWandering.Name = "labelBeamWandering";
            this.labelBeamWandering.Size = new System.Drawing.Size(126, 18);
            this.labelBeamWandering.TabIndex = 85;
            this.labelBeamWandering.Text = "Beam wandering";
            // 
            // groupBoxWheatherAtt
            // 
            this.groupBoxWheatherAtt.BackColor = System.Drawing.Color.White;
            // The group holds two columns. Fog results on the left have captions at x 21 and
            // values at 379, while rain and snow fields on the right have captions at x 580 and
            // values at 810–811.
            this.groupBoxWheatherAtt.Controls.Add(this.labelWetSnowAtt);
            this.groupBoxWheatherAtt.Controls.Add(this.textBoxWetSnowAtt);
            this.groupBoxWheatherAtt.Controls.Add(this.labelDrySnowAtt);
            this.groupBoxWheatherAtt.Controls.Add(this.textBoxDrySnowAtt);
            this.groupBoxWheatherAtt.Controls.Add(this.labelSnowRate);
            this.groupBoxWheatherAtt.Controls.Add(this.textBoxSnowRate);
            this.groupBoxWheatherAtt.Controls.Add(this.labelRainAtt);
            this.groupBoxWheatherAtt.Controls.Add(this.textBoxRainAtt);
            this.groupBoxWheatherAtt.Controls.Add(this.labelRainRate);
            this.groupBoxWheatherAtt.Controls.Add(this.textBoxRainRate);
            this.groupBoxWheatherAtt.Controls.Add(this.labelFogAttRadiation);
            this.groupBoxWheatherAtt.Controls.Add(this.textBoxFogAttRadiation);
            this.groupBoxWheatherAtt.Controls.Add(this.labelFogAttAdv);
            this.groupBoxWheatherAtt.Controls.Add(this.textBoxFogAttAdv);
            this.groupBoxWheatherAtt.Controls.Add(this.panelWheaterAttLine);
            this.groupBoxWheatherAtt.Controls.Add(this.labelWeaterAtt);
            this.groupBoxWheatherAtt.Controls.Add(this.labelFogAttKim);
            this.groupBoxWheatherAtt.Controls.Add(this.textBoxFogAttKim);
            this.groupBoxWheatherAtt.Controls.Add(this.labelFogAttKruse);
            this.groupBoxWheatherAtt.Controls.Add(this.textBoxFogAttKruse);
            this.groupBoxWheatherAtt.Controls.Add(this.labelVisibilityRange);
            this.groupBoxWheatherAtt.Controls.Add(this.textBoxVisibilityRange);
            // This group starts at y 1628, 15 pixels below the 1613 bottom edge of the
            // beam-wandering group. Its 1080-pixel width runs from x 17 to 1097.
            this.groupBoxWheatherAtt.Location = new System.Drawing.Point(17, 1628);
            this.groupBoxWheatherAtt.Name = "groupBoxWheatherAtt";
            this.groupBoxWheatherAtt.Size = new System.Drawing.Size(1080, 266);
            this.groupBoxWheatherAtt.TabIndex = 102;
            this.groupBoxWheatherAtt.TabStop = false;
            // 
            // labelWetSnowAtt
            // 
            this.labelWetSnowAtt.AutoSize = true;
            this.labelWetSnowAtt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // Wet snow is the bottom row of the right column at y 217, level with the
            // radiation-fog row at 219 in the left column.
            this.labelWetSnowAtt.Location = new System.Drawing.Point(580, 217);
            this.labelWetSnowAtt.Name = "labelWetSnowAtt";
            this.labelWetSnowAtt.Size = new System.Drawing.Size(198, 16);
            this.labelWetSnowAtt.TabIndex = 97;
            this.labelWetSnowAtt.Text = "Wet snow attenuation (dB/km)";
            // 
            // textBoxWetSnowAtt
            // 
            this.textBoxWetSnowAtt.BackColor = System.Drawing.Color.White;
            // This box is white but not ReadOnly and has no starting text. The user can type into
            // it even though it looks like a result box.
            this.textBoxWetSnowAtt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxWetSnowAtt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxWetSnowAtt.ForeColor = System.Drawing.Color.RoyalBlue;
            // The right-column boxes at x 811 end at 891. The rain rows use 810, so the column
            // edge varies by one pixel.
            this.textBoxWetSnowAtt.Location = new System.Drawing.Point(811, 218);
            this.textBoxWetSnowAtt.Name = "textBoxWetSnowAtt";
            this.textBoxWetSnowAtt.Size = new System.Drawing.Size(80, 15);
            this.textBoxWetSnowAtt.TabIndex = 98;
            this.textBoxWetSnowAtt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelDrySnowAtt
            // 
            this.labelDrySnowAtt.AutoSize = true;
            this.labelDrySnowAtt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // Dry snow sits at y 184, level with the advection-fog row at 185 on the left.
            this.labelDrySnowAtt.Location = new System.Drawing.Point(580, 184);
            this.labelDrySnowAtt.Name = "labelDrySnowAtt";
            this.labelDrySnowAtt.Size = new System.Drawing.Size(194, 16);
            this.labelDrySnowAtt.TabIndex = 95;
            this.labelDrySnowAtt.Text = "Dry snow attenuation (dB/km)";
            // 
            // textBoxDrySnowAtt
            // 
            this.textBoxDrySnowAtt.BackColor = System.Drawing.Color.White;
            // Like the wet snow box, this one is white, editable and empty at start.
            this.textBoxDrySnowAtt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxDrySnowAtt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxDrySnowAtt.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBoxDrySnowAtt.Location = new System.Drawing.Point(811, 185);
            this.textBoxDrySnowAtt.Name = "textBoxDrySnowAtt";
            this.textBoxDrySnowAtt.Size = new System.Drawing.Size(80, 15);
            this.textBoxDrySnowAtt.TabIndex = 96;
            this.textBoxDrySnowAtt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelSnowRate
            // 
            this.labelSnowRate.AutoSize = true;
            this.labelSnowRate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // Snow rate at y 148 faces the Kim row at 150 on the left, keeping the two columns
            // roughly in step.
            this.labelSnowRate.Location = new System.Drawing.Point(580, 148);
            this.labelSnowRate.Name = "labelSnowRate";
            this.labelSnowRate.Size = new System.Drawing.Size(121, 16);
            this.labelSnowRate.TabIndex = 93;
            this.labelSnowRate.Text = "Snow rate (mm/h)";
            // 
            // textBoxSnowRate
            // 
            this.textBoxSnowRate.BackColor = System.Drawing.Color.AliceBlue;
            // Snow rate is a light blue input with a default of 0.2 and a key filter hooked below.
            this.textBoxSnowRate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxSnowRate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxSnowRate.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBoxSnowRate.Location = new System.Drawing.Point(811, 149);
            this.textBoxSnowRate.Name = "textBoxSnowRate";
            this.textBoxSnowRate.Size = new System.Drawing.Size(80, 15);
            this.textBoxSnowRate.TabIndex = 94;
            this.textBoxSnowRate.Text = "0.2";
            this.textBoxSnowRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // Each call to this method adds another subscription. Running it more than once would
            // deliver every key press to textBoxSnowRate_KeyPress several times.
            this.textBoxSnowRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSnowRate_KeyPress);
            // 
            // labelRainAtt
            // 
            this.labelRainAtt.AutoSize = true;
            this.labelRainAtt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // Rain attenuation at y 111 faces the Kruse row at 113 on the left.
            this.labelRainAtt.Location = new System.Drawing.Point(580, 111);
            this.labelRainAtt.Name = "labelRainAtt";
            this.labelRainAtt.Size = new System.Drawing.Size(165, 16);
            this.labelRainAtt.TabIndex = 91;
            this.labelRainAtt.Text = "Rain attenuation (dB/km)";
            // 
            // textBoxRainAtt
            // 
            this.textBoxRainAtt.BackColor = System.Drawing.Color.White;
            // White, editable and empty at start, like the snow attenuation boxes in the same
            // column.
            this.textBoxRainAtt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxRainAtt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxRainAtt.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBoxRainAtt.Location = new System.Drawing.Point(810, 111);
            this.textBoxRainAtt.Name = "textBoxRainAtt";
            this.textBoxRainAtt.Size = new System.Drawing.Size(80, 15);
            this.textBoxRainAtt.TabIndex = 92;
            this.textBoxRainAtt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelRainRate
            // 
            this.labelRainRate.AutoSize = true;
            this.labelRainRate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // Rain rate is the top row of the right column at y 75, level with visibility at 76 on
            // the left.
            this.labelRainRate.Location = new System.Drawing.Point(580, 75);
            this.labelRainRate.Name = "labelRainRate";
            this.labelRainRate.Size = new System.Drawing.Size(119, 16);
            this.labelRainRate.TabIndex = 89;
            this.labelRainRate.Text = "Rain rate (mm/hr)";
            // 
            // textBoxRainRate
            // 
            this.textBoxRainRate.BackColor = System.Drawing.Color.AliceBlue;
            // The rain rate box is a light blue input that starts at 0.2 mm/hr, per its caption.
            this.textBoxRainRate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxRainRate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxRainRate.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBoxRainRate.Location = new System.Drawing.Point(810, 75);
            this.textBoxRainRate.Name = "textBoxRainRate";
            this.textBoxRainRate.Size = new System.Drawing.Size(80, 15);
            this.textBoxRainRate.TabIndex = 90;
            this.textBoxRainRate.Text = "0.2";
            this.textBoxRainRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // Key presses in the rain rate box are routed to textBoxRainRate_KeyPress. As with
            // snow rate, a second call to this method would add a duplicate subscription.
            this.textBoxRainRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxRainRate_KeyPress);
            // 
            // labelFogAttRadiation
            // 
            this.labelFogAttRadiation.AutoSize = true;
            this.labelFogAttRadiation.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // The left column rows sit at y 76, 113, 150, 185 and 219, about 35 pixels apart.
            this.labelFogAttRadiation.Location = new System.Drawing.Point(21, 219);
            this.labelFogAttRadiation.Name = "labelFogAttRadiation";
            this.labelFogAttRadiation.Size = new System.Drawing.Size(345, 16);
            this.labelFogAttRadiation.TabIndex = 87;
            this.labelFogAttRadiation.Text = "Radiation fog attenuation  Al-Naboulsi model (dB/km)";
            // 
            // textBoxFogAttRadiation
            // 
            this.textBoxFogAttRadiation.BackColor = System.Drawing.Color.White;
            this.textBoxFogAttRadiation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxFogAttRadiation.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxFogAttRadiation.ForeColor = System.Drawing.Color.RoyalBlue;
            // Fog results sit at x 379 and end at 459, leaving room for captions up to 347 pixels
            // wide starting at x 21.
            this.textBoxFogAttRadiation.Location = new System.Drawing.Point(379, 222);
            this.textBoxFogAttRadiation.Name = "textBoxFogAttRadiation";
            // The radiation-fog result is read-only, so only code sets its value.
            this.textBoxFogAttRadiation.ReadOnly = true;
            this.textBoxFogAttRadiation.Size = new System.Drawing.Size(80, 15);
            this.textBoxFogAttRadiation.TabIndex = 88;
            this.textBoxFogAttRadiation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelFogAttAdv
            // 
            this.labelFogAttAdv.AutoSize = true;
            this.labelFogAttAdv.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // The advection-fog caption is the widest in the group at 347 pixels, ending at x 368,
            // which sets how far right the value column had to start.
            this.labelFogAttAdv.Location = new System.Drawing.Point(21, 185);
            this.labelFogAttAdv.Name = "labelFogAttAdv";
            this.labelFogAttAdv.Size = new System.Drawing.Size(347, 16);
            this.labelFogAttAdv.TabIndex = 85;
            this.labelFogAttAdv.Text = "Advection fog attenuation  Al-Naboulsi model (dB/km)";
            // 
            // textBoxFogAttAdv
            // 
            this.textBoxFogAttAdv.BackColor = System.Drawing.Color.White;
            this.textBoxFogAttAdv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxFogAttAdv.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxFogAttAdv.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBoxFogAttAdv.Location = new System.Drawing.Point(379, 188);
            this.textBoxFogAttAdv.Name = "textBoxFogAttAdv";
            // The advection-fog value is read-only output, like the radiation and Kim rows.
            this.textBoxFogAttAdv.ReadOnly = true;
            this.textBoxFogAttAdv.Size = new System.Drawing.Size(80, 15);
            this.textBoxFogAttAdv.TabIndex = 86;
            this.textBoxFogAttAdv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panelWheaterAttLine
            // 
            this.panelWheaterAttLine.BackColor = System.Drawing.SystemColors.ScrollBar;
            // This is the weather group's heading rule, with the same 230×1 geometry and ScrollBar
            // colour as the other groups.
            this.panelWheaterAttLine.Location = new System.Drawing.Point(14, 43);
            this.panelWheaterAttLine.Name = "panelWheaterAttLine";
            this.panelWheaterAttLine.Size = new System.Drawing.Size(230, 1);
            this.panelWheaterAttLine.TabIndex = 84;
            // 
            // labelWeaterAtt
            // 
            this.labelWeaterAtt.AutoSize = true;
            // The heading font matches the other group titles so the three sections look alike.
            this.labelWeaterAtt.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelWeaterAtt.ForeColor = System.Drawing.Color.Blue;
            this.labelWeaterAtt.Location = new System.Drawing.Point(10, 17);
            this.labelWeaterAtt.Name = "labelWeaterAtt";
            this.labelWeaterAtt.Size = new System.Drawing.Size(180, 18);
            this.labelWeaterAtt.TabIndex = 83;
            this.labelWeaterAtt.Text = "Atmospheric attenuation";
            // 
            // labelFogAttKim
            // 
            this.labelFogAttKim.AutoSize = true;
            this.labelFogAttKim.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // The Kim-model row at y 150 is the third in the left column.
            this.labelFogAttKim.Location = new System.Drawing.Point(21, 150);
            this.labelFogAttKim.Name = "labelFogAttKim";
            this.labelFogAttKim.Size = new System.Drawing.Size(206, 16);
            this.labelFogAttKim.TabIndex = 77;
            this.labelFogAttKim.Text = "Attenuation Kim model (dB/km)";
            // 
            // textBoxFogAttKim
            // 
            this.textBoxFogAttKim.BackColor = System.Drawing.Color.White;
            this.textBoxFogAttKim.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxFogAttKim.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxFogAttKim.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBoxFogAttKim.Location = new System.Drawing.Point(379, 155);
            this.textBoxFogAttKim.Name = "textBoxFogAttKim";
            // The Kim result is read-only. Its value can only come from code.
            this.textBoxFogAttKim.ReadOnly = true;
            this.textBoxFogAttKim.Size = new System.Drawing.Size(80, 15);
            this.textBoxFogAttKim.TabIndex = 78;
            this.textBoxFogAttKim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelFogAttKruse
            // 
            this.labelFogAttKruse.AutoSize = true;
            this.labelFogAttKruse.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // The Kruse-model row at y 113 is the second in the left column, just below
            // visibility.
            this.labelFogAttKruse.Location = new System.Drawing.Point(21, 113);
            this.labelFogAttKruse.Name = "labelFogAttKruse";
            this.labelFogAttKruse.Size = new System.Drawing.Size(217, 16);
            this.labelFogAttKruse.TabIndex = 79;
            this.labelFogAttKruse.Text = "Attenuation Kruse model (dB/km)";
            // 
            // textBoxFogAttKruse
            // 
            this.textBoxFogAttKruse.BackColor = System.Drawing.Color.White;
            // Unlike the Kim, advection and radiation boxes, this box is not ReadOnly and has a
            // KeyPress handler. It keeps a white background with no starting text, so the user can
            // type into it.
            this.textBoxFogAttKruse.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxFogAttKruse.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxFogAttKruse.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBoxFogAttKruse.Location = new System.Drawing.Point(379, 115);
            this.textBoxFogAttKruse.Name = "textBoxFogAttKruse";
            this.textBoxFogAttKruse.Size = new System.Drawing.Size(80, 15);
            this.textBoxFogAttKruse.TabIndex = 80;
            this.textBoxFogAttKruse.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // Key presses here go to textBoxFogAttKruse_KeyPress. This is the only fog box in the
            // left column that receives a key handler in this method.
            this.textBoxFogAttKruse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxFogAttKruse_KeyPress);
            // 
            // labelVisibilityRange
            // 
            this.labelVisibilityRange.AutoSize = true;
            this.labelVisibilityRange.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // Visibility is the top row of the left column. It is an input that the fog-model rows
            // below it sit under.
            this.labelVisibilityRange.Location = new System.Drawing.Point(20, 76);
            this.labelVisibilityRange.Name = "labelVisibilityRange";
            this.labelVisibilityRange.Size = new System.Drawing.Size(190, 16);
            this.labelVisibilityRange.TabIndex = 81;
            this.labelVisibilityRange.Text = "Meteorological visibility (km)";
            // 
            // textBoxVisibilityRange
            // 
            this.textBoxVisibilityRange.BackColor = System.Drawing.Color.AliceBlue;
            // The light blue background marks visibility as an input. It starts with text and has
            // no ReadOnly flag.
            this.textBoxVisibilityRange.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxVisibilityRange.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxVisibilityRange.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBoxVisibilityRange.Location = new System.Drawing.Point(379, 76);
            this.textBoxVisibilityRange.Name = "textBoxVisibilityRange";
            this.textBoxVisibilityRange.Size = new System.Drawing.Size(80, 15);
            this.textBoxVisibilityRange.TabIndex = 82;
            // The default of 0.2 km is text with a dot separator. Reading it needs a parse that
            // understands that separator.
            this.textBoxVisibilityRange.Text = "0.2";
            this.textBoxVisibilityRange.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panelConsole
            // 
            this.panelConsole.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // The panel is anchored on all four sides, so it stretches with its container.
            // AutoScroll adds scroll bars whenever children extend beyond its visible area.
            this.panelConsole.AutoScroll = true;
            // The margin extends the scrollable area 100 pixels past the lowest child.
            // groupBoxConsole ends at 87 + 892 = 979, so content can scroll to 1079 inside a
            // 624-pixel-tall panel.
            this.panelConsole.AutoScrollMargin = new System.Drawing.Size(0, 100);
            this.panelConsole.BackColor = System.Drawing.Color.White;
            // The port, IP and Connect controls are added straight to panelConsole, outside
            // groupBoxConsole. They therefore stay usable while that group is disabled.
            this.panelConsole.Controls.Add(this.textBoxFsoPort);
            this.panelConsole.Controls.Add(this.labelFsoPort);
            this.panelConsole.Controls.Add(this.labelFsoIp);
            this.panelConsole.Controls.Add(this.textBoxIpAddress);
            this.panelConsole.Controls.Add(this.buttonConnect);
            this.panelConsole.Controls.Add(this.groupBoxConsole);
            this.panelConsole.Controls.Add(this.panel18);
            this.panelConsole.Controls.Add(this.labelConsole);
            // The panel's origin at (49, 36) and size 1139×624 apply before anchoring. Anchoring
            // then keeps each edge at a fixed distance from the container as it resizes.
            this.panelConsole.Location = new System.Drawing.Point(49, 36);
            this.panelConsole.Name = "panelConsole";
            this.panelConsole.Size = new System.Drawing.Size(1139, 624);
            this.panelConsole.TabIndex = 28;
            // 
            // textBoxFsoPort
            // 
            this.textBoxFsoPort.BackColor = System.Drawing.Color.AliceBlue;
            // The three-argument Font constructor uses points as its unit by default. This 9F
            // therefore matches the 9-point captions built with the longer constructor.
            this.textBoxFsoPort.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            // The port box keeps the default 3D border, since BorderStyle is not changed, so it
            // looks different from the flat result boxes.
            this.textBoxFsoPort.Location = new System.Drawing.Point(253, 57);
            this.textBoxFsoPort.Name = "textBoxFsoPort";
            this.textBoxFsoPort.Size = new System.Drawing.Size(57, 21);
            this.textBoxFsoPort.TabIndex = 64;
            // The default port is text and has to be parsed into an integer within the TCP range
            // 0–65535 before a connection can use it.
            this.textBoxFsoPort.Text = "12354";
            // 
            // labelFsoPort
            // 
            this.labelFsoPort.AutoSize = true;
            this.labelFsoPort.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // The caption spans y 60–75 and the 21-pixel box spans 57–78. Both centres fall at
            // 67.5, so text and box line up vertically.
            this.labelFsoPort.Location = new System.Drawing.Point(190, 60);
            this.labelFsoPort.Name = "labelFsoPort";
            this.labelFsoPort.Size = new System.Drawing.Size(57, 15);
            this.labelFsoPort.TabIndex = 63;
            this.labelFsoPort.Text = "FSO Port";
            // 
            // labelFsoIp
            // 
            this.labelFsoIp.AutoSize = true;
            this.labelFsoIp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // The same centring holds for the IP row. The caption spans 60–75 and the box 57–78.
            this.labelFsoIp.Location = new System.Drawing.Point(30, 60);
            this.labelFsoIp.Name = "labelFsoIp";
            this.labelFsoIp.Size = new System.Drawing.Size(44, 15);
            this.labelFsoIp.TabIndex = 62;
            this.labelFsoIp.Text = "FSO IP";
            // 
            // textBoxIpAddress
            // 
            this.textBoxIpAddress.BackColor = System.Drawing.Color.AliceBlue;
            // The IP box is a light blue input with a 3D border, like the port box beside it.
            this.textBoxIpAddress.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.textBoxIpAddress.Location = new System.Drawing.Point(80, 57);
            this.textBoxIpAddress.Name = "textBoxIpAddress";
            this.textBoxIpAddress.Size = new System.Drawing.Size(102, 21);
            this.textBoxIpAddress.TabIndex = 61;
            this.textBoxIpAddress.Text = "192.168.0.10";
            // 
            // buttonConnect
            // 
            this.buttonConnect.BackColor = System.Drawing.Color.DodgerBlue;
            // Flat style together with UseVisualStyleBackColor false lets the button paint its own
            // DodgerBlue background instead of the system button look.
            this.buttonConnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConnect.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonConnect.ForeColor = System.Drawing.Color.White;
            // The button spans y 54 to 81, centred at 67.5, level with the IP and port fields.
            this.buttonConnect.Location = new System.Drawing.Point(331, 54);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(129, 27);
            this.buttonConnect.TabIndex = 44;
            this.buttonConnect.Text = "Connect";
            // Without this false setting, visual styles would draw the standard button face and
            // ignore BackColor.
            this.buttonConnect.UseVisualStyleBackColor = false;
            // Because this button sits outside groupBoxConsole, its Click handler can run while
            // the console group is still disabled.
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // groupBoxConsole
            // 
            this.groupBoxConsole.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            // The console group holds three sub-groups: groupBox3, groupBox6 and groupBox4.
            this.groupBoxConsole.Controls.Add(this.groupBox3);
            this.groupBoxConsole.Controls.Add(this.groupBox6);
            this.groupBoxConsole.Controls.Add(this.groupBox4);
            // Disabling a container makes every nested control report Enabled false and ignore
            // input, down to groupBox3's buttons, whatever their own setting. Setting it back to
            // true restores the children whose own Enabled is true.
            this.groupBoxConsole.Enabled = false;
            this.groupBoxConsole.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            // The group runs from y 87 to 979, far past the panel's 624-pixel height, which is why
            // the panel's AutoScroll is needed to reach its lower part.
            this.groupBoxConsole.Location = new System.Drawing.Point(23, 87);
            this.groupBoxConsole.Name = "groupBoxConsole";
            this.groupBoxConsole.Size = new System.Drawing.Size(1052, 892);
            this.groupBoxConsole.TabIndex = 39;
            this.groupBoxConsole.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            // Controls added earlier sit higher in the z-order, so if two children of groupBox3
            // overlapped, the first added would be drawn on top.
            this.groupBox3.Controls.Add(this.textBoxRemoteMountState);
            this.groupBox3.Controls.Add(this.labelRemoteMountState);
            this.groupBox3.Controls.Add(this.textBoxRemoteProcessState);
            this.groupBox3.Controls.Add(this.buttonRemoteResetContext);
            this.groupBox3.Controls.Add(this.labelRemoteProcessState);
            this.groupBox3.Controls.Add(this.buttonRemoteStopProcess);
            this.groupBox3.Controls.Add(this.buttonRemote4qScanFine);
            this.groupBox3.Controls.Add(this.labelRemoteRssiMiddleValue);
            this.groupBox3.Controls.Add(this.labelRemoteRssiMinValue);
            this.groupBox3.Controls.Add(this.labelRemoteRssiMaxValue);
            this.groupBox3.Controls.Add(this.buttonRemoteApt);
            this.groupBox3.Controls.Add(this.buttonRemoteTracking);
            this.groupBox3.Controls.Add(this.labelRemoteRssi);
            this.groupBox3.Controls.Add(this.buttonRemotePointBy4q);
            this.groupBox3.Controls.Add(this.buttonRemote4qScanCoarse);
            this.groupBox3.Controls.Add(this.textBoxRemoteAltitude);
            this.groupBox3.Controls.Add(this.buttonRemotePointByCompass);
            this.groupBox3.Controls.Add(this.textBoxRemoteRssi);
            this.groupBox3.Controls.Add(this.textBoxRemoteLongitude);
            this.groupBox3.Controls.Add(this.labelRemoteTilt);
            this.groupBox3.Controls.Add(this.labelRemoteAltitude);
            this.groupBox3.Controls.Add(this.textBoxRemoteTilt);
            this.groupBox3.Controls.Add(this.labelRemoteBearing);
            this.groupBox3.Controls.Add(this.labelRemoteLongitude);
            this.groupBox3.Controls.Add(this.textBoxRemoteBearing);
            this.groupBox3.Controls.Add(this.labelRemoteLatitude);
            this.groupBox3.Controls.Add(this.textBoxRemoteLatitude);
            this.groupBox3.Controls.Add(this.progressBarRemoteRssi);
            this.groupBox3.Controls.Add(this.panel14);
            this.groupBox3.Controls.Add(this.numericUpDownRemoteStep);
            this.groupBox3.Controls.Add(this.buttonRemoteMoveLeft);
            this.groupBox3.Controls.Add(this.labelConsoleRemoteFixtureControl);
            this.groupBox3.Controls.Add(this.buttonRemoteMoveUp);
            this.groupBox3.Controls.Add(this.buttonRemoteMoveRight);
            this.groupBox3.Controls.Add(this.buttonRemoteMoveDown);
            this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            // Inside the console group, groupBox3 spans x 540 to 1030, staying within the
            // 1052-pixel width of its parent.
            this.groupBox3.Location = new System.Drawing.Point(540, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(490, 307);
            this.groupBox3.TabIndex = 60;
            this.groupBox3.TabStop = false;
            // 
            // textBoxRemoteMountState
            // 
            this.textBoxRemoteMountState.BackColor = System.Drawing.Color.White;
            // The mount state box is flat, white and read-only. It shows state text rather than
            // numbers.
            this.textBoxRemoteMountState.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxRemoteMountState.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxRemoteMountState.ForeColor = System.Drawing.Color.RoyalBlue;
            // At 228 pixels wide this box runs from x 244 to 472, wide enough for a state phrase.
            // Its caption sits above it at y 77 instead of to the left.
            this.textBoxRemoteMountState.Location = new System.Drawing.Point(244, 92);
            this.textBoxRemoteMountState.Name = "textBoxRemoteMountState";
            this.textBoxRemoteMountState.ReadOnly = true;
            this.textBoxRemoteMountState.Size = new System.Drawing.Size(228, 15);
            this.textBoxRemoteMountState.TabIndex = 83;
            // "N/A" is the starting text until code writes a real state.
            this.textBoxRemoteMountState.Text = "N/A";
            this.textBoxRemoteMountState.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelRemoteMountState
            // 
            this.labelRemoteMountState.AutoSize = true;
            this.labelRemoteMountState.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // The caption at x 321 sits roughly over the middle of the 244–472 box, so the centred
            // text below reads under it.
            this.labelRemoteMountState.Location = new System.Drawing.Point(321, 77);
            this.labelRemoteMountState.Name = "labelRemoteMountState";
            this.labelRemoteMountState.Size = new System.Drawing.Size(77, 15);
            this.labelRemoteMountState.TabIndex = 82;
            this.labelRemoteMountState.Text = "Mount state:";
            // 
            // textBoxRemoteProcessState
            // 
            this.textBoxRemoteProcessState.BackColor = System.Drawing.Color.White;
            // The process state box uses the same flat read-only styling as mount state, one row
            // above.
            this.textBoxRemoteProcessState.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxRemoteProcessState.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxRemoteProcessState.ForeColor = System.Drawing.Color.RoyalBlue;
            // The box sits at y 56 below its caption at 40, mirroring the caption-over-box layout
            // of the mount state row.
            this.textBoxRemoteProcessState.Location = new System.Drawing.Point(244, 56);
            this.textBoxRemoteProcessState.Name = "textBoxRemoteProcessState";
            this.textBoxRemoteProcessState.ReadOnly = true;
            this.textBoxRemoteProcessState.Size = new System.Drawing.Size(228, 15);
            this.textBoxRemoteProcessState.TabIndex = 81;
            // The box starts at "N/A", and its centred text keeps short and long state strings
            // balanced in the wide box.
            this.textBoxRemoteProcessState.Text = "N/A";
            this.textBoxRemoteProcessState.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonRemoteResetContext
            // 
            this.buttonRemoteResetContext.BackColor = System.Drawing.Color.OrangeRed;
            // OrangeRed sets the stop and reset actions apart from the blue commands.
            this.buttonRemoteResetContext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemoteResetContext.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonRemoteResetContext.ForeColor = System.Drawing.Color.White;
            // The button spans y 251 to 295, the same band as Stop process, so the two red buttons
            // form the bottom row.
            this.buttonRemoteResetContext.Location = new System.Drawing.Point(404, 251);
            this.buttonRemoteResetContext.Name = "buttonRemoteResetContext";
            this.buttonRemoteResetContext.Size = new System.Drawing.Size(58, 44);
            this.buttonRemoteResetContext.TabIndex = 78;
            // The two-word text wraps onto two lines inside the 58-pixel-wide button, which is why
            // the button is 44 pixels tall.
            this.buttonRemoteResetContext.Text = "Reset context";
            this.buttonRemoteResetContext.UseVisualStyleBackColor = false;
            // Clicks go to buttonRemoteResetContext_Click. While groupBoxConsole is disabled, this
            // button cannot be clicked.
            this.buttonRemoteResetContext.Click += new System.EventHandler(this.buttonRemoteResetContext_Click);
            // 
            // labelRemoteProcessState
            // 
            this.labelRemoteProcessState.AutoSize = true;
            this.labelRemoteProcessState.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelRemoteProcessState.Location = new System.Drawing.Point(313, 40);
            this.labelRemoteProcessState.Name = "labelRemoteProcessState";
            this.labelRemoteProcessState.Size = new System.Drawing.Size(90, 15);
            this.labelRemoteProcessState.TabIndex = 80;
            this.labelRemoteProcessState.Text = "Process state:";
            // 
            // buttonRemoteStopProcess
            // 
            this.buttonRemoteStopProcess.BackColor = System.Drawing.Color.OrangeRed;
            // Stop process uses the same flat red style as Reset context.
            this.buttonRemoteStopProcess.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemoteStopProcess.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonRemoteStopProcess.ForeColor = System.Drawing.Color.White;
            // Stop process shares the x 273 column with the blue command buttons above it and
            // starts right below Tracking.
            this.buttonRemoteStopProcess.Location = new System.Drawing.Point(273, 251);
            this.buttonRemoteStopProcess.Name = "buttonRemoteStopProcess";
            // At 125×44 it is wider than Reset context and matches its height, filling the left
            // part of the red bottom row.
            this.buttonRemoteStopProcess.Size = new System.Drawing.Size(125, 44);
            this.buttonRemoteStopProcess.TabIndex = 77;
            this.buttonRemoteStopProcess.Text = "Stop process";
            this.buttonRemoteStopProcess.UseVisualStyleBackColor = false;
            // Clicks go to buttonRemoteStopProcess_Click.
            this.buttonRemoteStopProcess.Click += new System.EventHandler(this.buttonRemoteStopProcess_Click);
            // 
            // buttonRemote4qScanFine
            // 
            this.buttonRemote4qScanFine.BackColor = System.Drawing.Color.DodgerBlue;
            // The blue command buttons all share this flat DodgerBlue style.
            this.buttonRemote4qScanFine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemote4qScanFine.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonRemote4qScanFine.ForeColor = System.Drawing.Color.White;
            // The command buttons stack at y 123, 148, 174, 200, 225 and 251. Each is 25 pixels
            // tall, so for example 148 + 25 = 173 leaves a one-pixel gap before 174.
            this.buttonRemote4qScanFine.Location = new System.Drawing.Point(273, 174);
            this.buttonRemote4qScanFine.Name = "buttonRemote4qScanFine";
            this.buttonRemote4qScanFine.Size = new System.Drawing.Size(125, 25);
            this.buttonRemote4qScanFine.TabIndex = 76;
            this.buttonRemote4qScanFine.Text = "4Q scan fine";
            this.buttonRemote4qScanFine.UseVisualStyleBackColor = false;
            // Clicks go to buttonRemote4qScanFine_Click.
            this.buttonRemote4qScanFine.Click += new System.EventHandler(this.buttonRemote4qScanFine_Click);
            // 
            // labelRemoteRssiMiddleValue
            // 
            this.labelRemoteRssiMiddleValue.AutoSize = true;
            this.labelRemoteRssiMiddleValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // Three captions mark the RSSI bar at -40, -20 and 0. The "0" caption is 14 pixels
            // wide at x 206, so it ends at 220, exactly where the 210-pixel bar starting at x 10
            // ends.
            this.labelRemoteRssiMiddleValue.Location = new System.Drawing.Point(110, 165);
            this.labelRemoteRssiMiddleValue.Name = "labelRemoteRssiMiddleValue";
            this.labelRemoteRssiMiddleValue.Size = new System.Drawing.Size(25, 15);
            this.labelRemoteRssiMiddleValue.TabIndex = 75;
            this.labelRemoteRssiMiddleValue.Text = "-20";
            // 
            // labelRemoteRssiMinValue
            // 
            this.labelRemoteRssiMinValue.AutoSize = true;
            this.labelRemoteRssiMinValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // The minimum caption at x 4 sits near the bar's left end at 10.
            this.labelRemoteRssiMinValue.Location = new System.Drawing.Point(4, 166);
            this.labelRemoteRssiMinValue.Name = "labelRemoteRssiMinValue";
            this.labelRemoteRssiMinValue.Size = new System.Drawing.Size(25, 15);
            this.labelRemoteRssiMinValue.TabIndex = 75;
            this.labelRemoteRssiMinValue.Text = "-40";
            // 
            // labelRemoteRssiMaxValue
            // 
            this.labelRemoteRssiMaxValue.AutoSize = true;
            this.labelRemoteRssiMaxValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // The maximum caption is placed so its right edge meets the bar's right edge.
            this.labelRemoteRssiMaxValue.Location = new System.Drawing.Point(206, 166);
            this.labelRemoteRssiMaxValue.Name = "labelRemoteRssiMaxValue";
            this.labelRemoteRssiMaxValue.Size = new System.Drawing.Size(14, 15);
            this.labelRemoteRssiMaxValue.TabIndex = 74;
            this.labelRemoteRssiMaxValue.Text = "0";
            // 
            // buttonRemoteApt
            // 
            this.buttonRemoteApt.BackColor = System.Drawing.Color.DodgerBlue;
            // The APT button has the same flat blue style as the other commands.
            this.buttonRemoteApt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemoteApt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonRemoteApt.ForeColor = System.Drawing.Color.White;
            // APT spans y 123 to 250, matching the height of the five 25-pixel buttons to its
            // left, so its bottom meets Reset context's top at 251.
            this.buttonRemoteApt.Location = new System.Drawing.Point(404, 123);
            this.buttonRemoteApt.Name = "buttonRemoteApt";
            this.buttonRemoteApt.Size = new System.Drawing.Size(58, 127);
            this.buttonRemoteApt.TabIndex = 72;
            this.buttonRemoteApt.Text = "APT";
            this.buttonRemoteApt.UseVisualStyleBackColor = false;
            // Clicks go to buttonRemoteApt_Click.
            this.buttonRemoteApt.Click += new System.EventHandler(this.buttonRemoteApt_Click);
            // 
            // buttonRemoteTracking
            // 
            this.buttonRemoteTracking.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonRemoteTracking.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemoteTracking.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonRemoteTracking.ForeColor = System.Drawing.Color.White;
            // Tracking is the fifth button in the stack at y 225, directly above Stop process.
            this.buttonRemoteTracking.Location = new System.Drawing.Point(273, 225);
            this.buttonRemoteTracking.Name = "buttonRemoteTracking";
            this.buttonRemoteTracking.Size = new System.Drawing.Size(125, 25);
            this.buttonRemoteTracking.TabIndex = 74;
            this.buttonRemoteTracking.Text = "Tracking";
            this.buttonRemoteTracking.UseVisualStyleBackColor = false;
            // Clicks go to buttonRemoteTracking_Click.
            this.buttonRemoteTracking.Click += new System.EventHandler(this.buttonRemoteTracking_Click);
            // 
            // labelRemoteRssi
            // 
            this.labelRemoteRssi.AutoSize = true;
            this.labelRemoteRssi.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // The RSSI caption sits at y 138, beside the read-only RSSI value box at 139.
            this.labelRemoteRssi.Location = new System.Drawing.Point(7, 138);
            this.labelRemoteRssi.Name = "labelRemoteRssi";
            this.labelRemoteRssi.Size = new System.Drawing.Size(71, 15);
            this.labelRemoteRssi.TabIndex = 65;
            this.labelRemoteRssi.Text = "RSSI (dBm)";
            // 
            // buttonRemotePointBy4q
            // 
            this.buttonRemotePointBy4q.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonRemotePointBy4q.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemotePointBy4q.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonRemotePointBy4q.ForeColor = System.Drawing.Color.White;
            // Point by 4Q is the fourth button in the stack at y 200, between fine scan and
            // tracking.
            this.buttonRemotePointBy4q.Location = new System.Drawing.Point(273, 200);
            this.buttonRemotePointBy4q.Name = "buttonRemotePointBy4q";
            this.buttonRemotePointBy4q.Size = new System.Drawing.Size(125, 25);
            this.buttonRemotePointBy4q.TabIndex = 73;
            this.buttonRemotePointBy4q.Text = "Point by 4Q";
            this.buttonRemotePointBy4q.UseVisualStyleBackColor = false;
            // Clicks go to buttonRemotePointBy4q_Click.
            this.buttonRemotePointBy4q.Click += new System.EventHandler(this.buttonRemotePointBy4q_Click);
            // 
            // buttonRemote4qScanCoarse
            // 
            this.buttonRemote4qScanCoarse.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonRemote4qScanCoarse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemote4qScanCoarse.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonRemote4qScanCoarse.ForeColor = System.Drawing.Color.White;
            // Coarse scan sits at y 148, between Point by compass and fine scan.
            this.buttonRemote4qScanCoarse.Location = new System.Drawing.Point(273, 148);
            this.buttonRemote4qScanCoarse.Name = "buttonRemote4qScanCoarse";
            this.buttonRemote4qScanCoarse.Size = new System.Drawing.Size(125, 25);
            this.buttonRemote4qScanCoarse.TabIndex = 72;
            this.buttonRemote4qScanCoarse.Text = "4Q scan coarse";
            this.buttonRemote4qScanCoarse.UseVisualStyleBackColor = false;
            // Clicks go to buttonRemote4qScanCoarse_Click.
            this.buttonRemote4qScanCoarse.Click += new System.EventHandler(this.buttonRemote4qScanCoarse_Click);
            // 
            // textBoxRemoteAltitude
            // 
            this.textBoxRemoteAltitude.BackColor = System.Drawing.Color.White;
            this.textBoxRemoteAltitude.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxRemoteAltitude.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxRemoteAltitude.ForeColor = System.Drawing.Color.RoyalBlue;
            // The left value column sits at x 139–140 with rows at y 44, 62, 81, 100, 121 and 139,
            // each beside a caption at x 6–7.
            this.textBoxRemoteAltitude.Location = new System.Drawing.Point(139, 81);
            this.textBoxRemoteAltitude.Name = "textBoxRemoteAltitude";
            this.textBoxRemoteAltitude.ReadOnly = true;
            this.textBoxRemoteAltitude.Size = new System.Drawing.Size(80, 15);
            this.textBoxRemoteAltitude.TabIndex = 66;
            // Altitude starts at "N/A", as every remote telemetry box does, until code assigns a
            // value.
            this.textBoxRemoteAltitude.Text = "N/A";
            this.textBoxRemoteAltitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonRemotePointByCompass
            // 
            this.buttonRemotePointByCompass.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonRemotePointByCompass.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemotePointByCompass.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonRemotePointByCompass.ForeColor = System.Drawing.Color.White;
            // Point by compass is the top button of the stack at y 123, level with the top of APT.
            this.buttonRemotePointByCompass.Location = new System.Drawing.Point(273, 123);
            this.buttonRemotePointByCompass.Name = "buttonRemotePointByCompass";
            this.buttonRemotePointByCompass.Size = new System.Drawing.Size(125, 25);
            this.buttonRemotePointByCompass.TabIndex = 71;
            this.buttonRemotePointByCompass.Text = "Point by compass";
            this.buttonRemotePointByCompass.UseVisualStyleBackColor = false;
            // Clicks go to buttonRemotePointByCompass_Click.
            this.buttonRemotePointByCompass.Click += new System.EventHandler(this.buttonRemotePointByCompass_Click);
            // 
            // textBoxRemoteRssi
            // 
            this.textBoxRemoteRssi.BackColor = System.Drawing.Color.White;
            this.textBoxRemoteRssi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxRemoteRssi.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxRemoteRssi.ForeColor = System.Drawing.Color.RoyalBlue;
            // The RSSI value box sits at x 140, one pixel right of the other boxes in the column.
            this.textBoxRemoteRssi.Location = new System.Drawing.Point(140, 139);
            this.textBoxRemoteRssi.Name = "textBoxRemoteRssi";
            this.textBoxRemoteRssi.ReadOnly = true;
            this.textBoxRemoteRssi.Size = new System.Drawing.Size(80, 15);
            this.textBoxRemoteRssi.TabIndex = 66;
            this.textBoxRemoteRssi.Text = "N/A";
            this.textBoxRemoteRssi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxRemoteLongitude
            // 
            this.textBoxRemoteLongitude.BackColor = System.Drawing.Color.White;
            this.textBoxRemoteLongitude.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxRemoteLongitude.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxRemoteLongitude.ForeColor = System.Drawing.Color.RoyalBlue;
            // The longitude box at y 62 sits just under latitude at 44.
            this.textBoxRemoteLongitude.Location = new System.Drawing.Point(139, 62);
            this.textBoxRemoteLongitude.Name = "textBoxRemoteLongitude";
            this.textBoxRemoteLongitude.ReadOnly = true;
            this.textBoxRemoteLongitude.Size = new System.Drawing.Size(80, 15);
            this.textBoxRemoteLongitude.TabIndex = 65;
            this.textBoxRemoteLongitude.Text = "N/A";
            this.textBoxRemoteLongitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelRemoteTilt
            // 
            this.labelRemoteTilt.AutoSize = true;
            this.labelRemoteTilt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // The tilt caption at y 120 pairs with its box at 121.
            this.labelRemoteTilt.Location = new System.Drawing.Point(6, 120);
            this.labelRemoteTilt.Name = "labelRemoteTilt";
            this.labelRemoteTilt.Size = new System.Drawing.Size(40, 15);
            this.labelRemoteTilt.TabIndex = 63;
            this.labelRemoteTilt.Text = "Tilt (°)";
            // 
            // labelRemoteAltitude
            // 
            this.labelRemoteAltitude.AutoSize = true;
            this.labelRemoteAltitude.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // The altitude caption at y 81 lines up exactly with its box.
            this.labelRemoteAltitude.Location = new System.Drawing.Point(6, 81);
            this.labelRemoteAltitude.Name = "labelRemoteAltitude";
            this.labelRemoteAltitude.Size = new System.Drawing.Size(72, 15);
            this.labelRemoteAltitude.TabIndex = 64;
            this.labelRemoteAltitude.Text = "Altitude (m)";
            // 
            // textBoxRemoteTilt
            // 
            this.textBoxRemoteTilt.BackColor = System.Drawing.Color.White;
            this.textBoxRemoteTilt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxRemoteTilt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxRemoteTilt.ForeColor = System.Drawing.Color.RoyalBlue;
            // Tilt is read-only like the other telemetry values.
            this.textBoxRemoteTilt.Location = new System.Drawing.Point(139, 121);
            this.textBoxRemoteTilt.Name = "textBoxRemoteTilt";
            this.textBoxRemoteTilt.ReadOnly = true;
            this.textBoxRemoteTilt.Size = new System.Drawing.Size(80, 15);
            this.textBoxRemoteTilt.TabIndex = 64;
            this.textBoxRemoteTilt.Text = "N/A";
            this.textBoxRemoteTilt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelRemoteBearing
            // 
            this.labelRemoteBearing.AutoSize = true;
            this.labelRemoteBearing.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // The bearing caption at y 99 sits one pixel above its box at 100.
            this.labelRemoteBearing.Location = new System.Drawing.Point(6, 99);
            this.labelRemoteBearing.Name = "labelRemoteBearing";
            this.labelRemoteBearing.Size = new System.Drawing.Size(67, 15);
            this.labelRemoteBearing.TabIndex = 61;
            this.labelRemoteBearing.Text = "Bearing (°)";
            // 
            // labelRemoteLongitude
            // 
            this.labelRemoteLongitude.AutoSize = true;
            this.labelRemoteLongitude.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // The longitude caption at y 62 matches its box's y exactly.
            this.labelRemoteLongitude.Location = new System.Drawing.Point(6, 62);
            this.labelRemoteLongitude.Name = "labelRemoteLongitude";
            this.labelRemoteLongitude.Size = new System.Drawing.Size(79, 15);
            this.labelRemoteLongitude.TabIndex = 63;
            this.labelRemoteLongitude.Text = "Longitude (°)";
            // 
            // textBoxRemoteBearing
            // 
            this.textBoxRemoteBearing.BackColor = System.Drawing.Color.White;
            this.textBoxRemoteBearing.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxRemoteBearing.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxRemoteBearing.ForeColor = System.Drawing.Color.RoyalBlue;
            // Bearing is a read-only value box in the left column.
            this.textBoxRemoteBearing.Location = new System.Drawing.Point(139, 100);
            this.textBoxRemoteBearing.Name = "textBoxRemoteBearing";
            this.textBoxRemoteBearing.ReadOnly = true;
            this.textBoxRemoteBearing.Size = new System.Drawing.Size(80, 15);
            this.textBoxRemoteBearing.TabIndex = 62;
            this.textBoxRemoteBearing.Text = "N/A";
            this.textBoxRemoteBearing.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelRemoteLatitude
            // 
            this.labelRemoteLatitude.AutoSize = true;
            this.labelRemoteLatitude.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // The latitude caption at y 45 is the first telemetry row, just under the heading rule
            // at 40.
            this.labelRemoteLatitude.Location = new System.Drawing.Point(6, 45);
            this.labelRemoteLatitude.Name = "labelRemoteLatitude";
            this.labelRemoteLatitude.Size = new System.Drawing.Size(69, 15);
            this.labelRemoteLatitude.TabIndex = 62;
            this.labelRemoteLatitude.Text = "Latitude (°)";
            // 
            // textBoxRemoteLatitude
            // 
            this.textBoxRemoteLatitude.BackColor = System.Drawing.Color.White;
            this.textBoxRemoteLatitude.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxRemoteLatitude.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxRemoteLatitude.ForeColor = System.Drawing.Color.RoyalBlue;
            // Latitude is the first value row, starting at y 44.
            this.textBoxRemoteLatitude.Location = new System.Drawing.Point(139, 44);
            this.textBoxRemoteLatitude.Name = "textBoxRemoteLatitude";
            this.textBoxRemoteLatitude.ReadOnly = true;
            this.textBoxRemoteLatitude.Size = new System.Drawing.Size(80, 15);
            this.textBoxRemoteLatitude.TabIndex = 61;
            this.textBoxRemoteLatitude.Text = "N/A";
            this.textBoxRemoteLatitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // progressBarRemoteRssi
            // 
            this.progressBarRemoteRssi.BackColor = System.Drawing.Color.White;
            // The bar spans x 10 to 220 and y 186 to 209. Minimum and Maximum are not set here, so
            // they keep their defaults of 0 and 100, and assigning a Value outside that range
            // throws ArgumentOutOfRangeException.
            this.progressBarRemoteRssi.Location = new System.Drawing.Point(10, 186);
            this.progressBarRemoteRssi.Name = "progressBarRemoteRssi";
            // The 210-pixel width is what the scale captions above were placed against.
            this.progressBarRemoteRssi.Size = new System.Drawing.Size(210, 23);
            this.progressBarRemoteRssi.TabIndex = 45;
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.SystemColors.ScrollBar;
            // The rule under this heading is 140 pixels wide, shorter than the 230-pixel rules
            // elsewhere. It sits at y 40, below a heading that ends at 16 + 18 = 34.
            this.panel14.Location = new System.Drawing.Point(10, 40);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(140, 1);
            this.panel14.TabIndex = 10;
            // 
            // numericUpDownRemoteStep
            // 
            this.numericUpDownRemoteStep.BackColor = System.Drawing.Color.AliceBlue;
            // With two decimal places, values show two digits after the point, so the default of 1
            // displays as "1.00".
            this.numericUpDownRemoteStep.DecimalPlaces = 2;
            this.numericUpDownRemoteStep.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.numericUpDownRemoteStep.ForeColor = System.Drawing.Color.RoyalBlue;
            // The decimal's four ints are the low, middle and high words of the integer, then a
            // flags word whose bits 16–23 hold the scale. 65536 is 1 << 16, giving scale 1 and a
            // value of 1 / 10 = 0.1, so one up-arrow press takes 1.00 to 1.10.
            this.numericUpDownRemoteStep.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownRemoteStep.Location = new System.Drawing.Point(93, 250);
            // Scale 0 and a low word of 180 make this the plain integer 180. Minimum is not set
            // and stays 0, so the step cannot go negative, and a typed value above 180 is clamped
            // back to 180.
            this.numericUpDownRemoteStep.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numericUpDownRemoteStep.Name = "numericUpDownRemoteStep";
            this.numericUpDownRemoteStep.Size = new System.Drawing.Size(60, 22);
            this.numericUpDownRemoteStep.TabIndex = 60;
            this.numericUpDownRemoteStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // Value is assigned after Maximum. Any Value must fall within Minimum..Maximum at the
            // moment it is set, or the control throws ArgumentOutOfRangeException, so this order
            // matters whenever the default exceeds the built-in maximum of 100.
            this.numericUpDownRemoteStep.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // buttonRemoteMoveLeft
            // 
            this.buttonRemoteMoveLeft.BackColor = System.Drawing.Color.DodgerBlue;
            // The move buttons form a cross around the step box, using the same flat blue style as
            // the commands.
            this.buttonRemoteMoveLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemoteMoveLeft.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonRemoteMoveLeft.ForeColor = System.Drawing.Color.White;
            // Left spans x 40 to 90, ending three pixels before the step box at 93, on nearly the
            // same row as the box at 250.
            this.buttonRemoteMoveLeft.Location = new System.Drawing.Point(40, 249);
            this.buttonRemoteMoveLeft.Name = "buttonRemoteMoveLeft";
            this.buttonRemoteMoveLeft.Size = new System.Drawing.Size(50, 24);
            this.buttonRemoteMoveLeft.TabIndex = 48;
            this.buttonRemoteMoveLeft.Text = "Left";
            this.buttonRemoteMoveLeft.UseVisualStyleBackColor = false;
            // Clicks go to buttonRemoteMoveLeft_Click.
            this.buttonRemoteMoveLeft.Click += new System.EventHandler(this.buttonRemoteMoveLeft_Click);
            // 
            // labelConsoleRemoteFixtureControl
            // 
            this.labelConsoleRemoteFixtureControl.AutoSize = true;
            this.labelConsoleRemoteFixtureControl.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelConsoleRemoteFixtureControl.ForeColor = System.Drawing.Color.Blue;
            // The heading at (7, 16) sits above the 140-pixel rule at y 40 in this group.
            this.labelConsoleRemoteFixtureControl.Location = new System.Drawing.Point(7, 16);
            this.labelConsoleRemoteFixtureControl.Name = "labelConsoleRemoteFixtureControl";
            this.labelConsoleRemoteFixtureControl.Size = new System.Drawing.Size(158, 18);
            this.labelConsoleRemoteFixtureControl.TabIndex = 57;
            // The heading text appears to the user as written here.
            this.labelConsoleRemoteFixtureControl.Text = "Remote fixture cotrol";
            // 
            // buttonRemoteMoveUp
            // 
            this.buttonRemoteMoveUp.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonRemoteMoveUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemoteMoveUp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonRemoteMoveUp.ForeColor = System.Drawing.Color.White;
            // Up spans x 96 to 146, centred over the 93–153 step box. At 24 pixels tall it ends at
            // 248, two pixels above the box.
            this.buttonRemoteMoveUp.Location = new System.Drawing.Point(96, 224);
            this.buttonRemoteMoveUp.Name = "buttonRemoteMoveUp";
            this.buttonRemoteMoveUp.Size = new System.Drawing.Size(50, 24);
            this.buttonRemoteMoveUp.TabIndex = 46;
            this.buttonRemoteMoveUp.Text = "Up";
            // Flat style only shows the DodgerBlue fill because visual-style colouring is turned
            // off here, as on the other move buttons.
            this.buttonRemoteMoveUp.UseVisualStyleBackColor = false;
        }
    }
}
