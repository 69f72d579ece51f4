using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using GMap.NET.MapProviders;
using Mono.Data.Sqlite;
using VectorTileRenderer;

namespace SIMFSO.MapFunctions
{
    /// <summary>
    /// Offline map provider: a tile is read from the .mbtiles (SQLite) file, drawn with the style
    /// and kept as {zoom}/{x}/{y}.png in the cache folder, in a folder of its own named after the
    /// file's full path, from where the next request reads it without the database. A tile the
    /// file lacks gives null.
    /// </summary>
    public class VectorMbTilesProvider : GMapProvider
    {
        private readonly string mbtilesPath;
        private readonly Style style;
        private readonly string cacheFolder;

        public VectorMbTilesProvider(string mbtilesPath, string stylePath, string cacheFolder)
        {
            this.mbtilesPath = mbtilesPath;
            this.style = new Style(stylePath);
            this.cacheFolder = Path.Combine(cacheFolder, string.Join("_", Path.GetFullPath(mbtilesPath).Split(Path.GetInvalidFileNameChars())));
        }

        public override Image GetTileImage(int x, int y, int zoom)
        {
            string cacheFile = Path.Combine(cacheFolder, zoom.ToString(), x.ToString(), y + ".png");
            if (File.Exists(cacheFile))
            {
                // Read through a copy in memory, so the cache file is not kept locked by the image.
                return Image.FromStream(new MemoryStream(File.ReadAllBytes(cacheFile)));
            }
            // The mbtiles rows are in TMS order, counted from the bottom.
            byte[] tileData = ReadTile(zoom, x, (1 << zoom) - 1 - y);
            if (tileData == null)
            {
                return null;
            }
            Image tile = Renderer.Render(style, tileData);
            Directory.CreateDirectory(Path.GetDirectoryName(cacheFile));
            tile.Save(cacheFile, ImageFormat.Png);
            return tile;
        }

        private byte[] ReadTile(int zoom, int column, int row)
        {
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + mbtilesPath + ";Read Only=True"))
            using (SqliteCommand command = new SqliteCommand("SELECT tile_data FROM tiles WHERE zoom_level = @z AND tile_column = @x AND tile_row = @y", connection))
            {
                connection.Open();
                command.Parameters.AddWithValue("@z", zoom);
                command.Parameters.AddWithValue("@x", column);
                command.Parameters.AddWithValue("@y", row);
                return command.ExecuteScalar() as byte[];
            }
        }
    }
}
