// Replacement of the iText 7 layout names the program calls (Document, Paragraph, Image,
// LineSeparator, Table, Cell, alignments, Border), handing the work on to
// iTextSharp.LGPLv2.Core: Document, Paragraph, PdfPTable, PdfPCell, Image, draw.LineSeparator,
// and ColumnText on a PdfStamper's over content for the stamped text.
using System;
using System.Collections.Generic;
using System.IO;
using iText.IO.Image;
using iText.Kernel.Colors;
using iText.Kernel.Font;
using iText.Kernel.Geom;
using iText.Kernel.Pdf;
using iText.Kernel.Pdf.Canvas.Draw;
using iText.Layout.Borders;
using iText.Layout.Element;
using iText.Layout.Properties;
using Sharp = iTextSharp.text;
using SharpPdf = iTextSharp.text.pdf;

namespace iText.Layout
{
    public class Document
    {
        private readonly PdfDocument pdf;
        private readonly Sharp.Document document;
        private readonly FileStream file;

        public Document(PdfDocument pdf) : this(pdf, PageSize.A4)
        {
        }

        // On a new file the layout document and its file are made here; the document opens at
        // the first Add, so that margins set before it apply to the first page.
        public Document(PdfDocument pdf, PageSize pageSize)
        {
            this.pdf = pdf;
            if (pdf.stamper == null)
            {
                document = new Sharp.Document(new Sharp.Rectangle(pageSize.GetWidth(), pageSize.GetHeight()));
                file = new FileStream(pdf.writer.path, FileMode.Create);
                SharpPdf.PdfWriter.GetInstance(document, file);
            }
        }

        public void SetMargins(float topMargin, float rightMargin, float bottomMargin, float leftMargin)
        {
            document.SetMargins(leftMargin, rightMargin, topMargin, bottomMargin);
        }

        public Document Add(Paragraph paragraph)
        {
            return Put(paragraph.ToElement(12f, TextAlignment.LEFT));
        }

        public Document Add(Table table)
        {
            return Put(table.ToElement());
        }

        public Document Add(LineSeparator separator)
        {
            return Put(separator.ToElement());
        }

        // The file itself is closed here too: iTextSharp leaves it open.
        public void Close()
        {
            document.Close();
            file.Dispose();
        }

        // Draws the paragraph's text on a page of the stamped file. (x, y) is the anchor: the
        // text alignment places the text left of, around or right of x, and the vertical
        // alignment puts the text's top (TOP) or middle (MIDDLE) at y. The angle is in radians.
        public Document ShowTextAligned(Paragraph p, float x, float y, int pageNumber, TextAlignment textAlign, VerticalAlignment vertAlign, float radAngle)
        {
            Sharp.Font font = p.MakeFont(12f);
            float ascent = font.BaseFont.GetFontDescriptor(SharpPdf.BaseFont.ASCENT, font.Size);
            float descent = font.BaseFont.GetFontDescriptor(SharpPdf.BaseFont.DESCENT, font.Size);
            float down = vertAlign == VerticalAlignment.TOP ? ascent : (ascent + descent) / 2;
            SharpPdf.ColumnText.ShowTextAligned(pdf.stamper.GetOverContent(pageNumber), (int)textAlign, new Sharp.Phrase(p.text, font),
                x + down * (float)Math.Sin(radAngle), y - down * (float)Math.Cos(radAngle), (float)(radAngle * 180 / Math.PI));
            return this;
        }

        private Document Put(Sharp.IElement element)
        {
            if (!document.IsOpen())
            {
                document.Open();
            }
            document.Add(element);
            return this;
        }
    }
}

namespace iText.Layout.Properties
{
    // The values are iTextSharp's Element.ALIGN_* numbers.
    public enum TextAlignment
    {
        LEFT = Sharp.Element.ALIGN_LEFT,
        CENTER = Sharp.Element.ALIGN_CENTER,
        RIGHT = Sharp.Element.ALIGN_RIGHT
    }

