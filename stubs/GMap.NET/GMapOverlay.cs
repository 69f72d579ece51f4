// Plain stand-in of GMap.NET (a map control, a renderer): overlays holding markers and polygons,
// repainting the control they are shown on when they change.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

namespace GMap.NET.WindowsForms
{
    public class GMapOverlay
    {
        internal GMapControl Control;

        public GMapOverlay(string id)
        {
            Markers.CollectionChanged += (sender, e) => Changed();
            Polygons.CollectionChanged += (sender, e) => Changed();
        }

        public ObservableCollection<GMapMarker> Markers { get; } = new ObservableCollection<GMapMarker>();
        public ObservableCollection<GMapPolygon> Polygons { get; } = new ObservableCollection<GMapPolygon>();

        public void Clear()
        {
            Markers.Clear();
            Polygons.Clear();
        }

        private void Changed()
        {
            if (Control != null)
            {
                Control.Invalidate();
            }
        }
    }

    public class GMapPolygon
    {
        internal readonly List<PointLatLng> Points;

        public GMapPolygon(List<PointLatLng> points, string name)
        {
            Points = points;
        }

        public Brush Fill { get; set; }
        public Pen Stroke { get; set; }
    }

    public abstract class GMapMarker
    {
        protected GMapMarker(PointLatLng position)
        {
            Position = position;
        }

        public PointLatLng Position { get; set; }

        // Draws the marker with its tip at the given local point.
        internal abstract void Draw(Graphics g, PointF tip);
    }
}
