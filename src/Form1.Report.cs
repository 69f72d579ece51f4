/*
 * Turns the form's current link inputs, results, map view and charts into a PDF protocol, and also
 * computes wavelength-dependent correction factors. GenerateReportPDF asks for a destination path
 * but first lays the whole report out into the SRC path through the shared document field. The
 * font_bold and opt_silver fields, and the helpers ReportAddTitle, ReportAddSubtitle and
 * ReportAddText, all work on that document. After the document is closed and IsFileLocked has
 * checked both files, ManipulatePdf copies SRC to the chosen path, stamps a date header and a
 * footer on every page, and deletes SRC. GetCorectionParameters is independent of the report and
 * maps wavelength, time, angle and pulse count to a CorectionParameters value.
 */
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

//PDF
using iText.Layout;
using iText.Kernel.Pdf;
using iText.Layout.Element;
using iText.IO.Image;
using iText.IO.Font;
using iText.Layout.Properties;
using iText.Kernel.Geom;
using iText.Kernel.Font;
using iText.Kernel.Colors;
using Rectangle = iText.Kernel.Geom.Rectangle;
using Color = iText.Kernel.Colors.Color;
using HorizontalAlignment = iText.Layout.Properties.HorizontalAlignment;
using iText.Kernel.Pdf.Canvas;
using iText.Kernel.Pdf.Canvas.Draw;



