// Plain stand-in of the VectorTileRenderer library (a renderer): a style read from a Mapbox-GL-like
// style file, of which only the background colour is used, and a 256x256 tile drawn in that colour.
// The tile bytes (often gzip-compressed vector data) are accepted but not decoded.
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;

namespace VectorTileRenderer
{
    public class Style
    {
        internal readonly Color BackgroundColor = Color.White;

        public Style(string path)
        {
            // Only a background layer has the paint property "background-color".
            Match match = Regex.Match(File.ReadAllText(path), "\"background-color\"\\s*:\\s*\"(#[0-9a-fA-F]{6})\"");
            if (match.Success)
            {
                BackgroundColor = ColorTranslator.FromHtml(match.Groups[1].Value);
            }
        }
    }

    public static class Renderer
    {
        public static Image Render(Style style, byte[] tileData)
        {
            Bitmap bitmap = new Bitmap(256, 256);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(style.BackgroundColor);
            }
            return bitmap;
        }
    }
}
