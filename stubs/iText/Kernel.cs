// Replacement of the iText 7 kernel and IO names the program calls (PdfWriter, PdfReader,
// PdfDocument, pages, canvas, geometry, colours, fonts, image data), handing the work on to
// iTextSharp.LGPLv2.Core (iTextSharp.text, iTextSharp.text.pdf).
using System.IO;
using Sharp = iTextSharp.text;
using SharpPdf = iTextSharp.text.pdf;

namespace iText.Kernel.Pdf
{
    public class PdfWriter
    {
        internal readonly string path;

        /// <summary>
        /// Unlike iText, which opens the file as the writer is built, this only keeps the path; the
        /// file is created later by PdfDocument or by the layout Document.
        /// </summary>
        public PdfWriter(string path)
        {
            this.path = path;
        }
    }

    public class PdfReader
    {
        internal readonly SharpPdf.PdfReader reader;

        // The source is read into memory, so the file is free again at once (the caller deletes
        // it after Close, and may even write the result to the same path).
        public PdfReader(string path)
        {
            reader = new SharpPdf.PdfReader(File.ReadAllBytes(path));
        }
    }

    public class PdfDocument
    {
        internal readonly PdfWriter writer;
        internal readonly SharpPdf.PdfReader reader;
        internal readonly SharpPdf.PdfStamper stamper;
        private readonly FileStream file;

        // Writing a new file: the layout Document opens the file when it is created on this.
        public PdfDocument(PdfWriter writer)
        {
            this.writer = writer;
        }

        // Stamping an existing file: its pages are copied to the writer's path on Close.
        public PdfDocument(PdfReader reader, PdfWriter writer)
        {
            this.writer = writer;
            this.reader = reader.reader;
            file = new FileStream(writer.path, FileMode.Create);
            stamper = new SharpPdf.PdfStamper(this.reader, file);
        }

        /// <summary>
        /// On a document made from a writer alone, reader and stamper stay null, so this call and
        /// Close throw, unlike iText, where a new document counts its own pages and closes itself.
        /// </summary>
        public int GetNumberOfPages()
        {
            return reader.NumberOfPages;
        }

        public PdfPage GetPage(int pageNumber)
        {
            return new PdfPage(this, pageNumber);
        }

        public int GetPageNumber(PdfPage page)
        {
            return page.number;
        }

        public void Close()
        {
            stamper.Close();
            reader.Close();
            file.Dispose();
        }
    }

    public class PdfPage
    {
        internal readonly PdfDocument document;
        internal readonly int number;

        internal PdfPage(PdfDocument document, int number)
        {
            this.document = document;
            this.number = number;
        }

        public iText.Kernel.Geom.Rectangle GetPageSize()
        {
            Sharp.Rectangle box = document.reader.GetPageSize(number);
            return new iText.Kernel.Geom.Rectangle(box.Width, box.Height);
        }
    }
}

namespace iText.Kernel.Geom
{
    /// <summary>
    /// Only width and height are kept, unlike iText's Rectangle, which also holds the lower-left
    /// corner, so GetPageSize drops any offset of the page box.
    /// </summary>
    public class Rectangle
    {
        private readonly float width;
        private readonly float height;

        internal Rectangle(float width, float height)
        {
            this.width = width;
            this.height = height;
        }

        public float GetWidth()
        {
            return width;
        }

        public float GetHeight()
        {
            return height;
        }
    }

    public class PageSize : Rectangle
    {
        public static readonly PageSize A4 = new PageSize(595, 842);

        private PageSize(float width, float height) : base(width, height)
        {
        }
    }
}

namespace iText.Kernel.Pdf.Canvas
{
    public class PdfCanvas
    {
        private readonly SharpPdf.PdfContentByte content;

        // The canvas is the page's over content, the same layer Document.ShowTextAligned draws on.
        public PdfCanvas(PdfPage page)
        {
            content = page.document.stamper.GetOverContent(page.number);
        }

        public PdfCanvas SaveState()
        {
            content.SaveState();
            return this;
        }

        public PdfCanvas RestoreState()
        {
            content.RestoreState();
            return this;
        }
    }
}

namespace iText.Kernel.Pdf.Canvas.Draw
{
    public class SolidLine
    {
        internal readonly float lineWidth;
        internal iText.Kernel.Colors.Color color = new iText.Kernel.Colors.DeviceRgb(0, 0, 0);

        public SolidLine(float lineWidth)
        {
            this.lineWidth = lineWidth;
        }

        public void SetColor(iText.Kernel.Colors.Color color)
        {
            this.color = color;
        }
    }
}

namespace iText.Kernel.Colors
{
    public class Color
    {
        internal readonly Sharp.BaseColor color;

        internal Color(Sharp.BaseColor color)
        {
            this.color = color;
        }
    }

    public class DeviceRgb : Color
    {
        public DeviceRgb(int red, int green, int blue) : base(new Sharp.BaseColor(red, green, blue))
        {
        }
    }
}

namespace iText.Kernel.Font
{
    public class PdfFont
    {
        internal readonly SharpPdf.BaseFont font;

        internal PdfFont(SharpPdf.BaseFont font)
        {
            this.font = font;
        }
    }

    public static class PdfFontFactory
    {
        public static PdfFont CreateFont(string fontProgram, string encoding, bool embedded)
        {
            return new PdfFont(SharpPdf.BaseFont.CreateFont(fontProgram, encoding, embedded));
        }
    }
}

namespace iText.IO.Font
{
    public static class FontConstants
    {
        public const string HELVETICA = "Helvetica";
        public const string HELVETICA_BOLD = "Helvetica-Bold";
        public const string HELVETICA_OBLIQUE = "Helvetica-Oblique";
    }

    public static class PdfEncodings
    {
        public const string CP1250 = "Cp1250";
    }
}

namespace iText.IO.Image
{
    public class ImageData
    {
        internal readonly Sharp.Image image;

        internal ImageData(Sharp.Image image)
        {
            this.image = image;
        }
    }

    public static class ImageDataFactory
    {
        public static ImageData Create(byte[] bytes)
        {
            return new ImageData(Sharp.Image.GetInstance(bytes));
        }
    }
}
