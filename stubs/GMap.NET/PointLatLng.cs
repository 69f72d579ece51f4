// Plain stand-in of GMap.NET (a map control, a renderer): a geographic point and the wheel zoom kind.
namespace GMap.NET
{
    public struct PointLatLng
    {
        public PointLatLng(double lat, double lng)
        {
            Lat = lat;
            Lng = lng;
        }

        public double Lat { get; }
        public double Lng { get; }
    }

    public enum MouseWheelZoomType
    {
        MousePositionAndCenter
    }
}
