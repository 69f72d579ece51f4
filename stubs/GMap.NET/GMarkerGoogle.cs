// Plain stand-in of GMap.NET (a map control, a renderer): a red or blue pin drawn with GDI+, tip at the point.
using System.Drawing;

namespace GMap.NET.WindowsForms.Markers
{
    public enum GMarkerGoogleType
    {
        red,
        blue
    }

    public class GMarkerGoogle : GMapMarker
    {
        private readonly GMarkerGoogleType type;

        public GMarkerGoogle(PointLatLng position, GMarkerGoogleType type) : base(position)
        {
            this.type = type;
        }

        internal override void Draw(Graphics g, PointF tip)
        {
            Color color = type == GMarkerGoogleType.red ? Color.Red : Color.Blue;
            PointF[] point = { new PointF(tip.X - 7, tip.Y - 20), new PointF(tip.X + 7, tip.Y - 20), tip };
            using (Brush brush = new SolidBrush(color))
            using (Pen pen = new Pen(Color.Black))
            {
                g.FillPolygon(brush, point);
                g.FillEllipse(brush, tip.X - 9, tip.Y - 33, 18, 18);
                g.DrawEllipse(pen, tip.X - 9, tip.Y - 33, 18, 18);
                g.FillEllipse(Brushes.White, tip.X - 3, tip.Y - 27, 6, 6);
            }
        }
    }
}
