/*
 * Lays out the parameters page of the form. The form's existing control fields are configured into
 * editable receiver and eavesdropper inputs, read-only boxes for computed propagation, margin and
 * scattering figures, and two charts. Each field must already be instantiated before this runs,
 * because every line dereferences one. Controls are nested into group boxes, and the group boxes
 * into one scrolling panel, so child coordinates are always relative to their direct parent.
 * Inputs get KeyPress handlers, one button gets a Click handler, and the charts link their areas,
 * legends and series by name strings that must agree.
 */
namespace SIMFSO
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Only assigns properties, event handlers and parent–child links, and computes nothing. A
        /// second call would try to add another area named ChartArea1 and series with the same
        /// names to each chart, and the chart's named collections reject duplicate names. Run it
        /// once, during form construction, before the form is shown.
        /// </summary>
        private void InitializeParametersControls()
        {
            // Chart parts are built as locals. chartArea4, legend2, series4 to series6 and title1
            // belong to chartPowerLevelDiagram. chartArea5, legend3, series7 and series8 belong to
            // chartLinkUnavailability. Once this method returns they are reachable only through
            // those charts' ChartAreas, Legends, Series and Titles collections.
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea5 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            // Each Controls.Add makes the group box the parent of the control. From then on, that
            // control's Location is measured from the box's top-left corner, not from the panel or
            // the form. The heading, the divider and five label/text-box pairs go into this box.
            this.groupBox_Parameters_RX.Controls.Add(this.panel_Parameters_RX);
            this.groupBox_Parameters_RX.Controls.Add(this.label_Parameters_RX);
            this.groupBox_Parameters_RX.Controls.Add(this.textBoxRXDiameterOfLens);
            this.groupBox_Parameters_RX.Controls.Add(this.labelRXDiameterOfLens);
            this.groupBox_Parameters_RX.Controls.Add(this.textBoxRXLensAttenuation);
            this.groupBox_Parameters_RX.Controls.Add(this.labelRXLensAttenuation);
            this.groupBox_Parameters_RX.Controls.Add(this.textBoxRxSensitivityThreshold);
            this.groupBox_Parameters_RX.Controls.Add(this.labelRXMinDetPower);
            this.groupBox_Parameters_RX.Controls.Add(this.textBoxRXDynamic);
            this.groupBox_Parameters_RX.Controls.Add(this.labelRXDynamic);
            this.groupBox_Parameters_RX.Controls.Add(this.textBoxPointingErrorAtt);
            this.groupBox_Parameters_RX.Controls.Add(this.labelPointingErrorAtt);
            // The box sits at x 571, to the right of the left-hand column. With a width of 528 its
            // right edge falls at x 1099 inside panelParametrs. That panel, not the form, is the
            // coordinate space for this Location.
            this.groupBox_Parameters_RX.Location = new System.Drawing.Point(571, 67);
            this.groupBox_Parameters_RX.Name = "groupBox_Parameters_RX";
            this.groupBox_Parameters_RX.Size = new System.Drawing.Size(528, 410);
            // TabStop false keeps the frame itself from taking focus. Its TabIndex only orders it
            // against sibling containers in the panel. Tab then walks its children in their own
            // TabIndex order, for example 64, 66, 70, 72 and 74 for the receiver inputs.
            this.groupBox_Parameters_RX.TabIndex = 97;
            this.groupBox_Parameters_RX.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            // A bold dim-gray asterisk at (199, 79), on the same row as the sensitivity threshold
            // entries at y 77–78. Transparent back colour lets the parent's background show around
            // the glyph.
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.DimGray;
            this.label14.Location = new System.Drawing.Point(199, 79);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(13, 16);
            this.label14.TabIndex = 80;
            this.label14.Text = "*";
            // 
            // textBoxRxAngleOfView
            // 
            this.textBoxRxAngleOfView.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxRxAngleOfView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxRxAngleOfView.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxRxAngleOfView.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBoxRxAngleOfView.Location = new System.Drawing.Point(261, 312);
            this.textBoxRxAngleOfView.Name = "textBoxRxAngleOfView";
            this.textBoxRxAngleOfView.Size = new System.Drawing.Size(80, 15);
            this.textBoxRxAngleOfView.TabIndex = 78;
            // Starts with the text 10. The label beside it gives the unit as milliradians, so this
            // default reads as 10 mrad.
            this.textBoxRxAngleOfView.Text = "10";
            // Right alignment keeps numbers flush against the right edge of the 80-pixel box.
            // Values of different lengths, such as 10, 125 and -30, then line up down the column
            // at x 261.
            this.textBoxRxAngleOfView.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelRxAngleOfView
            // 
            this.labelRxAngleOfView.AutoSize = true;
            this.labelRxAngleOfView.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelRxAngleOfView.Location = new System.Drawing.Point(27, 311);
            this.labelRxAngleOfView.Name = "labelRxAngleOfView";
            this.labelRxAngleOfView.Size = new System.Drawing.Size(140, 16);
            this.labelRxAngleOfView.TabIndex = 79;
            this.labelRxAngleOfView.Text = "Angle of view (mrad)";
            // 
            // panel_Parameters_RX
            // 
            this.panel_Parameters_RX.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.panel_Parameters_RX.Location = new System.Drawing.Point(14, 43);
            this.panel_Parameters_RX.Name = "panel_Parameters_RX";
            this.panel_Parameters_RX.Size = new System.Drawing.Size(230, 1);
            this.panel_Parameters_RX.TabIndex = 77;
            // 
            // label_Parameters_RX
            // 
            this.label_Parameters_RX.AutoSize = true;
            // Group headings use 11.25 pt bold Arial in Blue. Because AutoSize is true, the label
            // resizes itself to its text at run time. The Size value recorded here is only the
            // starting size.
            this.label_Parameters_RX.BackColor = System.Drawing.Color.Transparent;
            this.label_Parameters_RX.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_Parameters_RX.ForeColor = System.Drawing.Color.Blue;
            this.label_Parameters_RX.Location = new System.Drawing.Point(10, 17);
            this.label_Parameters_RX.Name = "label_Parameters_RX";
            this.label_Parameters_RX.Size = new System.Drawing.Size(197, 18);
            this.label_Parameters_RX.TabIndex = 76;
            this.label_Parameters_RX.Text = "Receiver input parameters";
            // 
            // textBoxRXDiameterOfLens
            // 
            this.textBoxRXDiameterOfLens.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxRXDiameterOfLens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxRXDiameterOfLens.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxRXDiameterOfLens.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBoxRXDiameterOfLens.Location = new System.Drawing.Point(261, 170);
            this.textBoxRXDiameterOfLens.Name = "textBoxRXDiameterOfLens";
            this.textBoxRXDiameterOfLens.Size = new System.Drawing.Size(80, 15);
            this.textBoxRXDiameterOfLens.TabIndex = 64;
            this.textBoxRXDiameterOfLens.Text = "125";
            this.textBoxRXDiameterOfLens.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // KeyPress fires for each typed character before the TextBox inserts it. The handler
            // receives e.KeyChar and can set e.Handled to drop the character. Each receiver input
            // here is routed to its own handler method.
            this.textBoxRXDiameterOfLens.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxRXDiameterOfLens_KeyPress);
            // 
            // labelRXDiameterOfLens
            // 
            this.labelRXDiameterOfLens.AutoSize = true;
            this.labelRXDiameterOfLens.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelRXDiameterOfLens.Location = new System.Drawing.Point(27, 169);
            this.labelRXDiameterOfLens.Name = "labelRXDiameterOfLens";
            this.labelRXDiameterOfLens.Size = new System.Drawing.Size(153, 16);
            this.labelRXDiameterOfLens.TabIndex = 65;
            this.labelRXDiameterOfLens.Text = "RX lens diameter (mm)";
            // 
            // textBoxRXLensAttenuation
            // 
            this.textBoxRXLensAttenuation.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxRXLensAttenuation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxRXLensAttenuation.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxRXLensAttenuation.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBoxRXLensAttenuation.Location = new System.Drawing.Point(261, 123);
            this.textBoxRXLensAttenuation.Name = "textBoxRXLensAttenuation";
            this.textBoxRXLensAttenuation.Size = new System.Drawing.Size(80, 15);
            this.textBoxRXLensAttenuation.TabIndex = 66;
            this.textBoxRXLensAttenuation.Text = "2";
            this.textBoxRXLensAttenuation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxRXLensAttenuation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxRXLensAttenuation_KeyPress);
            // 
            // labelRXLensAttenuation
            // 
            this.labelRXLensAttenuation.AutoSize = true;
            this.labelRXLensAttenuation.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelRXLensAttenuation.Location = new System.Drawing.Point(27, 122);
            this.labelRXLensAttenuation.Name = "labelRXLensAttenuation";
            this.labelRXLensAttenuation.Size = new System.Drawing.Size(161, 16);
            this.labelRXLensAttenuation.TabIndex = 67;
            this.labelRXLensAttenuation.Text = "RX lens attenuation (dB)";
            // 
            // textBoxRxSensitivityThreshold
            // 
            this.textBoxRxSensitivityThreshold.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxRxSensitivityThreshold.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxRxSensitivityThreshold.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxRxSensitivityThreshold.ForeColor = System.Drawing.Color.RoyalBlue;
            // Receiver rows step down about 47 pixels at a time: 78, 123, 170, 217, 264 and 312.
            // These are sensitivity, lens attenuation, lens diameter, dynamic range, pointing
            // error and angle of view. A further row would land near y 359, and its 15-pixel box
            // would still end by y 374, inside the 410-pixel group height.
            this.textBoxRxSensitivityThreshold.Location = new System.Drawing.Point(260, 78);
            this.textBoxRxSensitivityThreshold.Name = "textBoxRxSensitivityThreshold";
            this.textBoxRxSensitivityThreshold.Size = new System.Drawing.Size(80, 15);
            this.textBoxRxSensitivityThreshold.TabIndex = 70;
            // The default, -30, is negative. Whatever filter its KeyPress handler applies has to
            // let the minus sign through, or a user who clears the box cannot type such a value
            // back in.
            this.textBoxRxSensitivityThreshold.Text = "-30";
            this.textBoxRxSensitivityThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // Wired to TextBoxRXMinDetPower_KeyPress, a handler named after labelRXMinDetPower
            // rather than after this box. Renaming the handler means updating this line to the
            // exact same method name.
            this.textBoxRxSensitivityThreshold.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxRXMinDetPower_KeyPress);
            // 
            // labelRXMinDetPower
            // 
            this.labelRXMinDetPower.AutoSize = true;
            this.labelRXMinDetPower.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelRXMinDetPower.Location = new System.Drawing.Point(26, 77);
            this.labelRXMinDetPower.Name = "labelRXMinDetPower";
            this.labelRXMinDetPower.Size = new System.Drawing.Size(177, 16);
            this.labelRXMinDetPower.TabIndex = 71;
            this.labelRXMinDetPower.Text = "Sensitivity threshold (dBm)";
            // toolTipSafety is one ToolTip component shared across the page. SetToolTip attaches
            // the text to the label, so the hint appears when the pointer rests on the caption,
            // not on the text box next to it.
            this.toolTipSafety.SetToolTip(this.labelRXMinDetPower, "Minimum detected power.");
            // 
            // textBoxRXDynamic
            // 
            this.textBoxRXDynamic.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxRXDynamic.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxRXDynamic.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxRXDynamic.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBoxRXDynamic.Location = new System.Drawing.Point(261, 217);
            this.textBoxRXDynamic.Name = "textBoxRXDynamic";
            this.textBoxRXDynamic.Size = new System.Drawing.Size(80, 15);
            this.textBoxRXDynamic.TabIndex = 72;
            this.textBoxRXDynamic.Text = "20";
            this.textBoxRXDynamic.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // Routed to TextBoxRXDynamic_KeyPress, so keystrokes in this box are screened by that
            // handler before they reach Text.
            this.textBoxRXDynamic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxRXDynamic_KeyPress);
            // 
            // labelRXDynamic
            // 
            this.labelRXDynamic.AutoSize = true;
            this.labelRXDynamic.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelRXDynamic.Location = new System.Drawing.Point(27, 216);
            this.labelRXDynamic.Name = "labelRXDynamic";
            this.labelRXDynamic.Size = new System.Drawing.Size(133, 16);
            this.labelRXDynamic.TabIndex = 73;
            this.labelRXDynamic.Text = "Dynamic range (dB)";
            // 
            // textBoxPointingErrorAtt
            // 
            this.textBoxPointingErrorAtt.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxPointingErrorAtt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxPointingErrorAtt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxPointingErrorAtt.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBoxPointingErrorAtt.Location = new System.Drawing.Point(261, 264);
            this.textBoxPointingErrorAtt.Name = "textBoxPointingErrorAtt";
            this.textBoxPointingErrorAtt.Size = new System.Drawing.Size(80, 15);
            this.textBoxPointingErrorAtt.TabIndex = 74;
            // The default 1.5 contains a decimal separator. The KeyPress handler for this box has
            // to accept that character, or fractional values like this one cannot be typed back in
            // after editing.
            this.textBoxPointingErrorAtt.Text = "1.5";
            this.textBoxPointingErrorAtt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // The handler is named TextBoxpointingErrorAtt_KeyPress, with a lower-case p after
            // TextBox. Event wiring binds by that exact method name, so it must keep this
            // spelling.
            this.textBoxPointingErrorAtt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxpointingErrorAtt_KeyPress);
            // 
            // labelPointingErrorAtt
            // 
            this.labelPointingErrorAtt.AutoSize = true;
            this.labelPointingErrorAtt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelPointingErrorAtt.Location = new System.Drawing.Point(27, 263);
            this.labelPointingErrorAtt.Name = "labelPointingErrorAtt";
            this.labelPointingErrorAtt.Size = new System.Drawing.Size(201, 16);
            this.labelPointingErrorAtt.TabIndex = 75;
            this.labelPointingErrorAtt.Text = "Pointing error attenuation (dB)";
            // 
            // groupBox_Parameters_prop
            // 
            this.groupBox_Parameters_prop.BackColor = System.Drawing.Color.White;
            this.groupBox_Parameters_prop.Controls.Add(this.panel_Parameters_prop);
            this.groupBox_Parameters_prop.Controls.Add(this.label_Parameters_prop);
            this.groupBox_Parameters_prop.Controls.Add(this.labelTurbAtt);
            this.groupBox_Parameters_prop.Controls.Add(this.textBoxTurbAtt);
            this.groupBox_Parameters_prop.Controls.Add(this.labelPartAtt);
            this.groupBox_Parameters_prop.Controls.Add(this.textBoxPartAtt);
            this.groupBox_Parameters_prop.Controls.Add(this.labelPropagationAtt);
            this.groupBox_Parameters_prop.Controls.Add(this.textBoxPropagationAtt);
            // Placed at (759, 496). The margin group spans x 18 to 742 (18 + 724), so there is a
            // 17-pixel gap between them. Both groups start near y 495 and are 215 pixels tall, so
            // they read as one row.
            this.groupBox_Parameters_prop.Location = new System.Drawing.Point(759, 496);
            this.groupBox_Parameters_prop.Name = "groupBox_Parameters_prop";
            this.groupBox_Parameters_prop.Size = new System.Drawing.Size(345, 215);
            this.groupBox_Parameters_prop.TabIndex = 98;
            // Only the container's own focus is disabled here; its read-only children still take
            // focus by Tab in TabIndex order.
            this.groupBox_Parameters_prop.TabStop = false;
            // 
            // panel_Parameters_prop
            // 
            this.panel_Parameters_prop.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.panel_Parameters_prop.Location = new System.Drawing.Point(14, 43);
            this.panel_Parameters_prop.Name = "panel_Parameters_prop";
            this.panel_Parameters_prop.Size = new System.Drawing.Size(230, 1);
            this.panel_Parameters_prop.TabIndex = 84;
            // 
            // label_Parameters_prop
            // 
            this.label_Parameters_prop.AutoSize = true;
            this.label_Parameters_prop.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_Parameters_prop.ForeColor = System.Drawing.Color.Blue;
            this.label_Parameters_prop.Location = new System.Drawing.Point(10, 17);
            this.label_Parameters_prop.Name = "label_Parameters_prop";
            this.label_Parameters_prop.Size = new System.Drawing.Size(253, 18);
            this.label_Parameters_prop.TabIndex = 83;
            this.label_Parameters_prop.Text = "Caltulated propagation parameters";
            // 
            // labelTurbAtt
            // 
            this.labelTurbAtt.AutoSize = true;
            this.labelTurbAtt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelTurbAtt.Location = new System.Drawing.Point(20, 154);
            this.labelTurbAtt.Name = "labelTurbAtt";
            this.labelTurbAtt.Size = new System.Drawing.Size(184, 16);
            this.labelTurbAtt.TabIndex = 77;
            this.labelTurbAtt.Text = "Turbulence attenuation (dB)";
            // 
            // textBoxTurbAtt
            // 
            this.textBoxTurbAtt.BackColor = System.Drawing.Color.White;
            this.textBoxTurbAtt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxTurbAtt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxTurbAtt.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBoxTurbAtt.Location = new System.Drawing.Point(251, 155);
            this.textBoxTurbAtt.Name = "textBoxTurbAtt";
            this.textBoxTurbAtt.ReadOnly = true;
            this.textBoxTurbAtt.Size = new System.Drawing.Size(80, 15);
            this.textBoxTurbAtt.TabIndex = 78;
            this.textBoxTurbAtt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelPartAtt
            // 
            this.labelPartAtt.AutoSize = true;
            this.labelPartAtt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelPartAtt.Location = new System.Drawing.Point(20, 108);
            this.labelPartAtt.Name = "labelPartAtt";
            this.labelPartAtt.Size = new System.Drawing.Size(162, 16);
            this.labelPartAtt.TabIndex = 79;
            this.labelPartAtt.Text = "Particle attenuation (dB)";
            // 
            // textBoxPartAtt
            // 
            this.textBoxPartAtt.BackColor = System.Drawing.Color.White;
            this.textBoxPartAtt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxPartAtt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxPartAtt.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBoxPartAtt.Location = new System.Drawing.Point(251, 109);
            this.textBoxPartAtt.Name = "textBoxPartAtt";
            this.textBoxPartAtt.ReadOnly = true;
            this.textBoxPartAtt.Size = new System.Drawing.Size(80, 15);
            this.textBoxPartAtt.TabIndex = 80;
            this.textBoxPartAtt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelPropagationAtt
            // 
            this.labelPropagationAtt.AutoSize = true;
            this.labelPropagationAtt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelPropagationAtt.Location = new System.Drawing.Point(20, 62);
            this.labelPropagationAtt.Name = "labelPropagationAtt";
            this.labelPropagationAtt.Size = new System.Drawing.Size(191, 16);
            this.labelPropagationAtt.TabIndex = 81;
            this.labelPropagationAtt.Text = "Propagation attenuation (dB)";
            // 
            // textBoxPropagationAtt
            // 
            this.textBoxPropagationAtt.BackColor = System.Drawing.Color.White;
            this.textBoxPropagationAtt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxPropagationAtt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxPropagationAtt.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBoxPropagationAtt.Location = new System.Drawing.Point(251, 63);
            this.textBoxPropagationAtt.Name = "textBoxPropagationAtt";
            this.textBoxPropagationAtt.ReadOnly = true;
            this.textBoxPropagationAtt.Size = new System.Drawing.Size(80, 15);
            this.textBoxPropagationAtt.TabIndex = 82;
            this.textBoxPropagationAtt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel_Line_param
            // 
            this.panel_Line_param.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.panel_Line_param.Location = new System.Drawing.Point(17, 40);
            this.panel_Line_param.Name = "panel_Line_param";
            this.panel_Line_param.Size = new System.Drawing.Size(230, 1);
            this.panel_Line_param.TabIndex = 95;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            // The page title, added straight to panelParametrs, so it scrolls away with the group
            // boxes instead of staying pinned at the top.
            this.label2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(14, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(358, 18);
            this.label2.TabIndex = 21;
            this.label2.Text = "STEADY AND STATISTICAL MODEL OF THE LINK";
            // 
            // groupBox_Parameters_margin
            // 
            this.groupBox_Parameters_margin.BackColor = System.Drawing.Color.White;
            this.groupBox_Parameters_margin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            // Eighteen children go in. Two are the heading and its rule, one is the multiline
            // status box, one is an asterisk, and the rest are label/value pairs. The pairs form a
            // left column, with labels near x 16 and values near x 237, and a right column, with
            // labels at x 369 and values at x 586.
            this.groupBox_Parameters_margin.Controls.Add(this.label16);
            this.groupBox_Parameters_margin.Controls.Add(this.textBoxLinkMarginStatus);
            this.groupBox_Parameters_margin.Controls.Add(this.labelParametersDistance);
            this.groupBox_Parameters_margin.Controls.Add(this.textBoxParametersDistance);
            this.groupBox_Parameters_margin.Controls.Add(this.panel3);
            this.groupBox_Parameters_margin.Controls.Add(this.label_Parameter_margin);
            this.groupBox_Parameters_margin.Controls.Add(this.textBoxTransmitterPower);
            this.groupBox_Parameters_margin.Controls.Add(this.labelLinkMargin);
            this.groupBox_Parameters_margin.Controls.Add(this.labelTransmitterPower);
            this.groupBox_Parameters_margin.Controls.Add(this.labelMaximumRXPower);
            this.groupBox_Parameters_margin.Controls.Add(this.textBoxLinkMargin);
            this.groupBox_Parameters_margin.Controls.Add(this.textBoxMaximumRXPower);
            this.groupBox_Parameters_margin.Controls.Add(this.textBoxNormalizedLinkMargin);
            this.groupBox_Parameters_margin.Controls.Add(this.labelMinimumRXPower);
            this.groupBox_Parameters_margin.Controls.Add(this.labelNormalizedLinkMargin);
            this.groupBox_Parameters_margin.Controls.Add(this.textBoxMinimumRXPower);
            this.groupBox_Parameters_margin.Controls.Add(this.textBoxSystemMargin);
            this.groupBox_Parameters_margin.Controls.Add(this.labelSystemMargin);
            // FlatStyle.Flat draws a flat frame. The Font and ForeColor set next are ambient
            // properties. Any child that sets neither, such as label_Parameter_margin, inherits
            // 11.25 pt bold Arial in Blue from this box.
            this.groupBox_Parameters_margin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox_Parameters_margin.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox_Parameters_margin.ForeColor = System.Drawing.Color.Blue;
            this.groupBox_Parameters_margin.Location = new System.Drawing.Point(18, 494);
            this.groupBox_Parameters_margin.Name = "groupBox_Parameters_margin";
            this.groupBox_Parameters_margin.Size = new System.Drawing.Size(724, 215);
            this.groupBox_Parameters_margin.TabIndex = 99;
            this.groupBox_Parameters_margin.TabStop = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            // A dim-gray asterisk at (98, 113), on the distance row whose label sits at y 111.
            // Transparent back colour lets the White group background show around it.
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.DimGray;
            this.label16.Location = new System.Drawing.Point(98, 113);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(13, 16);
            this.label16.TabIndex = 98;
            this.label16.Text = "*";
            // 
            // textBoxLinkMarginStatus
            // 
            this.textBoxLinkMarginStatus.BackColor = System.Drawing.Color.White;
            this.textBoxLinkMarginStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxLinkMarginStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxLinkMarginStatus.ForeColor = System.Drawing.Color.Crimson;
            this.textBoxLinkMarginStatus.Location = new System.Drawing.Point(372, 184);
            // Multiline lets the explicit 20-pixel height take effect, because a single-line
            // TextBox sizes its own height from its font. It also lets longer status text wrap
            // within the 294-pixel width.
            this.textBoxLinkMarginStatus.Multiline = true;
            this.textBoxLinkMarginStatus.Name = "textBoxLinkMarginStatus";
            this.textBoxLinkMarginStatus.ReadOnly = true;
            this.textBoxLinkMarginStatus.Size = new System.Drawing.Size(294, 20);
            this.textBoxLinkMarginStatus.TabIndex = 97;
            this.textBoxLinkMarginStatus.Text = "Link margin status";
            // 
            // labelParametersDistance
            // 
            this.labelParametersDistance.AutoSize = true;
            this.labelParametersDistance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // ControlText is set explicitly because the parent group box sets ForeColor to Blue.
            // Without this line the label would inherit that Blue. Every value label in this group
            // repeats the same override.
            this.labelParametersDistance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelParametersDistance.Location = new System.Drawing.Point(16, 111);
            this.labelParametersDistance.Name = "labelParametersDistance";
            this.labelParametersDistance.Size = new System.Drawing.Size(86, 16);
            this.labelParametersDistance.TabIndex = 96;
            this.labelParametersDistance.Text = "Distance (m)";
            // Same shared ToolTip component. The hint explains that the distance is the
            // straight-line separation between the two transceivers.
            this.toolTipSafety.SetToolTip(this.labelParametersDistance, "Straight-line distance between transceivers.");
            // 
            // textBoxParametersDistance
            // 
            this.textBoxParametersDistance.BackColor = System.Drawing.Color.White;
            this.textBoxParametersDistance.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxParametersDistance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxParametersDistance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBoxParametersDistance.Location = new System.Drawing.Point(203, 111);
            this.textBoxParametersDistance.Name = "textBoxParametersDistance";
            this.textBoxParametersDistance.ReadOnly = true;
            this.textBoxParametersDistance.Size = new System.Drawing.Size(115, 15);
            this.textBoxParametersDistance.TabIndex = 95;
            // Several result boxes in this group, including this one, start with the same text,
            // -13.5.
            this.textBoxParametersDistance.Text = "-13.5";
            this.textBoxParametersDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ScrollBar;
            // The divider for the margin group. It is placed the same way as in the other groups,
            // at (14, 43) with a 230×1 size.
            this.panel3.Location = new System.Drawing.Point(14, 43);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(230, 1);
            this.panel3.TabIndex = 1;
            // 
            // label_Parameter_margin
            // 
            this.label_Parameter_margin.AutoSize = true;
            // Sets no Font and no ForeColor. This heading therefore inherits the group box's 11.25
            // pt bold Blue Arial, which matches the headings that set the same style explicitly.
            this.label_Parameter_margin.Location = new System.Drawing.Point(10, 17);
            this.label_Parameter_margin.Name = "label_Parameter_margin";
            this.label_Parameter_margin.Size = new System.Drawing.Size(220, 18);
            this.label_Parameter_margin.TabIndex = 0;
            this.label_Parameter_margin.Text = "Calculated system parameters";
            // 
            // labelLinkMargin
            // 
            this.labelLinkMargin.AutoSize = true;
            this.labelLinkMargin.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelLinkMargin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelLinkMargin.Location = new System.Drawing.Point(16, 147);
            this.labelLinkMargin.Name = "labelLinkMargin";
            this.labelLinkMargin.Size = new System.Drawing.Size(113, 16);
            this.labelLinkMargin.TabIndex = 84;
            this.labelLinkMargin.Text = "Link margin (dB)";
            // 
            // labelMaximumRXPower
            // 
            this.labelMaximumRXPower.AutoSize = true;
            this.labelMaximumRXPower.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelMaximumRXPower.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelMaximumRXPower.Location = new System.Drawing.Point(369, 111);
            this.labelMaximumRXPower.Name = "labelMaximumRXPower";
            this.labelMaximumRXPower.Size = new System.Drawing.Size(178, 16);
            this.labelMaximumRXPower.TabIndex = 94;
            this.labelMaximumRXPower.Text = "Maximum RX power (dBm)";
            // 
            // textBoxLinkMargin
            // 
            this.textBoxLinkMargin.BackColor = System.Drawing.Color.White;
            this.textBoxLinkMargin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxLinkMargin.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxLinkMargin.ForeColor = System.Drawing.Color.RoyalBlue;
            // Link margin result at (237, 147), in the left value column. It shares the row with
            // the right-hand pair at y 147.
            this.textBoxLinkMargin.Location = new System.Drawing.Point(237, 147);
            this.textBoxLinkMargin.Name = "textBoxLinkMargin";
            this.textBoxLinkMargin.ReadOnly = true;
            this.textBoxLinkMargin.Size = new System.Drawing.Size(80, 15);
            this.textBoxLinkMargin.TabIndex = 83;
            // The initial -13.5 stays in the box until code assigns a new Text, because ReadOnly
            // blocks user edits.
            this.textBoxLinkMargin.Text = "-13.5";
            this.textBoxLinkMargin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxMaximumRXPower
            // 
            this.textBoxMaximumRXPower.BackColor = System.Drawing.Color.White;
            this.textBoxMaximumRXPower.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxMaximumRXPower.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxMaximumRXPower.ForeColor = System.Drawing.Color.RoyalBlue;
            // Its right edge is at 586 + 80 = 666, which matches the status box's right edge at
            // 372 + 294 = 666. The right column therefore ends on one vertical line.
            this.textBoxMaximumRXPower.Location = new System.Drawing.Point(586, 113);
            this.textBoxMaximumRXPower.Name = "textBoxMaximumRXPower";
            this.textBoxMaximumRXPower.ReadOnly = true;
            this.textBoxMaximumRXPower.Size = new System.Drawing.Size(80, 15);
            this.textBoxMaximumRXPower.TabIndex = 93;
            this.textBoxMaximumRXPower.Text = "-13.5";
            this.textBoxMaximumRXPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxNormalizedLinkMargin
            // 
            this.textBoxNormalizedLinkMargin.BackColor = System.Drawing.Color.White;
            this.textBoxNormalizedLinkMargin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNormalizedLinkMargin.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxNormalizedLinkMargin.ForeColor = System.Drawing.Color.RoyalBlue;
            // Normalized link margin result, in dB/km. It is on the bottom row at y 184, beside
            // the status box at x 372.
            this.textBoxNormalizedLinkMargin.Location = new System.Drawing.Point(237, 184);
            this.textBoxNormalizedLinkMargin.Name = "textBoxNormalizedLinkMargin";
            this.textBoxNormalizedLinkMargin.ReadOnly = true;
            this.textBoxNormalizedLinkMargin.Size = new System.Drawing.Size(80, 15);
            this.textBoxNormalizedLinkMargin.TabIndex = 85;
            this.textBoxNormalizedLinkMargin.Text = "-13.5";
            this.textBoxNormalizedLinkMargin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelMinimumRXPower
            // 
            this.labelMinimumRXPower.AutoSize = true;
            this.labelMinimumRXPower.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelMinimumRXPower.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelMinimumRXPower.Location = new System.Drawing.Point(369, 147);
            this.labelMinimumRXPower.Name = "labelMinimumRXPower";
            this.labelMinimumRXPower.Size = new System.Drawing.Size(177, 16);
            this.labelMinimumRXPower.TabIndex = 92;
            // The caption is the same as labelRXMinDetPower in the receiver group. This one is the
            // read-only entry in the calculated parameters group, with its value in
            // textBoxMinimumRXPower.
            this.labelMinimumRXPower.Text = "Sensitivity threshold (dBm)";
            // 
            // labelNormalizedLinkMargin
            // 
            this.labelNormalizedLinkMargin.AutoSize = true;
            this.labelNormalizedLinkMargin.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelNormalizedLinkMargin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelNormalizedLinkMargin.Location = new System.Drawing.Point(15, 184);
            this.labelNormalizedLinkMargin.Name = "labelNormalizedLinkMargin";
            this.labelNormalizedLinkMargin.Size = new System.Drawing.Size(209, 16);
            this.labelNormalizedLinkMargin.TabIndex = 86;
            this.labelNormalizedLinkMargin.Text = "Normalized link margin (dB/km)";
            // 
            // textBoxMinimumRXPower
            // 
            this.textBoxMinimumRXPower.BackColor = System.Drawing.Color.White;
            this.textBoxMinimumRXPower.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxMinimumRXPower.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxMinimumRXPower.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBoxMinimumRXPower.Location = new System.Drawing.Point(586, 147);
            this.textBoxMinimumRXPower.Name = "textBoxMinimumRXPower";
            this.textBoxMinimumRXPower.ReadOnly = true;
            this.textBoxMinimumRXPower.Size = new System.Drawing.Size(80, 15);
            this.textBoxMinimumRXPower.TabIndex = 91;
            this.textBoxMinimumRXPower.Text = "-13.5";
            this.textBoxMinimumRXPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxSystemMargin
            // 
            this.textBoxSystemMargin.BackColor = System.Drawing.Color.White;
            this.textBoxSystemMargin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxSystemMargin.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxSystemMargin.ForeColor = System.Drawing.Color.RoyalBlue;
            // The system margin value sits at y 78 while its label sits at y 73. This right-column
            // pair is offset by five pixels, where the others differ by at most two.
            this.textBoxSystemMargin.Location = new System.Drawing.Point(586, 78);
            this.textBoxSystemMargin.Name = "textBoxSystemMargin";
            this.textBoxSystemMargin.ReadOnly = true;
            this.textBoxSystemMargin.Size = new System.Drawing.Size(80, 15);
            this.textBoxSystemMargin.TabIndex = 87;
            this.textBoxSystemMargin.Text = "-13.5";
            this.textBoxSystemMargin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelSystemMargin
            // 
            this.labelSystemMargin.AutoSize = true;
            this.labelSystemMargin.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelSystemMargin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSystemMargin.Location = new System.Drawing.Point(369, 73);
            this.labelSystemMargin.Name = "labelSystemMargin";
            this.labelSystemMargin.Size = new System.Drawing.Size(132, 16);
            this.labelSystemMargin.TabIndex = 88;
            this.labelSystemMargin.Text = "System margin (dB)";
            // 
            // groupBox_Parameters_chart1
            // 
            this.groupBox_Parameters_chart1.Controls.Add(this.panel4);
            this.groupBox_Parameters_chart1.Controls.Add(this.label1);
            this.groupBox_Parameters_chart1.Controls.Add(this.chartPowerLevelDiagram);
            // Placed at y 733, below the margin group, which ends at 494 + 215 = 709. The 24-pixel
            // gap separates the second row of groups from the charts.
            this.groupBox_Parameters_chart1.Location = new System.Drawing.Point(17, 733);
            this.groupBox_Parameters_chart1.Name = "groupBox_Parameters_chart1";
            this.groupBox_Parameters_chart1.Size = new System.Drawing.Size(528, 498);
            this.groupBox_Parameters_chart1.TabIndex = 100;
            this.groupBox_Parameters_chart1.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.panel4.Location = new System.Drawing.Point(14, 43);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(230, 1);
            this.panel4.TabIndex = 78;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(10, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 18);
            this.label1.TabIndex = 77;
            this.label1.Text = "Power level diagram";
            // 
            // chartArea4
            // 
            chartArea4.AxisX.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea4.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea4.AxisX.TitleFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            chartArea4.AxisX2.TitleFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            chartArea4.AxisY.MajorGrid.LineColor = System.Drawing.Color.Transparent;
            // Only the Y axis gets a title in this chart. The X axis has a title font set but no
            // title text.
            chartArea4.AxisY.Title = "Power  (dBm)";
            chartArea4.AxisY.TitleFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            chartArea4.AxisY2.TitleFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // The plot background is AliceBlue, the same colour as the input boxes, with a
            // left-to-right gradient style. The border width is 0, so no frame is drawn around the
            // area.
            chartArea4.BackColor = System.Drawing.Color.AliceBlue;
            chartArea4.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.LeftRight;
            chartArea4.BorderColor = System.Drawing.Color.Silver;
            chartArea4.BorderWidth = 0;
            // Series and the legend find their area by this string. Each chart keeps its own
            // collection, so both charts can use ChartArea1 without clashing, but within one chart
            // every reference must match it exactly.
            chartArea4.Name = "ChartArea1";
            chartArea4.ShadowColor = System.Drawing.Color.White;
            this.chartPowerLevelDiagram.ChartAreas.Add(chartArea4);
            // Legend1 is docked to the bottom of ChartArea1, and IsDockedInsideChartArea is false,
            // so it is drawn below the plot, not over the data. IsTextAutoFit false keeps its 12
            // pt font from being shrunk to fit.
            legend2.BackColor = System.Drawing.Color.Transparent;
            legend2.DockedToChartArea = "ChartArea1";
            legend2.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            legend2.IsDockedInsideChartArea = false;
            legend2.IsTextAutoFit = false;
            legend2.Name = "Legend1";
            legend2.TitleBackColor = System.Drawing.Color.Transparent;
            legend2.TitleFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chartPowerLevelDiagram.Legends.Add(legend2);
            this.chartPowerLevelDiagram.Location = new System.Drawing.Point(15, 17);
            this.chartPowerLevelDiagram.Name = "chartPowerLevelDiagram";
            // The Berry palette supplies colours only to series that set none. All three series
            // here set Color, so their lines keep MidnightBlue, ForestGreen and Crimson.
            this.chartPowerLevelDiagram.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Berry;
            series4.BorderColor = System.Drawing.Color.Black;
            // The Power series uses a 4-pixel line. The two reference series use 2-pixel dashed
            // lines, so the measured level stands out against them.
            series4.BorderWidth = 4;
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Color = System.Drawing.Color.MidnightBlue;
            series4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            series4.Legend = "Legend1";
            series4.MarkerColor = System.Drawing.Color.MidnightBlue;
            series4.Name = "Power";
            // The maximum RX power line is green and dash-dot. The minimum RX power line at 639 is
            // crimson and dashed. These names match the Maximum RX power and Sensitivity threshold
            // values in the margin group.
            series5.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            series5.BorderWidth = 2;
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Color = System.Drawing.Color.ForestGreen;
            series5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            series5.Legend = "Legend1";
            series5.MarkerColor = System.Drawing.Color.ForestGreen;
            series5.Name = "Maximum RX power";
            series6.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series6.BorderWidth = 2;
            series6.ChartArea = "ChartArea1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series6.Color = System.Drawing.Color.Crimson;
            series6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            series6.Legend = "Legend1";
            series6.MarkerColor = System.Drawing.Color.Crimson;
            series6.Name = "Minimum RX power";
            // Order of adding sets both legend order and drawing order. Power is added first, so
            // the two reference lines are drawn over it where they cross.
            this.chartPowerLevelDiagram.Series.Add(series4);
            this.chartPowerLevelDiagram.Series.Add(series5);
            this.chartPowerLevelDiagram.Series.Add(series6);
            this.chartPowerLevelDiagram.Size = new System.Drawing.Size(499, 475);
            this.chartPowerLevelDiagram.TabIndex = 76;
            this.chartPowerLevelDiagram.Text = "chartPowerLevelDiagram";
            // The title is given transparent back and border colours and a 9.75 pt font. No Text
            // is assigned here.
            title1.BackColor = System.Drawing.Color.Transparent;
            title1.BorderColor = System.Drawing.Color.Transparent;
            title1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            title1.Name = "Title1";
            this.chartPowerLevelDiagram.Titles.Add(title1);
            // 
            // groupBox_Parameters_chart2
            // 
            this.groupBox_Parameters_chart2.Controls.Add(this.panel5);
            this.groupBox_Parameters_chart2.Controls.Add(this.label_Parameters_chart2);
            this.groupBox_Parameters_chart2.Controls.Add(this.chartLinkUnavailability);
            this.groupBox_Parameters_chart2.Controls.Add(this.buttonLoad);
            // Placed at (575, 733), level with the power chart group and in the same right-hand
            // column as the receiver group at x 571.
            this.groupBox_Parameters_chart2.Location = new System.Drawing.Point(575, 733);
            this.groupBox_Parameters_chart2.Name = "groupBox_Parameters_chart2";
            this.groupBox_Parameters_chart2.Size = new System.Drawing.Size(528, 498);
            this.groupBox_Parameters_chart2.TabIndex = 101;
            this.groupBox_Parameters_chart2.TabStop = false;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.panel5.Location = new System.Drawing.Point(14, 43);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(230, 1);
            this.panel5.TabIndex = 92;
            // 
            // label_Parameters_chart2
            // 
            this.label_Parameters_chart2.AutoSize = true;
            this.label_Parameters_chart2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_Parameters_chart2.ForeColor = System.Drawing.Color.Blue;
            this.label_Parameters_chart2.Location = new System.Drawing.Point(10, 17);
            this.label_Parameters_chart2.Name = "label_Parameters_chart2";
            this.label_Parameters_chart2.Size = new System.Drawing.Size(162, 18);
            this.label_Parameters_chart2.TabIndex = 91;
            this.label_Parameters_chart2.Text = "Unavailability diagram";
            // 
            // chartArea5
            // 
            chartArea5.AxisX.IsLabelAutoFit = false;
            chartArea5.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The composite format gives primary X labels two decimals. For example, 3.14159 shows
            // as 3.14 and 2 shows as 2.00.
            chartArea5.AxisX.LabelStyle.Format = "{0:0.00}";
            chartArea5.AxisX.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea5.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea5.AxisX.Title = "Normalized link margin (dB/km)";
            chartArea5.AxisX.TitleFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            chartArea5.AxisX2.IsLabelAutoFit = false;
            chartArea5.AxisX2.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea5.AxisX2.MajorGrid.LineColor = System.Drawing.Color.DarkGray;
            chartArea5.AxisX2.TitleFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // The primary Y axis carries distance in km, for the normalized link margin series,
            // with silver major and dark-gray minor grid colours.
            chartArea5.AxisY.IsLabelAutoFit = false;
            chartArea5.AxisY.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea5.AxisY.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea5.AxisY.MinorGrid.LineColor = System.Drawing.Color.DarkGray;
            chartArea5.AxisY.Title = "Distance between transceivers (km)";
            chartArea5.AxisY.TitleFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            chartArea5.AxisY2.IsLabelAutoFit = false;
            // The secondary Y axis is logarithmic from 0.001 to 1, three decades. On that scale
            // 0.01 sits one third of the way up, since log10 0.01 = -2 lies one third of the way
            // from -3 to 0. IsStartedFromZero is false because a log axis cannot include zero, and
            // zero or negative values cannot be placed on it.
            chartArea5.AxisY2.IsLogarithmic = true;
            chartArea5.AxisY2.IsStartedFromZero = false;
            chartArea5.AxisY2.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea5.AxisY2.MajorGrid.LineColor = System.Drawing.Color.DarkGray;
            // The fixed bounds stop autoscaling on the log axis. Values above 1 or below 0.001
            // fall outside the visible range.
            chartArea5.AxisY2.Maximum = 1D;
            chartArea5.AxisY2.Minimum = 0.001D;
            chartArea5.AxisY2.MinorGrid.LineColor = System.Drawing.Color.DarkGray;
            // Text on the right-hand secondary axis is turned 270 degrees. This matches the
            // vertical orientation used for axis titles on the left.
            chartArea5.AxisY2.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Rotated270;
            chartArea5.AxisY2.Title = "ECDF (-)";
            chartArea5.AxisY2.TitleFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            chartArea5.BackColor = System.Drawing.Color.AliceBlue;
            chartArea5.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.LeftRight;
            // Named ChartArea1 like the power chart's area. That is allowed because the name only
            // has to be unique within chartLinkUnavailability.
            chartArea5.Name = "ChartArea1";
            this.chartLinkUnavailability.ChartAreas.Add(chartArea5);
            // Configured like the power chart legend: docked below ChartArea1, outside it, with a
            // fixed 12 pt font.
            legend3.BackColor = System.Drawing.Color.Transparent;
            legend3.DockedToChartArea = "ChartArea1";
            legend3.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            legend3.IsDockedInsideChartArea = false;
            legend3.IsTextAutoFit = false;
            legend3.Name = "Legend1";
            legend3.TitleBackColor = System.Drawing.Color.Transparent;
            legend3.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chartLinkUnavailability.Legends.Add(legend3);
            // The chart sits at (6, 55), directly under the button. With a height of 436 it ends
            // at y 491, inside the 498-pixel group.
            this.chartLinkUnavailability.Location = new System.Drawing.Point(6, 55);
            this.chartLinkUnavailability.Name = "chartLinkUnavailability";
            // The Normalized link margin series uses the primary axes: normalized link margin in
            // dB/km on X, and distance in km on Y.
            series7.BorderWidth = 4;
            series7.ChartArea = "ChartArea1";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series7.Color = System.Drawing.Color.MidnightBlue;
            series7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            series7.Legend = "Legend1";
            series7.MarkerColor = System.Drawing.Color.MidnightBlue;
            series7.Name = "Normalized link margin";
            series8.BorderWidth = 4;
            series8.ChartArea = "ChartArea1";
            series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series8.Color = System.Drawing.Color.Crimson;
            series8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            series8.Legend = "Legend1";
            series8.MarkerColor = System.Drawing.Color.Crimson;
            series8.Name = "Unavailability";
            // Secondary YAxisType plots Unavailability against the logarithmic ECDF axis on the
            // right. It shares the X axis with the link margin series, so one X position reads
            // both curves.
            series8.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            // The link margin curve is added first and Unavailability second. That is their order
            // in the legend and in drawing.
            this.chartLinkUnavailability.Series.Add(series7);
            this.chartLinkUnavailability.Series.Add(series8);
            this.chartLinkUnavailability.Size = new System.Drawing.Size(500, 436);
            this.chartLinkUnavailability.TabIndex = 90;
            this.chartLinkUnavailability.Text = "chart";
            // 
            // buttonLoad
            // 
            this.buttonLoad.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonLoad.FlatAppearance.BorderSize = 0;
            this.buttonLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLoad.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonLoad.ForeColor = System.Drawing.Color.White;
            this.buttonLoad.Location = new System.Drawing.Point(294, 25);
            this.buttonLoad.Name = "buttonLoad";
            this.buttonLoad.Size = new System.Drawing.Size(212, 30);
            this.buttonLoad.TabIndex = 89;
            this.buttonLoad.Text = "Load statistical model";
            this.buttonLoad.UseVisualStyleBackColor = false;
            // Clicking the button calls ButtonLoad_Click. This is the only Click handler wired in
            // this method.
            this.buttonLoad.Click += new System.EventHandler(this.ButtonLoad_Click);
            // 
            // textBoxRefractiveStructureParam
            // 
            this.textBoxRefractiveStructureParam.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxRefractiveStructureParam.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxRefractiveStructureParam.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxRefractiveStructureParam.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBoxRefractiveStructureParam.Location = new System.Drawing.Point(341, 62);
            this.textBoxRefractiveStructureParam.Name = "textBoxRefractiveStructureParam";
            this.textBoxRefractiveStructureParam.Size = new System.Drawing.Size(80, 15);
            this.textBoxRefractiveStructureParam.TabIndex = 100;
            // The default is in exponent form, 1E-15. Any code that reads it as a number has to
            // accept exponent notation.
            this.textBoxRefractiveStructureParam.Text = "1E-15";
            this.textBoxRefractiveStructureParam.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelRefractiveStructureParam
            // 
            this.labelRefractiveStructureParam.AutoSize = true;
            this.labelRefractiveStructureParam.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelRefractiveStructureParam.Location = new System.Drawing.Point(15, 61);
            this.labelRefractiveStructureParam.Name = "labelRefractiveStructureParam";
            this.labelRefractiveStructureParam.Size = new System.Drawing.Size(318, 16);
            this.labelRefractiveStructureParam.TabIndex = 99;
            this.labelRefractiveStructureParam.Text = "Structure parameter of refractive index (m^(-2/3))";
            // 
            // textBoxLongTermSpotDiameter
            // 
            this.textBoxLongTermSpotDiameter.BackColor = System.Drawing.Color.White;
            this.textBoxLongTermSpotDiameter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxLongTermSpotDiameter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxLongTermSpotDiameter.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBoxLongTermSpotDiameter.Location = new System.Drawing.Point(341, 100);
            this.textBoxLongTermSpotDiameter.Name = "textBoxLongTermSpotDiameter";
            this.textBoxLongTermSpotDiameter.ReadOnly = true;
            this.textBoxLongTermSpotDiameter.Size = new System.Drawing.Size(80, 15);
            this.textBoxLongTermSpotDiameter.TabIndex = 104;
            this.textBoxLongTermSpotDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelLongTermSpotDiameter
            // 
            this.labelLongTermSpotDiameter.AutoSize = true;
            this.labelLongTermSpotDiameter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelLongTermSpotDiameter.Location = new System.Drawing.Point(15, 99);
            this.labelLongTermSpotDiameter.Name = "labelLongTermSpotDiameter";
            this.labelLongTermSpotDiameter.Size = new System.Drawing.Size(188, 16);
            this.labelLongTermSpotDiameter.TabIndex = 103;
            this.labelLongTermSpotDiameter.Text = "Long-term spot diameter (m)";
            // 
            // panelParametrs
            // 
            this.panelParametrs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelParametrs.AutoScroll = true;
            // AutoScroll adds scroll bars once children extend past the 1139×624 client area. The
            // scattering group ends at y 1245 + 368 = 1613, and the margin adds 100 pixels beyond
            // it, so the scroll range reaches about 1713.
            this.panelParametrs.AutoScrollMargin = new System.Drawing.Size(0, 100);
            // The page's group boxes, title and divider are all direct children. Adding one later
            // places it behind these in z-order, because earlier children are drawn in front.
            this.panelParametrs.Controls.Add(this.groupBox_Parameters_scattering);
            this.panelParametrs.Controls.Add(this.groupBoxBeamWandering);
            this.panelParametrs.Controls.Add(this.groupBoxWheatherAtt);
            this.panelParametrs.Controls.Add(this.groupBox_Parameters_chart2);
            this.panelParametrs.Controls.Add(this.groupBox_Parameters_chart1);
            this.panelParametrs.Controls.Add(this.groupBox_Parameters_margin);
            this.panelParametrs.Controls.Add(this.label2);
            this.panelParametrs.Controls.Add(this.panel_Line_param);
            this.panelParametrs.Controls.Add(this.groupBox_Parameters_prop);
            this.panelParametrs.Controls.Add(this.groupBox_Parameters_RX);
            this.panelParametrs.Controls.Add(this.groupBox_Parameters_TX);
            this.panelParametrs.Location = new System.Drawing.Point(49, 36);
            this.panelParametrs.Name = "panelParametrs";
            this.panelParametrs.Size = new System.Drawing.Size(1139, 624);
            this.panelParametrs.TabIndex = 27;
            // panelParametrs_MouseEnter runs when the pointer enters the panel. It fires only when
            // the pointer is over the panel itself, not when it passes straight onto a child
            // control.
            this.panelParametrs.MouseEnter += new System.EventHandler(this.panelParametrs_MouseEnter);
            // 
            // groupBox_Parameters_scattering
            // 
            this.groupBox_Parameters_scattering.BackColor = System.Drawing.Color.White;
            this.groupBox_Parameters_scattering.Controls.Add(this.textBoxEavesdropperAngle);
            this.groupBox_Parameters_scattering.Controls.Add(this.labelEavesdropperAngle);
            this.groupBox_Parameters_scattering.Controls.Add(this.textBox_Scattering_power);
            this.groupBox_Parameters_scattering.Controls.Add(this.label_Scattering_power);
            this.groupBox_Parameters_scattering.Controls.Add(this.textBox_Scattering_distance);
            this.groupBox_Parameters_scattering.Controls.Add(this.textBox_Effective_parameter);
            this.groupBox_Parameters_scattering.Controls.Add(this.label_Effective_parameter);
            this.groupBox_Parameters_scattering.Controls.Add(this.label_Scattering_distance);
            this.groupBox_Parameters_scattering.Controls.Add(this.textBox_Scattering_transmission);
            this.groupBox_Parameters_scattering.Controls.Add(this.textBox_Backscatter_parameter);
            this.groupBox_Parameters_scattering.Controls.Add(this.panel_Parameters_scattering);
            this.groupBox_Parameters_scattering.Controls.Add(this.label_Parameters_scattering);
            this.groupBox_Parameters_scattering.Controls.Add(this.label_Backscatter_parameter);
            this.groupBox_Parameters_scattering.Controls.Add(this.label_Scattering_transmission);
            this.groupBox_Parameters_scattering.Controls.Add(this.label_Concentration);
            this.groupBox_Parameters_scattering.Controls.Add(this.textBox_Particle_radius);
            this.groupBox_Parameters_scattering.Controls.Add(this.textBox_Eavesdropper_Drx);
            this.groupBox_Parameters_scattering.Controls.Add(this.label_Particle_radius);
            this.groupBox_Parameters_scattering.Controls.Add(this.textBox_Concentration);
            this.groupBox_Parameters_scattering.Controls.Add(this.label_Eavesdropper_Drx);
            // Its 368-pixel height runs to y 1613, which sets the bottom of the panel's scrollable
            // content.
            this.groupBox_Parameters_scattering.Location = new System.Drawing.Point(17, 1245);
            this.groupBox_Parameters_scattering.Name = "groupBox_Parameters_scattering";
            this.groupBox_Parameters_scattering.Size = new System.Drawing.Size(528, 368);
            this.groupBox_Parameters_scattering.TabIndex = 106;
            this.groupBox_Parameters_scattering.TabStop = false;
            // 
            // textBoxEavesdropperAngle
            // 
            this.textBoxEavesdropperAngle.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxEavesdropperAngle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxEavesdropperAngle.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBoxEavesdropperAngle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxEavesdropperAngle.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBoxEavesdropperAngle.Location = new System.Drawing.Point(347, 237);
            this.textBoxEavesdropperAngle.Name = "textBoxEavesdropperAngle";
            this.textBoxEavesdropperAngle.Size = new System.Drawing.Size(80, 15);
            this.textBoxEavesdropperAngle.TabIndex = 118;
            this.textBoxEavesdropperAngle.Text = "2";
            this.textBoxEavesdropperAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelEavesdropperAngle
            // 
            this.labelEavesdropperAngle.AutoSize = true;
            this.labelEavesdropperAngle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelEavesdropperAngle.Location = new System.Drawing.Point(16, 238);
            this.labelEavesdropperAngle.Name = "labelEavesdropperAngle";
            this.labelEavesdropperAngle.Size = new System.Drawing.Size(152, 16);
            this.labelEavesdropperAngle.TabIndex = 117;
            this.labelEavesdropperAngle.Text = "Eavesdropper angle (°)";
            // 
            // textBox_Scattering_power
            // 
            this.textBox_Scattering_power.BackColor = System.Drawing.Color.White;
            this.textBox_Scattering_power.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_Scattering_power.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBox_Scattering_power.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox_Scattering_power.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBox_Scattering_power.Location = new System.Drawing.Point(352, 335);
            this.textBox_Scattering_power.Name = "textBox_Scattering_power";
            this.textBox_Scattering_power.ReadOnly = true;
            this.textBox_Scattering_power.Size = new System.Drawing.Size(75, 15);
            this.textBox_Scattering_power.TabIndex = 116;
            this.textBox_Scattering_power.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label_Scattering_power
            // 
            this.label_Scattering_power.AutoSize = true;
            this.label_Scattering_power.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_Scattering_power.Location = new System.Drawing.Point(16, 336);
            this.label_Scattering_power.Name = "label_Scattering_power";
            this.label_Scattering_power.Size = new System.Drawing.Size(315, 16);
            this.label_Scattering_power.TabIndex = 115;
            this.label_Scattering_power.Text = "Scattered power received by Eavesdropper (nW)";
            // 
            // textBox_Scattering_distance
            // 
            this.textBox_Scattering_distance.BackColor = System.Drawing.Color.AliceBlue;
            this.textBox_Scattering_distance.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_Scattering_distance.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBox_Scattering_distance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox_Scattering_distance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBox_Scattering_distance.Location = new System.Drawing.Point(346, 204);
            this.textBox_Scattering_distance.Name = "textBox_Scattering_distance";
            this.textBox_Scattering_distance.Size = new System.Drawing.Size(80, 15);
            this.textBox_Scattering_distance.TabIndex = 114;
            this.textBox_Scattering_distance.Text = "2";
            this.textBox_Scattering_distance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox_Effective_parameter
            // 
            this.textBox_Effective_parameter.BackColor = System.Drawing.Color.White;
            this.textBox_Effective_parameter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_Effective_parameter.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBox_Effective_parameter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox_Effective_parameter.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBox_Effective_parameter.Location = new System.Drawing.Point(347, 302);
            this.textBox_Effective_parameter.Name = "textBox_Effective_parameter";
            this.textBox_Effective_parameter.ReadOnly = true;
            this.textBox_Effective_parameter.Size = new System.Drawing.Size(80, 15);
            this.textBox_Effective_parameter.TabIndex = 106;
            this.textBox_Effective_parameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label_Effective_parameter
            // 
            this.label_Effective_parameter.AutoSize = true;
            this.label_Effective_parameter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_Effective_parameter.Location = new System.Drawing.Point(16, 303);
            this.label_Effective_parameter.Name = "label_Effective_parameter";
            this.label_Effective_parameter.Size = new System.Drawing.Size(159, 16);
            this.label_Effective_parameter.TabIndex = 105;
            this.label_Effective_parameter.Text = "Scattering parameter (-)";
            // 
            // label_Scattering_distance
            // 
            this.label_Scattering_distance.AutoSize = true;
            this.label_Scattering_distance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_Scattering_distance.Location = new System.Drawing.Point(15, 205);
            this.label_Scattering_distance.Name = "label_Scattering_distance";
            this.label_Scattering_distance.Size = new System.Drawing.Size(176, 16);
            this.label_Scattering_distance.TabIndex = 113;
            this.label_Scattering_distance.Text = "Eavesdropper distance (m)";
            // 
            // textBox_Scattering_transmission
            // 
            this.textBox_Scattering_transmission.BackColor = System.Drawing.Color.AliceBlue;
            this.textBox_Scattering_transmission.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_Scattering_transmission.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBox_Scattering_transmission.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox_Scattering_transmission.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBox_Scattering_transmission.Location = new System.Drawing.Point(346, 168);
            this.textBox_Scattering_transmission.Name = "textBox_Scattering_transmission";
            this.textBox_Scattering_transmission.Size = new System.Drawing.Size(80, 15);
            this.textBox_Scattering_transmission.TabIndex = 112;
            // Default 1. This is the last control configured here, so the whole method is a flat
            // series of property assignments with no branches.
            this.textBox_Scattering_transmission.Text = "1";
            this.textBox_Scattering_transmission.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        }
    }
}