namespace SIMFSO
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Nothing is written unless the user confirms the dialog. The layout goes into SRC, and
        /// only ManipulatePdf produces the file at the chosen path, which is why the destination
        /// name is used only in the lock checks and the final copy.
        /// </summary>
        private void GenerateReportPDF()
        {
            SaveFileDialog save_dialog = new SaveFileDialog();
            // The default name and the filter only preset the dialog; the user may still pick any
            // path, and FileName afterwards holds the full chosen path.
            save_dialog.FileName = "Report.pdf";
            save_dialog.Title = "Save report";
            save_dialog.Filter = "PDF files (*.pdf)|*.pdf";

            if (save_dialog.ShowDialog() == DialogResult.OK)
            {
                // The writer targets SRC, not save_dialog.FileName, so the layout pass always goes
                // to the same intermediate file and overwrites whatever a previous run left there.
                PdfWriter writer = new PdfWriter(SRC);
                PdfDocument pdf = new PdfDocument(writer);
                // Stored in the document field rather than a local so the ReportAdd helpers can
                // append to the same document this method is filling.
                document = new Document(pdf, PageSize.A4);
                // The margins are given in points in the order top, right, bottom, left: 50 pt
                // above and below, 30 pt at the sides.
                document.SetMargins(50, 30, 50, 30);

                // Each font is created with the CP1250 code page and the embedded flag set to
                // true, so characters outside plain ASCII from that code page can be shown from
                // the form's text.
                PdfFont cz_font = PdfFontFactory.CreateFont(FontConstants.HELVETICA, PdfEncodings.CP1250, true);
                // font_bold is a field rather than a local, which lets title and subtitle helpers
                // outside this method use the same bold face.
                font_bold = PdfFontFactory.CreateFont(FontConstants.HELVETICA_BOLD, PdfEncodings.CP1250, true);
                PdfFont font_italic = PdfFontFactory.CreateFont(FontConstants.HELVETICA_OBLIQUE, PdfEncodings.CP1250, true);


                Color dark_slate_gray = new DeviceRgb(33, 36, 56);
                Color dark_blue1 = new DeviceRgb(12, 21, 74);
                Color blue1 = new DeviceRgb(0, 0, 255);
                Color blue2 = new DeviceRgb(65, 105, 225);
                // opt_silver is likewise kept in a field and stays available to the other members
                // of Form1 after this method returns.
                opt_silver = new DeviceRgb(240, 248, 255);

                System.Drawing.Image picture_logo=SIMFSO.Properties.Resources.jallaro_color;
                // ImageToByte's result is handed to ImageDataFactory.Create, which expects encoded
                // image bytes rather than a System.Drawing object.
                iText.Layout.Element.Image IMAGE_logo = new iText.Layout.Element.Image(ImageDataFactory.Create(ImageToByte(picture_logo)));
                // ScaleAbsolute forces exactly 95 by 25 points, whatever the resource's own aspect
                // ratio is.
                IMAGE_logo.ScaleAbsolute(95, 25);
                IMAGE_logo.SetHorizontalAlignment(HorizontalAlignment.CENTER);
                // Wrapping the image in an empty paragraph lets a paragraph margin below the logo
                // be applied; images added on their own have no paragraph spacing.
                Paragraph tog_par_logo = new Paragraph("").Add(IMAGE_logo);
                tog_par_logo.SetTextAlignment(TextAlignment.LEFT);
                tog_par_logo.SetMarginBottom(20);
                document.Add(tog_par_logo);



                // Creation of a solid line
                SolidLine line_dark = new SolidLine(20);
                // The separator's line is 20 points thick, so it prints as a solid dark band under
                // the logo rather than a hairline.
                line_dark.SetColor(dark_blue1);
                LineSeparator separato_line_dark = new LineSeparator(line_dark);
                document.Add(separato_line_dark);

                // Creation of a paragraph
                Paragraph paragraph = new Paragraph("PROTOCOL").SetFont(font_bold).SetFontSize(14);
                paragraph.SetTextAlignment(TextAlignment.CENTER);
                paragraph.SetMarginBottom(20);
                document.Add(paragraph);

                // Section order in the PDF follows the order of these calls exactly, because each
                // helper appends to the document at its current end.
                ReportAddTitle("Location");

                // FocusMap runs before the capture, and the thread then sleeps for
                // GET_SEMAPHORE_TIMEOUT milliseconds. Because this runs on the UI thread, the form
                // does not respond to input during that pause.
                FocusMap();
                Thread.Sleep(GET_SEMAPHORE_TIMEOUT);
                // The screenshot reflects whatever the map shows at this moment, including any
                // zoom or position left by FocusMap.
                System.Drawing.Image picture = MainMap.ToImage();
                iText.Layout.Element.Image image_screenshoot = new iText.Layout.Element.Image(ImageDataFactory.Create(ImageToByte(picture)));
                // ScaleToFit keeps the aspect ratio inside half an A4 page. A4 is about 595 by 842
                // points, so the image fits a box of about 297.5 by 421 points.
                image_screenshoot.ScaleToFit( PageSize.A4.GetWidth() / 2, PageSize.A4.GetHeight() / 2);
                image_screenshoot.SetHorizontalAlignment(HorizontalAlignment.CENTER);
                Paragraph tog_par_image = new Paragraph("").Add(image_screenshoot);
                tog_par_image.SetTextAlignment(TextAlignment.CENTER);
                document.Add(tog_par_image);

                ReportAddSubtitle("Transmitter");
                // Each list alternates a caption and its value (label text, then text box text),
                // so every entry at an even index is a caption and the one after it is that
                // caption's value; ReportAddText receives them in this order.
                List<String> list_trans = new List<string>();
                list_trans.Add(labelLatitudeLocal.Text);
                list_trans.Add(textBoxLatitudeLocal.Text);
                list_trans.Add(labelLongitudeLocal.Text);
                list_trans.Add(textBoxLongitudeLocal.Text);
                list_trans.Add(labelAltitudeLocal.Text);
                list_trans.Add(textBoxAltitudeLocal.Text);
                ReportAddText(list_trans);

                ReportAddSubtitle("Receiver");
                List<String> list_rec = new List<string>();
                list_rec.Add(labelLatitudeRemote.Text);
                list_rec.Add(textBoxLatitudeRemote.Text);
                list_rec.Add(labelLongitudeRemote.Text);
                list_rec.Add(textBoxLongitudeRemote.Text);
                list_rec.Add(labelAltitudeRemote.Text);
                list_rec.Add(textBoxAltitudeRemote.Text);
                ReportAddText(list_rec);

                ReportAddSubtitle("Distance");
                List<String> list_dist = new List<string>();
                // No label control is used here, so the caption is a fixed string while the value
                // still comes from textBoxDistance.
                list_dist.Add("Distance [m]");
                list_dist.Add(textBoxDistance.Text);
                ReportAddText(list_dist);

                ReportAddTitle("Parameters");

                // Transmitter and receiver parameters go into one flat list; the
                // labelRXMinDetPower caption is paired with textBoxRxSensitivityThreshold, so
                // caption and box names do not always match one-to-one.
                List<String> list_send_rec_params = new List<string>();
                list_send_rec_params.Add(labelTransmitterPowerMW.Text);
                list_send_rec_params.Add(textBoxTransmitterPowerMW.Text);
                list_send_rec_params.Add(labelTXAttenuationSourceLens.Text);
                list_send_rec_params.Add(textBoxAttenuationSourceLens.Text);
                list_send_rec_params.Add(labelTXLensAttenuation.Text);
                list_send_rec_params.Add(textBoxTXLensAttenuation.Text);
                list_send_rec_params.Add(labelTXCoverGlassAtt.Text);
                list_send_rec_params.Add(textBoxTXCoverGlassAtt.Text);
                list_send_rec_params.Add(labelTXDiameterOfLens.Text);
                list_send_rec_params.Add(textBoxTXDiameterOfLens.Text);
                list_send_rec_params.Add(labelTXAngularWidth.Text);
                list_send_rec_params.Add(textBoxTXAngularWidth.Text);
                list_send_rec_params.Add(labelRXLensAttenuation.Text);
                list_send_rec_params.Add(textBoxRXLensAttenuation.Text);
                list_send_rec_params.Add(labelRXDiameterOfLens.Text);
                list_send_rec_params.Add(textBoxRXDiameterOfLens.Text);
                list_send_rec_params.Add(labelRXMinDetPower.Text);
                list_send_rec_params.Add(textBoxRxSensitivityThreshold.Text);
                list_send_rec_params.Add(labelRXDynamic.Text);
                list_send_rec_params.Add(textBoxRXDynamic.Text);
                list_send_rec_params.Add(labelWavelength.Text);
                list_send_rec_params.Add(textBoxWavelength.Text);
                list_send_rec_params.Add(labelPointingErrorAtt.Text);
                list_send_rec_params.Add(textBoxPointingErrorAtt.Text);
                list_send_rec_params.Add(labelLinkMargin.Text);
                list_send_rec_params.Add(textBoxLinkMargin.Text);
                list_send_rec_params.Add(labelNormalizedLinkMargin.Text);
                list_send_rec_params.Add(textBoxNormalizedLinkMargin.Text);
                list_send_rec_params.Add(labelSystemMargin.Text);
                list_send_rec_params.Add(textBoxSystemMargin.Text);
                list_send_rec_params.Add(labelMinimumRXPower.Text);
                list_send_rec_params.Add(textBoxMinimumRXPower.Text);
                list_send_rec_params.Add(labelMaximumRXPower.Text);
                list_send_rec_params.Add(textBoxMaximumRXPower.Text);

                ReportAddText(list_send_rec_params);



                ReportAddTitle("Power level diagram");
                // The chart is rendered to PNG in memory and the stream's buffer is passed to
                // iText, so no temporary image file is written.
                MemoryStream MYSTREAM = new MemoryStream();
                chartPowerLevelDiagram.SaveImage(MYSTREAM, ChartImageFormat.Png);
                // GetBuffer returns the stream's internal array without copying, and
                // ImageDataFactory decodes the PNG from it.
                iText.Layout.Element.Image image_chart_PowerLevelDiagram = new iText.Layout.Element.Image(ImageDataFactory.Create(MYSTREAM.GetBuffer()));
                image_chart_PowerLevelDiagram.ScaleToFit(PageSize.A4.GetWidth() / 2, PageSize.A4.GetHeight() / 2);
                image_chart_PowerLevelDiagram.SetHorizontalAlignment(HorizontalAlignment.CENTER);
                Paragraph tog_chart_PowerLevelDiagram = new Paragraph("").Add(image_chart_PowerLevelDiagram);
                tog_chart_PowerLevelDiagram.SetTextAlignment(TextAlignment.CENTER);
                tog_chart_PowerLevelDiagram.SetMarginBottom(20);
                document.Add(tog_chart_PowerLevelDiagram);


                ReportAddTitle("Unavailability diagram");
                // A new stream is created for each chart, so each image is built from its own
                // chart's bytes and not from the previous buffer.
                MYSTREAM = new MemoryStream();
                chartLinkUnavailability.SaveImage(MYSTREAM, ChartImageFormat.Png);
                iText.Layout.Element.Image image_chart_UnavailabilityDiagram = new iText.Layout.Element.Image(ImageDataFactory.Create(MYSTREAM.GetBuffer()));
                // This chart is scaled into a smaller box than the others: A4 divided by 2.5 gives
                // about 238 by 337 points.
                image_chart_UnavailabilityDiagram.ScaleToFit(PageSize.A4.GetWidth() / 2.5f, PageSize.A4.GetHeight() / 2.5f);
                image_chart_UnavailabilityDiagram.SetHorizontalAlignment(HorizontalAlignment.CENTER);
                Paragraph tog_chart_UnavailabilityDiagram = new Paragraph("").Add(image_chart_UnavailabilityDiagram);
                tog_chart_UnavailabilityDiagram.SetTextAlignment(TextAlignment.CENTER);
                tog_chart_UnavailabilityDiagram.SetMarginBottom(20);
                document.Add(tog_chart_UnavailabilityDiagram);


                // The fog, rain and snow lists are built separately, so each subtitle is followed
                // only by its own caption/value pairs.
                ReportAddTitle("Wheather attenuation");
                List<String> list_fog = new List<string>();
                List<String> list_rain = new List<string>();
                List<String> list_snow = new List<string>();

                ReportAddSubtitle("Fog");
                list_fog.Add(labelVisibilityRange.Text);
                list_fog.Add(textBoxVisibilityRange.Text);
                list_fog.Add(labelFogAttKruse.Text);
                list_fog.Add(textBoxFogAttKruse.Text);
                list_fog.Add(labelFogAttKim.Text);
                list_fog.Add(textBoxFogAttKim.Text);
                list_fog.Add(labelFogAttAdv.Text);
                list_fog.Add(textBoxFogAttAdv.Text);
                list_fog.Add(labelFogAttRadiation.Text);
                list_fog.Add(textBoxFogAttRadiation.Text);
                ReportAddText(list_fog);

                ReportAddSubtitle("Rain");
                list_rain.Add(labelRainRate.Text);
                list_rain.Add(textBoxRainRate.Text);
                list_rain.Add(labelRainAtt.Text);
                list_rain.Add(textBoxRainAtt.Text);
                ReportAddText(list_rain);

                ReportAddSubtitle("Snow");
                list_snow.Add(labelSnowRate.Text);
                list_snow.Add(textBoxSnowRate.Text);
                list_snow.Add(labelDrySnowAtt.Text);
                list_snow.Add(textBoxDrySnowAtt.Text);
                list_snow.Add(labelWetSnowAtt.Text);
                list_snow.Add(textBoxWetSnowAtt.Text);
                ReportAddText(list_snow);


                // Beam wandering and fog scattering get titles but no subtitles, so their pairs
                // follow the title directly.
                List<String> list_param = new List<string>();
                ReportAddTitle("Beam wandering");
                list_param.Add(labelRefractiveStructureParam.Text);
                list_param.Add(textBoxRefractiveStructureParam.Text);
                list_param.Add(labelLongTermSpotDiameter.Text);
                list_param.Add(textBoxLongTermSpotDiameter.Text);
                list_param.Add(labelVarianceOfMagnitude.Text);
                list_param.Add(textBoxVarianceOfMagnitude.Text);
                ReportAddText(list_param);

                List<String> list_param2 = new List<string>();
                ReportAddTitle("Fog scattering");                
                list_param2.Add(label_Concentration.Text);
                list_param2.Add(textBox_Concentration.Text);
                list_param2.Add(label_Particle_radius.Text);
                list_param2.Add(textBox_Particle_radius.Text);                
                list_param2.Add(label_Backscatter_parameter.Text);
                list_param2.Add(textBox_Backscatter_parameter.Text);
                list_param2.Add(label_Eavesdropper_Drx.Text);
                list_param2.Add(textBox_Eavesdropper_Drx.Text);
                list_param2.Add(label_Scattering_distance.Text);
                list_param2.Add(textBox_Scattering_distance.Text);
                list_param2.Add(label_Scattering_power.Text);
                list_param2.Add(textBox_Scattering_power.Text);                
                ReportAddText(list_param2);


                ReportAddTitle("Sun");

                ReportAddSubtitle("Transmitter");
                List<String> list_trans_sun = new List<string>();
                list_trans_sun.Add(labelLocalAngleOfView.Text);
                list_trans_sun.Add(textBoxLocalAngleOfView.Text);
                list_trans_sun.Add(labelLocalElevation.Text);
                list_trans_sun.Add(textBoxLocalElevation.Text);
                list_trans_sun.Add(labelLocalAzimuth.Text);
                list_trans_sun.Add(textBoxLocalAzimuth.Text);
                ReportAddText(list_trans_sun);

                ReportAddSubtitle("Receiver");
                List<String> list_rec_sun = new List<string>();
                list_rec_sun.Add(labelRemoteAngleOfView.Text);
                list_rec_sun.Add(textBoxRemoteAngleOfView.Text);
                list_rec_sun.Add(labelRemoteElevation.Text);
                list_rec_sun.Add(textBoxRemoteElevation.Text);
                list_rec_sun.Add(labelRemoteAzimuth.Text);
                list_rec_sun.Add(textBoxRemoteAzimuth.Text);
                ReportAddText(list_rec_sun);

                // The sun chart goes after both sun coordinate tables, so it appears at the end of
                // the Sun section rather than under a subtitle.
                MYSTREAM = new MemoryStream();
                chartSun.SaveImage(MYSTREAM, ChartImageFormat.Png);
                iText.Layout.Element.Image image_chart_Sun = new iText.Layout.Element.Image(ImageDataFactory.Create(MYSTREAM.GetBuffer()));
                image_chart_Sun.ScaleToFit(PageSize.A4.GetWidth() / 2, PageSize.A4.GetHeight() / 2);
                image_chart_Sun.SetHorizontalAlignment(HorizontalAlignment.CENTER);
                Paragraph tog_chart_Sun = new Paragraph("").Add(image_chart_Sun);
                tog_chart_Sun.SetTextAlignment(TextAlignment.CENTER);
                tog_chart_Sun.SetMarginBottom(20);
                document.Add(tog_chart_Sun);


                ReportAddTitle("Safety");

                List<String> list_safety = new List<string>();
                list_safety.Add(labelNOHD.Text);
                list_safety.Add(textBoxNOHD.Text);
                list_safety.Add(labelLensDOfTrackingDev.Text);
                list_safety.Add(textBoxLensDOfTrackingDev.Text);
                list_safety.Add(labelENOHD.Text);
                list_safety.Add(textBoxENOHD.Text);
                list_safety.Add(labelClass.Text);
                list_safety.Add(textBoxClass.Text);
                ReportAddText(list_safety);


                ReportAddTitle("Instalation restrictions");
                List<String> list_restriction = new List<string>();
                // The caption and the selected combo box entry are joined into a single string,
                // and the free-text restriction is added after it. The empty strings fill the
                // value slots so the list keeps the caption/value pair shape.
                list_restriction.Add(labelLocationType.Text+": "+comboBoxLocationType.GetItemText(comboBoxLocationType.SelectedItem));
                list_restriction.Add("");
                list_restriction.Add(textBoxRestriction.Text);
                list_restriction.Add("");
                ReportAddText(list_restriction);

                //Images for Instalation restrictions
                if (pictureBoxTransmitterRoofEdge.Visible == this.Enabled)
                {
                    // This block runs only when the picture box's Visible flag equals the form's
                    // Enabled flag; the same test guards the other two installation images.
                    System.Drawing.Image picture_inst_restr_roof_edge = SIMFSO.Properties.Resources.transmitter_roof_edge;
                    iText.Layout.Element.Image IMAGE_inst_restr_roof_edge = new iText.Layout.Element.Image(ImageDataFactory.Create(ImageToByte(picture_inst_restr_roof_edge)));
                    // The fixed 196 by 146 point size and the 50 point left margin below place the
                    // image indented from the left margin of the page.
                    IMAGE_inst_restr_roof_edge.ScaleAbsolute(196, 146);
                    IMAGE_inst_restr_roof_edge.SetHorizontalAlignment(HorizontalAlignment.CENTER);
                    // tog_par_logo is reused as the wrapper paragraph here. The logo paragraph was
                    // already added to the document, so reassigning the variable does not change
                    // it.
                    tog_par_logo = new Paragraph("").Add(IMAGE_inst_restr_roof_edge);
                    tog_par_logo.SetTextAlignment(TextAlignment.LEFT);
                    tog_par_logo.SetMarginBottom(20);
                    tog_par_logo.SetMarginLeft(50);
                    document.Add(tog_par_logo);
                }

                // This picture box is checked on its own, so any combination of the three images
                // can appear, each one below the previous.
                if (pictureBoxIpsSystem1M2M.Visible == this.Enabled)
                {
                    System.Drawing.Image picture_inst_restr_ips_system = SIMFSO.Properties.Resources.ips_system;
                    iText.Layout.Element.Image IMAGE_inst_restr_ips_system = new iText.Layout.Element.Image(ImageDataFactory.Create(ImageToByte(picture_inst_restr_ips_system)));
                    // This image uses its own fixed size of 148 by 127 points, unlike the other
                    // two, which use 196 by 146.
                    IMAGE_inst_restr_ips_system.ScaleAbsolute(148, 127);
                    IMAGE_inst_restr_ips_system.SetHorizontalAlignment(HorizontalAlignment.CENTER);
                    tog_par_logo = new Paragraph("").Add(IMAGE_inst_restr_ips_system);
                    tog_par_logo.SetTextAlignment(TextAlignment.LEFT);
                    tog_par_logo.SetMarginBottom(20);
                    tog_par_logo.SetMarginLeft(50);
                    document.Add(tog_par_logo);
                }

                // The test is the same as for the other two images but reads a third picture box.
                if (pictureBoxIpsSystem3R.Visible == this.Enabled)
                {
                    System.Drawing.Image picture_inst_restr_ips_system_3r = SIMFSO.Properties.Resources.ips_system_3R;
                    iText.Layout.Element.Image IMAGE_inst_restr_ips_system_3r = new iText.Layout.Element.Image(ImageDataFactory.Create(ImageToByte(picture_inst_restr_ips_system_3r)));
                    IMAGE_inst_restr_ips_system_3r.ScaleAbsolute(196, 146);
                    IMAGE_inst_restr_ips_system_3r.SetHorizontalAlignment(HorizontalAlignment.CENTER);
                    tog_par_logo = new Paragraph("").Add(IMAGE_inst_restr_ips_system_3r);
                    tog_par_logo.SetTextAlignment(TextAlignment.LEFT);
                    tog_par_logo.SetMarginBottom(20);
                    tog_par_logo.SetMarginLeft(50);
                    document.Add(tog_par_logo);
                }


                // Closing the document
                document.Close();
                
                // Export goes on only when the chosen file is absent, or exists and IsFileLocked
                // returns false for it. The Close call above has to come first, because it flushes
                // and releases SRC so that ManipulatePdf can open it.
                if (!System.IO.File.Exists(save_dialog.FileName) || !(IsFileLocked(new FileInfo(save_dialog.FileName))))
                {
                    // SRC was just written, so here it normally exists, and the lock check on it
                    // is what decides whether the copy can run.
                    if (!System.IO.File.Exists(SRC) || !(IsFileLocked(new FileInfo(SRC))))
                    {
                        // ManipulatePdf writes the final file at the chosen path and deletes SRC
                        // afterwards.
                        ManipulatePdf(SRC, save_dialog.FileName);
                    }
                    else
                    {
                        // Shown when SRC exists and is reported locked; the report is then not
                        // copied to the chosen path.
                        string messageBoxText = "Please close the file before export.";
                        string caption = "Opening file error";
                        MessageBoxButtons button = MessageBoxButtons.OK;
                        DialogResult result;
                        result = System.Windows.Forms.MessageBox.Show(messageBoxText, caption, button, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                        if (result == DialogResult.OK)
                        {
                        }
                    }
                }
                else
                {
                    // Shown when the chosen destination exists and is reported locked, before SRC
                    // is checked at all.
                    string messageBoxText = "Please close the file before export.";
                    string caption = "Opening file error";
                    MessageBoxButtons button = MessageBoxButtons.OK;
                    DialogResult result;
                    result = System.Windows.Forms.MessageBox.Show(messageBoxText, caption, button, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                    if (result == DialogResult.OK)
                    {
                    }
                }


            }

        }

        /// <summary>
        /// Opens src for reading and dest for writing at the same time, so the two must name
        /// different files. Each page's content is copied unchanged and receives a small date
        /// header and a gray footer. The pages are numbered from 1 to GetNumberOfPages inclusive.
        /// src is deleted only after Close has finished writing dest.
        /// </summary>
        public void ManipulatePdf(String src, String dest)
        {

            // Despite the variable name, the footer font is Helvetica Bold, with the same CP1250
            // encoding used for the report text.
            PdfFont font_italic = PdfFontFactory.CreateFont(FontConstants.HELVETICA_BOLD, PdfEncodings.CP1250, true);
            PdfFont font_normal = PdfFontFactory.CreateFont(FontConstants.HELVETICA, PdfEncodings.CP1250, true);
            Color gray = new DeviceRgb(94, 95, 97);
            PdfReader reader = new PdfReader(src);
            PdfWriter writer = new PdfWriter(dest);
            // Passing both a reader and a writer opens the document in stamping mode, so existing
            // pages are kept and new content is drawn over them.
            PdfDocument tog_pdfdoc = new PdfDocument(reader, writer);
            Document tog_document = new Document(tog_pdfdoc);
            Rectangle pageSize;
            PdfCanvas pdfCanvas;
            // iText page numbers are 1-based, so the loop runs from 1 through n inclusive.
            int n = tog_pdfdoc.GetNumberOfPages();
            for (int i = 1; i <= n; i++)
            {
                PdfPage tog_page = tog_pdfdoc.GetPage(i);
                pageSize = tog_page.GetPageSize();
                pdfCanvas = new PdfCanvas(tog_page);
                // DateTime.Today has no time part, and the "d" format gives the short date of the
                // current culture, so the header's form depends on the machine's regional
                // settings.
                DateTime time_now = DateTime.Today;
                Paragraph header = new Paragraph(time_now.ToString("d"))
                    .SetFont(font_normal)
                    .SetFontSize(6);
                // The x of 580 points sits about 15 points inside the 595 point A4 width, and the
                // y of 830 sits 12 points below the 842 point top. Right and top alignment anchor
                // the text's upper right corner there.
                tog_document.ShowTextAligned(header, 580, 830, tog_pdfdoc.GetPageNumber(tog_page), TextAlignment.RIGHT, VerticalAlignment.TOP, 0);
                Paragraph footer = new Paragraph("Pdf report generated by SIMFSO application.")
                    .SetFont(font_italic)
                    .SetFontColor(gray)
                    .SetFontSize(6);
                // SaveState and RestoreState are paired around the footer, so the canvas's
                // graphics state count stays balanced on every page.
                pdfCanvas.SaveState();
                // The footer is centered at x 300, close to the A4 midline of 297.5, and 20 points
                // above the bottom edge, which puts it inside the 50 point bottom margin used
                // during layout.
                tog_document.ShowTextAligned(footer, 300, 20, tog_pdfdoc.GetPageNumber(tog_page), TextAlignment.CENTER, VerticalAlignment.MIDDLE, 0);
                pdfCanvas.RestoreState();
            }
            // Close writes dest to disk; until then the stamped file is incomplete.
            tog_pdfdoc.Close();
            // Deleting src leaves only the stamped copy. If an exception occurs earlier in this
            // method, this line is not reached and src stays on disk.
            System.IO.File.Delete(src);
        }

        /// <summary>
        /// Sets factors by checking separate wavelength bands in nanometres, one after another. A
        /// later matching condition overwrites an earlier one, and any field that no condition sets
        /// keeps the value a new CorectionParameters starts with. t enters C1 and, through
        /// GetAlphaMax, the C6 cap. alpha selects T2 and C6, and numOfPulses enters only C5.
        /// </summary>
        private CorectionParameters GetCorectionParameters(double lambda_nm, double t, double alpha, double numOfPulses)
        {
            CorectionParameters parameters;
            parameters = new CorectionParameters();

            // alphaMax depends only on t and is used only to cap C6 in the 400 to 1400 nm band.
            double alphaMax = GetAlphaMax(t);

            // C1 grows with the fourth root of t: for t = 16, 16^0.25 = 2, so C1 = 5600 × 2 =
            // 11200.
            if (lambda_nm >= 180 && lambda_nm < 400) { parameters.C1 = 5.6 * Math.Pow(10, 3) * Math.Pow(t, 0.25); }
            // For 310 nm the exponent is 0.8 × 15 = 12, so T1 = 10^12 × 10^-15 = 0.001.
            if (lambda_nm >= 302.5 && lambda_nm < 315) { parameters.T1 = Math.Pow(10, 0.8 * (lambda_nm - 295)) * Math.Pow(10, -15); }
            if (lambda_nm >= 180 && lambda_nm < 302.5) { parameters.C2 = 30; }
            // For 310 nm, C2 = 10^(0.2 × 15) = 1000. This band starts strictly above 302.5, while
            // the fixed value 30 above applies strictly below it.
            if (lambda_nm > 302.5 && lambda_nm < 315) { parameters.C2 = Math.Pow(10, 0.2 * (lambda_nm - 295)); }
            // T2 rises logarithmically from 10 at alpha = ALPHA_MIN to 10 × 10^1 = 100 at alpha =
            // 100, so it joins the two fixed cases below without a jump.
            if (lambda_nm >= 400 && lambda_nm < 1400 && alpha > ALPHA_MIN && alpha <= 100) { parameters.T2 = 10 * Math.Pow(10, (alpha - ALPHA_MIN) / (100 - ALPHA_MIN)); }
            if (lambda_nm >= 400 && lambda_nm < 1400 && alpha <= ALPHA_MIN) { parameters.T2 = 10; }
            if (lambda_nm >= 400 && lambda_nm < 1400 && alpha > 100) { parameters.T2 = 100; }
            if (lambda_nm >= 400 && lambda_nm < 450) { parameters.C3 = 1; }
            // For 500 nm, C3 = 10^(0.02 × 50) = 10. C3 is not set by any line for 600 nm and
            // above.
            if (lambda_nm >= 450 && lambda_nm < 600) { parameters.C3 = Math.Pow(10, 0.02 * (lambda_nm - 450)); }
            // For 850 nm, C4 = 10^(0.002 × 150) = 10^0.3, about 2. At 1050 nm the formula gives
            // 10^0.7, about 5, which matches the fixed value of the next band.
            if (lambda_nm >= 700 && lambda_nm < 1050) { parameters.C4 = Math.Pow(10, 0.002 * (lambda_nm - 700)); }
            if (lambda_nm >= 1050 && lambda_nm < 1400) { parameters.C4 = 5; }
            if (lambda_nm >= 180 && lambda_nm < 400 && lambda_nm >= 1400 && lambda_nm <= Math.Pow(10, 6)) { parameters.C5 = 1; }
            // C5 falls with the fourth root of the pulse count: for 16 pulses, 16^-0.25 = 0.5; for
            // one pulse it is 1.
            if (lambda_nm >= 400 && lambda_nm < Math.Pow(10, 6)) { parameters.C5 = Math.Pow(numOfPulses, -0.25); }
            if (lambda_nm >= 180 && lambda_nm < 400 && lambda_nm >= 1400 && lambda_nm <= Math.Pow(10, 6)) { parameters.C6 = 1; }
            if (lambda_nm >= 400 && lambda_nm < 1400 && alpha <= ALPHA_MIN) { parameters.C6 = 1; }
            // C6 is the ratio of alpha to ALPHA_MIN, so it equals 1 at ALPHA_MIN and increases
            // with alpha.
            if (lambda_nm >= 400 && lambda_nm < 1400 && alpha > ALPHA_MIN && alpha <= alphaMax) { parameters.C6 = alpha / ALPHA_MIN; }
            // Above alphaMax the ratio is held at alphaMax / ALPHA_MIN, so C6 stops growing with
            // alpha.
            if (lambda_nm >= 400 && lambda_nm < 1400 && alpha > alphaMax) { parameters.C6 = alphaMax / ALPHA_MIN; }
            if (lambda_nm >= 700 && lambda_nm < 1150) { parameters.C7 = 1; }
            // For 1175 nm, C7 = 10^(0.018 × 25) = 10^0.45, about 2.8.
            if (lambda_nm >= 1150 && lambda_nm < 1200) { parameters.C7 = Math.Pow(10, 0.018 * (lambda_nm - 1150)); }
            // For 1300 nm, C7 = 8 + 10^(0.04 × 50) = 8 + 100 = 108. At 1250 nm it is 8 + 1 = 9.
            if (lambda_nm >= 1200 && lambda_nm < 1400) { parameters.C7 = 8 + Math.Pow(10, 0.04 * (lambda_nm - 1250)); }

            // The caller receives the object with only the fields set by the bands that matched.
            return parameters;
        }
    }
}