    public enum HorizontalAlignment
    {
        CENTER = Sharp.Element.ALIGN_CENTER
    }

    public enum VerticalAlignment
    {
        TOP,
        MIDDLE
    }
}

namespace iText.Layout.Borders
{
    public sealed class Border
    {
        public static readonly Border NO_BORDER = new Border();

        private Border()
        {
        }
    }
}

namespace iText.Layout.Element
{
    public class Paragraph
    {
        // Without SetFont a paragraph is in Helvetica with the Windows Latin 1 encoding.
        private static readonly SharpPdf.BaseFont defaultFont = SharpPdf.BaseFont.CreateFont(SharpPdf.BaseFont.HELVETICA, SharpPdf.BaseFont.CP1252, false);

        internal readonly string text;
        private readonly List<Image> images = new List<Image>();
        private PdfFont font;
        private float? fontSize;
        private Color fontColor;
        private TextAlignment? alignment;
        private float marginBottom;
        private float marginLeft;

        public Paragraph(string text)
        {
            this.text = text;
        }

        public Paragraph Add(Image image)
        {
            images.Add(image);
            return this;
        }

        public Paragraph SetFont(PdfFont font)
        {
            this.font = font;
            return this;
        }

        public Paragraph SetFontSize(float fontSize)
        {
            this.fontSize = fontSize;
            return this;
        }

        public Paragraph SetFontColor(Color fontColor)
        {
            this.fontColor = fontColor;
            return this;
        }

        public Paragraph SetTextAlignment(TextAlignment alignment)
        {
            this.alignment = alignment;
            return this;
        }

        public Paragraph SetMarginBottom(float value)
        {
            marginBottom = value;
            return this;
        }

        public Paragraph SetMarginLeft(float value)
        {
            marginLeft = value;
            return this;
        }

        internal Sharp.Font MakeFont(float defaultSize)
        {
            return new Sharp.Font(font == null ? defaultFont : font.font, fontSize ?? defaultSize, Sharp.Font.NORMAL,
                fontColor == null ? new Sharp.BaseColor(0, 0, 0) : fontColor.color);
        }

        // The size and alignment given are those the paragraph inherits (from a table or cell)
        // when it has none of its own. Images sit inline, placed by the text alignment.
        internal Sharp.Paragraph ToElement(float defaultSize, TextAlignment defaultAlignment)
        {
            Sharp.Paragraph paragraph = new Sharp.Paragraph(text, MakeFont(defaultSize));
            foreach (Image image in images)
            {
                paragraph.Add(new Sharp.Chunk(image.image, 0, 0, true));
            }
            paragraph.Alignment = (int)(alignment ?? defaultAlignment);
            paragraph.SpacingAfter = marginBottom;
            paragraph.IndentationLeft = marginLeft;
            return paragraph;
        }
    }

    public class Image
    {
        internal readonly Sharp.Image image;

        public Image(ImageData data)
        {
            image = Sharp.Image.GetInstance(data.image);
        }

        public Image ScaleAbsolute(float width, float height)
        {
            image.ScaleAbsolute(width, height);
            return this;
        }

        public Image ScaleToFit(float fitWidth, float fitHeight)
        {
            image.ScaleToFit(fitWidth, fitHeight);
            return this;
        }

        // The program adds every image inside a paragraph, where it sits inline and the
        // paragraph's text alignment places it; a block alignment has nothing to act on there.
        public Image SetHorizontalAlignment(HorizontalAlignment alignment)
        {
            return this;
        }
    }

    public class LineSeparator
    {
        private readonly SolidLine line;
        private float marginTop;
        private float marginBottom;

        public LineSeparator(SolidLine line)
        {
            this.line = line;
        }

        public LineSeparator SetMarginTop(float value)
        {
            marginTop = value;
            return this;
        }

        public LineSeparator SetMarginBottom(float value)
        {
            marginBottom = value;
            return this;
        }

