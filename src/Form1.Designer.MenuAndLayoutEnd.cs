/*
 * Finishes building Form1's window. It styles the icon buttons of the side menu, sets the form's
 * own size, scaling, icon and borderless frame, and adds the top-level panels. It then resumes
 * layout on each panel and group box and calls EndInit on the charts, picture boxes and numeric
 * spinners before resuming the form itself. Every menu button gets the same flat look, a shared
 * hover color and an image from the project resources, and its Click is wired to a handler on this
 * form.
 */
using System;
using System.Windows.Forms;



namespace SIMFSO
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Ends layout suspension and EndInit calls, so run this part last.
        /// </summary>
        private void InitializeMenuAndEndLayout()
        {
            // Looks up the entries stored for Form1 by key; it is used further down for the arrow
            // picture's two images and for the form icon ("$this.Icon"). The Properties.Resources
            // images on the buttons come from the project-wide resources instead.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            // The console button sits at y 180, just below the safety button, which spans y 145 to
            // 180. Its Click goes to button_console_Click.
            this.button_console.ForeColor = System.Drawing.Color.Transparent;
            this.button_console.Image = global::SIMFSO.Properties.Resources.usb_icon;
            this.button_console.Location = new System.Drawing.Point(6, 180);
            this.button_console.Name = "button_console";
            this.button_console.Size = new System.Drawing.Size(37, 35);
            this.button_console.TabIndex = 29;
            this.button_console.UseVisualStyleBackColor = false;
            this.button_console.Click += new System.EventHandler(this.button_console_Click);

            // Bottom|Left anchoring keeps this button a fixed distance from its parent's bottom
            // edge, so it moves when the parent changes height. For example, if the parent grows
            // 100 px taller, the button moves from y 503 to y 603. Buttons that are not anchored
            // here keep the default Top|Left and stay put.
            this.buttonBrowseForMap.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.buttonBrowseForMap.BackColor = System.Drawing.Color.Transparent;
            this.buttonBrowseForMap.Cursor = System.Windows.Forms.Cursors.Hand;
            // A zero border with Flat style leaves only the image visible. UseVisualStyleBackColor
            // = false, set further down, lets the transparent BackColor and the hover and press
            // colors below take effect.
            this.buttonBrowseForMap.FlatAppearance.BorderSize = 0;
            this.buttonBrowseForMap.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            // The three-argument FromArgb gives an opaque color (alpha 255). The same literal is
            // repeated on every menu button, so changing the hover color means editing each copy.
            this.buttonBrowseForMap.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(84)))), ((int)(((byte)(131)))));
            this.buttonBrowseForMap.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBrowseForMap.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.buttonBrowseForMap.ForeColor = System.Drawing.Color.Transparent;
            this.buttonBrowseForMap.Image = global::SIMFSO.Properties.Resources.map_import_02;
            this.buttonBrowseForMap.Location = new System.Drawing.Point(6, 503);
            this.buttonBrowseForMap.Name = "buttonBrowseForMap";
            this.buttonBrowseForMap.Size = new System.Drawing.Size(33, 34);
            this.buttonBrowseForMap.TabIndex = 28;
            this.buttonBrowseForMap.UseVisualStyleBackColor = false;
            this.buttonBrowseForMap.Click += new System.EventHandler(this.buttonBrowseForMap_Click);

            // The refresh button is anchored to the bottom like the map and report buttons. The
            // three keep their vertical order of 503, 546 and 586 as the parent resizes.
            this.buttonRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.buttonRefresh.BackColor = System.Drawing.Color.Transparent;
            this.buttonRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonRefresh.FlatAppearance.BorderSize = 0;
            // Unlike the other menu buttons, no MouseDownBackColor is set here, so pressing this
            // button uses the library's default press color rather than transparent.
            this.buttonRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(84)))), ((int)(((byte)(131)))));
            this.buttonRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            // The extra byte argument is the GDI character set passed to the Font constructor. It
            // is kept as stored and does not change the size or style.
            this.buttonRefresh.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonRefresh.ForeColor = System.Drawing.Color.White;
            this.buttonRefresh.Image = global::SIMFSO.Properties.Resources.refresh4;
            this.buttonRefresh.Location = new System.Drawing.Point(6, 586);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(33, 33);
            this.buttonRefresh.TabIndex = 7;
            this.buttonRefresh.UseVisualStyleBackColor = false;
            this.buttonRefresh.Click += new System.EventHandler(this.ButtonRefresh_Click);

            // The report button sits between the map button (503 to 537) and the refresh button
            // (586 to 619), spanning y 546 to 580.
            this.buttonGenerateReport.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.buttonGenerateReport.BackColor = System.Drawing.Color.Transparent;
            this.buttonGenerateReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonGenerateReport.FlatAppearance.BorderSize = 0;
            this.buttonGenerateReport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonGenerateReport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(84)))), ((int)(((byte)(131)))));
            this.buttonGenerateReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGenerateReport.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonGenerateReport.ForeColor = System.Drawing.Color.White;
            this.buttonGenerateReport.Image = global::SIMFSO.Properties.Resources.pdf1;
            this.buttonGenerateReport.Location = new System.Drawing.Point(6, 546);
            this.buttonGenerateReport.Name = "buttonGenerateReport";
            this.buttonGenerateReport.Size = new System.Drawing.Size(33, 34);
            this.buttonGenerateReport.TabIndex = 6;
            this.buttonGenerateReport.UseVisualStyleBackColor = false;
            this.buttonGenerateReport.Click += new System.EventHandler(this.ButtonGenerateReport_Click);

            this.pictureBox_Arrow.BackColor = System.Drawing.Color.Transparent;
            // The arrow's picture comes from the form's own resources through the resource manager
            // rather than from Properties.Resources. Zoom scales it to fit the 23×36 box without
            // distortion.
            this.pictureBox_Arrow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_Arrow.BackgroundImage")));
            this.pictureBox_Arrow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox_Arrow.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_Arrow.ErrorImage")));
            // At x 40 the arrow sits against the right edge of button_location (x 6 plus width
            // 34). Its y of 23 and height of 36 line it up with that button's 23 to 58 span.
            this.pictureBox_Arrow.Location = new System.Drawing.Point(40, 23);
            this.pictureBox_Arrow.Name = "pictureBox_Arrow";
            this.pictureBox_Arrow.Size = new System.Drawing.Size(23, 36);
            this.pictureBox_Arrow.TabIndex = 5;
            // TabStop false keeps the arrow out of keyboard navigation. TabIndex 5 then only fixes
            // its place in the index order.
            this.pictureBox_Arrow.TabStop = false;

            // The safety button follows the same pattern as the sun, location and parameters
            // buttons: a transparent background, a hand cursor, a flat style with no border, and
            // the shared hover color.
            this.button_safety.BackColor = System.Drawing.Color.Transparent;
            this.button_safety.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_safety.FlatAppearance.BorderSize = 0;
            this.button_safety.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_safety.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(84)))), ((int)(((byte)(131)))));
            this.button_safety.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_safety.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.button_safety.ForeColor = System.Drawing.Color.Transparent;
            this.button_safety.Image = global::SIMFSO.Properties.Resources.safety1;
            this.button_safety.Location = new System.Drawing.Point(6, 145);
            this.button_safety.Name = "button_safety";
            this.button_safety.Size = new System.Drawing.Size(37, 35);
            this.button_safety.TabIndex = 4;
            this.button_safety.UseVisualStyleBackColor = false;
            this.button_safety.Click += new System.EventHandler(this.button_safety_Click);

            this.button_sun.BackColor = System.Drawing.Color.Transparent;
            this.button_sun.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_sun.FlatAppearance.BorderSize = 0;
            this.button_sun.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_sun.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(84)))), ((int)(((byte)(131)))));
            this.button_sun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_sun.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.button_sun.ForeColor = System.Drawing.Color.Transparent;
            this.button_sun.Image = global::SIMFSO.Properties.Resources.sun2;
            // The sun button is 39 px tall, taller than its neighbors. It spans y 102 to 141,
            // which leaves a 4 px gap before the safety button at 145.
            this.button_sun.Location = new System.Drawing.Point(6, 102);
            this.button_sun.Name = "button_sun";
            this.button_sun.Size = new System.Drawing.Size(36, 39);
            this.button_sun.TabIndex = 3;
            this.button_sun.UseVisualStyleBackColor = false;
            this.button_sun.Click += new System.EventHandler(this.button_sun_Click);

            this.button_location.BackColor = System.Drawing.Color.Transparent;
            this.button_location.Cursor = System.Windows.Forms.Cursors.Hand;
            // The location button starts disabled. While Enabled is false, Click does not fire, so
            // button_location_Click runs only after some code enables it.
            this.button_location.Enabled = false;
            this.button_location.FlatAppearance.BorderSize = 0;
            this.button_location.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_location.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(84)))), ((int)(((byte)(131)))));
            this.button_location.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_location.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.button_location.ForeColor = System.Drawing.Color.Transparent;
            this.button_location.Image = global::SIMFSO.Properties.Resources.location_21;
            // The location button is the top menu item at y 23, yet its TabIndex of 2 is higher
            // than the parameters button's 1. Pressing Tab therefore reaches parameters before
            // location.
            this.button_location.Location = new System.Drawing.Point(6, 23);
            this.button_location.Name = "button_location";
            this.button_location.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.button_location.Size = new System.Drawing.Size(34, 35);
            this.button_location.TabIndex = 2;
            this.button_location.UseVisualStyleBackColor = false;
            this.button_location.Click += new System.EventHandler(this.button_location_Click);

            this.button_parameters.BackColor = System.Drawing.Color.Transparent;
            // BackgroundImageLayout affects only a background image. The visible icon here is set
            // through Image, which this setting does not scale.
            this.button_parameters.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_parameters.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_parameters.FlatAppearance.BorderSize = 0;
            this.button_parameters.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_parameters.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(84)))), ((int)(((byte)(131)))));
            this.button_parameters.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_parameters.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.button_parameters.ForeColor = System.Drawing.Color.MediumBlue;
            this.button_parameters.Image = global::SIMFSO.Properties.Resources.parameters3;
            this.button_parameters.Location = new System.Drawing.Point(6, 64);
            this.button_parameters.Name = "button_parameters";
            this.button_parameters.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.button_parameters.Size = new System.Drawing.Size(34, 35);
            this.button_parameters.TabIndex = 1;
            this.button_parameters.UseVisualStyleBackColor = false;
            this.button_parameters.Click += new System.EventHandler(this.button_parameters_Click);

            // AllowDrop lets the form raise drag-and-drop events. Nothing happens on a drop unless
            // handlers are attached to those events.
            this.AllowDrop = true;
            // With Font scaling, the form was laid out against a font averaging 6×13 pixels per
            // character, and at run time every size and position is scaled by the current font's
            // ratio to it. For example, a font measuring 7×15 scales widths by 7/6 ≈ 1.17 and
            // heights by 15/13 ≈ 1.15.
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            // ClientSize is the interior area. With FormBorderStyle None set below, there is no
            // frame, so this is the full window size of 1187×660.
            this.ClientSize = new System.Drawing.Size(1187, 660);
            // Controls added earlier sit higher in the z-order. Where panels overlap, panelSafety
            // is drawn in front and panel_Menu, added last, is behind the rest. Docked controls
            // are laid out in reverse of this order.
            this.Controls.Add(this.panelSafety);
            this.Controls.Add(this.panelParametrs);
            this.Controls.Add(this.panelConsole);
            this.Controls.Add(this.panelSunOrientation);
            this.Controls.Add(this.panelLocation);
            this.Controls.Add(this.panelWindowControl);
            this.Controls.Add(this.panel_Menu);
            // None removes the system title bar and border, so the window cannot be moved, resized
            // or closed through system chrome.
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "Form1";
            // ResumeLayout(false) lowers the container's suspension count without laying out
            // immediately. The PerformLayout that follows then arranges its children once, after
            // all their properties are in place.
            panelSunOrientation.ResumeLayout(false);

            panelSunOrientation.PerformLayout();
            groupBoxRemoteSunIrradiation.ResumeLayout(false);
            groupBoxRemoteSunIrradiation.PerformLayout();
            groupBoxLocalSunIrradiation.ResumeLayout(false);
            groupBoxLocalSunIrradiation.PerformLayout();

            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartSun)).EndInit();
            groupBoxSunRemoteTransceiver.ResumeLayout(false);
            groupBoxSunRemoteTransceiver.PerformLayout();
            groupBoxSunLocalTransceiver.ResumeLayout(false);
            groupBoxSunLocalTransceiver.PerformLayout();

            // The window-control panel is resumed without a following PerformLayout, so its
            // children are arranged at its next layout pass.
            panelWindowControl.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            groupBox_Transmitter.ResumeLayout(false);
            groupBox_Transmitter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRedMarkerLocal)).EndInit();
            groupBox_Receiver.ResumeLayout(false);
            groupBox_Receiver.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRemote)).EndInit();
            groupBox_Distance.ResumeLayout(false);
            groupBox_Distance.PerformLayout();
            panelLocation.ResumeLayout(false);
            panelLocation.PerformLayout();
            tableLayoutPanelConditions.ResumeLayout(false);
            tableLayoutPanelConditions.PerformLayout();

            // The safety panel is resumed before its inner group boxes. Each nested container then
            // gets its own resume and layout call in turn.
            panelSafety.ResumeLayout(false);


            panelSafety.PerformLayout();
            groupBox_Safety_area.ResumeLayout(false);
            groupBox_Safety_area.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDistances)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIpsSystem1M2M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIpsSystem3R)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTransmitterRoofEdge)).EndInit();
            groupBox_Safety_calculated.ResumeLayout(false);
            groupBox_Safety_calculated.PerformLayout();
            groupBox_Safety_measured.ResumeLayout(false);
            groupBox_Safety_measured.PerformLayout();
            groupBox_Safety_parameters.ResumeLayout(false);
            groupBox_Safety_parameters.PerformLayout();
            groupBox_Parameters_TX.ResumeLayout(false);
            groupBox_Parameters_TX.PerformLayout();
            groupBox_Parameters_RX.ResumeLayout(false);
            groupBox_Parameters_RX.PerformLayout();
            groupBox_Parameters_prop.ResumeLayout(false);
            groupBox_Parameters_prop.PerformLayout();

            groupBox_Parameters_margin.ResumeLayout(false);
            groupBox_Parameters_margin.PerformLayout();
            groupBox_Parameters_chart1.ResumeLayout(false);
            groupBox_Parameters_chart1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartPowerLevelDiagram)).EndInit();
            groupBox_Parameters_chart2.ResumeLayout(false);
            groupBox_Parameters_chart2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartLinkUnavailability)).EndInit();
            // The parameters panel resumes after the margin and chart group boxes but before the
            // scattering, beam-wandering and weather group boxes. Each container still gets one
            // resume and one layout call.
            panelParametrs.ResumeLayout(false);

            panelParametrs.PerformLayout();
            groupBox_Parameters_scattering.ResumeLayout(false);
            groupBox_Parameters_scattering.PerformLayout();
            groupBoxBeamWandering.ResumeLayout(false);
            groupBoxBeamWandering.PerformLayout();
            groupBoxWheatherAtt.ResumeLayout(false);
            groupBoxWheatherAtt.PerformLayout();

            panelConsole.ResumeLayout(false);
            panelConsole.PerformLayout();
            // groupBoxConsole gets only ResumeLayout(false), so its contents are arranged at its
            // next layout pass rather than here.
            groupBoxConsole.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRemoteStep)).EndInit();
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPeriodicReadPeriod)).EndInit();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLocalStep)).EndInit();

            // The menu panel holding the buttons configured above resumes near the end. Only the
            // arrow's EndInit and the form's own resume come after it.
            this.panel_Menu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Arrow)).EndInit();
            // The form resumes last, after every child container and component has finished. Its
            // own layout, triggered when it is shown or resized, then works from the children's
            // final settings.
            this.ResumeLayout(false);
        }
    }
}
