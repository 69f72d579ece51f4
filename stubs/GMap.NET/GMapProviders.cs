// Plain stand-in of GMap.NET (a map control, a renderer): a map provider is asked for one tile image.
// Online tiles need the network, which is not here: GoogleMap gives no tile, so only the background
// and the overlays show.
using System.Drawing;

namespace GMap.NET.MapProviders
{
    public abstract class GMapProvider
    {
        // x and y in the XYZ scheme (y counted from the top); null when there is no tile.
        public abstract Image GetTileImage(int x, int y, int zoom);
    }

    public static class GMapProviders
    {
        public static readonly GMapProvider GoogleMap = new NoTileProvider();

        private class NoTileProvider : GMapProvider
        {
            public override Image GetTileImage(int x, int y, int zoom)
            {
                return null;
            }
        }
    }
}