        // A full-width line in a paragraph exactly as high as the line is wide.
        internal Sharp.IElement ToElement()
        {
            SharpPdf.draw.LineSeparator drawn = new SharpPdf.draw.LineSeparator(line.lineWidth, 100, line.color.color, Sharp.Element.ALIGN_CENTER, line.lineWidth / 2);
            Sharp.Paragraph paragraph = new Sharp.Paragraph(new Sharp.Chunk(drawn));
            paragraph.Leading = line.lineWidth;
            paragraph.SpacingBefore = marginTop;
            paragraph.SpacingAfter = marginBottom;
            return paragraph;
        }
    }

    public class Table
    {
        private readonly int columns;
        private readonly List<Cell> cells = new List<Cell>();
        private float width;
        private float fontSize = 12f;
        private int alignment = Sharp.Element.ALIGN_LEFT;
        private float marginBottom;
        private Color background;

        public Table(int numColumns)
        {
            columns = numColumns;
        }

        // The table itself draws no border; NO_BORDER, the only border named, keeps it so.
        public Table SetBorder(Border border)
        {
            return this;
        }

        public Table SetWidth(float width)
        {
            this.width = width;
            return this;
        }

        public Table SetFontSize(float fontSize)
        {
            this.fontSize = fontSize;
            return this;
        }

        public Table SetHorizontalAlignment(HorizontalAlignment alignment)
        {
            this.alignment = (int)alignment;
            return this;
        }

        public Table AddCell(Cell cell)
        {
            cells.Add(cell);
            return this;
        }

        public Table SetMarginBottom(float value)
        {
            marginBottom = value;
            return this;
        }

        public Table SetBackgroundColor(Color color)
        {
            background = color;
            return this;
        }

        // Columns are of equal width. A last row with fewer cells is filled with empty, borderless
        // places; the background covers the whole table.
        internal SharpPdf.PdfPTable ToElement()
        {
            SharpPdf.PdfPTable table = new SharpPdf.PdfPTable(columns);
            if (width > 0)
            {
                table.TotalWidth = width;
                table.LockedWidth = true;
            }
            table.HorizontalAlignment = alignment;
            table.SpacingAfter = marginBottom;
            table.DefaultCell.Border = Sharp.Rectangle.NO_BORDER;
            table.DefaultCell.BackgroundColor = background == null ? null : background.color;
            foreach (Cell cell in cells)
            {
                table.AddCell(cell.ToElement(fontSize, table.DefaultCell.BackgroundColor));
            }
            table.CompleteRow();
            return table;
        }
    }

    public class Cell
    {
        private readonly List<Paragraph> paragraphs = new List<Paragraph>();
        private float padding = 2f;
        private bool bordered = true;
        private TextAlignment alignment = TextAlignment.LEFT;

        public Cell Add(Paragraph paragraph)
        {
            paragraphs.Add(paragraph);
            return this;
        }

        public Cell SetPadding(float padding)
        {
            this.padding = padding;
            return this;
        }

        public Cell SetBorder(Border border)
        {
            bordered = border != Border.NO_BORDER;
            return this;
        }

        public Cell SetTextAlignment(TextAlignment alignment)
        {
            this.alignment = alignment;
            return this;
        }

        // The table's columns are equal (see Table), so a cell's width is not capped; the
        // program only caps right-aligned value cells, which end at the table's right edge.
        public Cell SetMaxWidth(float value)
        {
            return this;
        }

        internal SharpPdf.PdfPCell ToElement(float fontSize, Sharp.BaseColor background)
        {
            SharpPdf.PdfPCell cell = new SharpPdf.PdfPCell();
            foreach (Paragraph paragraph in paragraphs)
            {
                cell.AddElement(paragraph.ToElement(fontSize, alignment));
            }
            cell.Padding = padding;
            cell.BackgroundColor = background;
            if (bordered)
            {
                cell.BorderWidth = 0.5f;
            }
            else
            {
                cell.Border = Sharp.Rectangle.NO_BORDER;
            }
            return cell;
        }
    }
}
