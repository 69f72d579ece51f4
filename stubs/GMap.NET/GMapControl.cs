// Plain stand-in of GMap.NET (a map control, a renderer): paints the background, the provider's
// 256-pixel Web Mercator tiles at the (integer) zoom and the overlays' polygons and markers around
// Position, the control's centre; the map is dragged with DragButton and zoomed by the mouse wheel.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GMap.NET.MapProviders;

namespace GMap.NET.WindowsForms
{
    public enum HelperLineOptions
    {
        DontShow
    }

    public enum ScaleModes
    {
        Integer
    }

    public class GMapControl : Control
    {
        private const int TileSize = 256;
        private GMapProvider mapProvider;
        private PointLatLng position;
        private double zoom;
        private Point dragStart;
        private double dragX;
        private double dragY;
        private bool dragging;

        public GMapControl()
        {
            DoubleBuffered = true;
            Overlays.CollectionChanged += (sender, e) =>
            {
                foreach (GMapOverlay overlay in Overlays)
                {
                    overlay.Control = this;
                }
                Invalidate();
            };
        }

        public GMapProvider MapProvider
        {
            get { return mapProvider; }
            set { mapProvider = value; Invalidate(); }
        }

        public PointLatLng Position
        {
            get { return position; }
            set { position = value; Invalidate(); }
        }

        public double Zoom
        {
            get { return zoom; }
            // Stored as given, without the clamping to MinZoom and MaxZoom that GMap.NET applies;
            // here only the wheel handler clamps, and drawing rounds the value to a whole level
            // from 0 to 30.
            set { zoom = value; Invalidate(); }
        }

        public int MinZoom { get; set; }
        public int MaxZoom { get; set; }
        /// <summary>
        /// Bearing, GrayScaleMode, NegativeMode, ShowTileGridLines and ShowCenter are only stored.
        /// The stub draws tiles unrotated, in their own colours, with no grid lines or centre mark,
        /// whereas GMap.NET applies each of them when painting.
        /// </summary>
        public float Bearing { get; set; }
        public MouseButtons DragButton { get; set; } = MouseButtons.Left;
        public bool CanDragMap { get; set; } = true;
        public bool GrayScaleMode { get; set; }
        public bool MarkersEnabled { get; set; } = true;
        public bool MouseWheelZoomEnabled { get; set; } = true;
        public bool NegativeMode { get; set; }
        public bool PolygonsEnabled { get; set; } = true;
        public bool RoutesEnabled { get; set; }
        public bool ShowTileGridLines { get; set; }
        public bool ShowCenter { get; set; }
        public bool DisableFocusOnMouseEnter { get; set; }
        public Color EmptyTileColor { get; set; } = Color.Navy;
        public Color SelectedAreaFillColor { get; set; }
        public HelperLineOptions HelperLineOption { get; set; }
        /// <summary>
        /// LevelsKeepInMemory and RetryLoadTile are never read. Render asks the provider again for
        /// every visible tile on each paint, while GMap.NET loads tiles in the background and keeps
        /// them in a memory cache.
        /// </summary>
        public int LevelsKeepInMemory { get; set; }
        public int RetryLoadTile { get; set; }
        /// <summary>
        /// Ignored. The wheel always re-centres on the point under the mouse, whereas GMap.NET also
        /// zooms about the view centre, or about the mouse without re-centring, as this setting
        /// chooses.
        /// </summary>
        public MouseWheelZoomType MouseWheelZoomType { get; set; }
        public ScaleModes ScaleMode { get; set; }
        public ObservableCollection<GMapOverlay> Overlays { get; } = new ObservableCollection<GMapOverlay>();

        public PointLatLng FromLocalToLatLng(int x, int y)
        {
            double cx, cy;
            Project(position, out cx, out cy);
            return Unproject(cx + x - Width / 2.0, cy + y - Height / 2.0);
        }

        public Image ToImage()
        {
            Bitmap bitmap = new Bitmap(Math.Max(1, Width), Math.Max(1, Height));
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                Render(g);
            }
            return bitmap;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Render(e.Graphics);
            base.OnPaint(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            if (!DisableFocusOnMouseEnter)
            {
                Focus();
            }
            base.OnMouseEnter(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            if (CanDragMap && e.Button == DragButton)
            {
                dragging = true;
                dragStart = e.Location;
                Project(position, out dragX, out dragY);
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (dragging)
            {
                Position = Unproject(dragX - (e.X - dragStart.X), dragY - (e.Y - dragStart.Y));
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            dragging = false;
            base.OnMouseUp(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (MouseWheelZoomEnabled)
            {
                // MousePositionAndCenter: the point under the mouse becomes the centre, then the zoom changes.
                position = FromLocalToLatLng(e.X, e.Y);
                Zoom = Math.Max(MinZoom, Math.Min(MaxZoom, Level + Math.Sign(e.Delta)));
            }
            base.OnMouseWheel(e);
        }

        private int Level
        {
            get { return Math.Max(0, Math.Min(30, (int)Math.Round(zoom))); }
        }

        // World pixel of a point at the current zoom level (Web Mercator).
        private void Project(PointLatLng point, out double x, out double y)
        {
            double size = (double)TileSize * (1 << Level);
            double sin = Math.Sin(Math.Max(-85.05112878, Math.Min(85.05112878, point.Lat)) * Math.PI / 180);
            x = (point.Lng + 180) / 360 * size;
            y = (0.5 - Math.Log((1 + sin) / (1 - sin)) / (4 * Math.PI)) * size;
        }

        private PointLatLng Unproject(double x, double y)
        {
            double size = (double)TileSize * (1 << Level);
            double lat = Math.Atan(Math.Sinh(Math.PI * (1 - 2 * y / size))) * 180 / Math.PI;
            return new PointLatLng(lat, x / size * 360 - 180);
        }

        private void Render(Graphics g)
        {
            g.Clear(EmptyTileColor);
            double left, top;
            Project(position, out left, out top);
            left -= Width / 2.0;
            top -= Height / 2.0;
            int count = 1 << Level;
            if (mapProvider != null)
            {
                for (int ty = Math.Max(0, (int)Math.Floor(top / TileSize)); ty <= Math.Min(count - 1, (int)Math.Floor((top + Height) / TileSize)); ty++)
                {
                    for (int tx = (int)Math.Floor(left / TileSize); tx <= (int)Math.Floor((left + Width) / TileSize); tx++)
                    {
                        using (Image tile = mapProvider.GetTileImage(((tx % count) + count) % count, ty, Level))
                        {
                            if (tile != null)
                            {
                                g.DrawImage(tile, (int)Math.Round((double)tx * TileSize - left), (int)Math.Round((double)ty * TileSize - top), TileSize, TileSize);
                            }
                        }
                    }
                }
            }
            foreach (GMapOverlay overlay in Overlays.Distinct().ToList())
            {
                if (PolygonsEnabled)
                {
                    foreach (GMapPolygon polygon in overlay.Polygons)
                    {
                        PointF[] points = polygon.Points.Select(p => Local(p, left, top)).ToArray();
                        if (points.Length > 2 && polygon.Fill != null)
                        {
                            g.FillPolygon(polygon.Fill, points);
                        }
                        if (points.Length > 1 && polygon.Stroke != null)
                        {
                            g.DrawPolygon(polygon.Stroke, points);
                        }
                    }
                }
                if (MarkersEnabled)
                {
                    foreach (GMapMarker marker in overlay.Markers)
                    {
                        marker.Draw(g, Local(marker.Position, left, top));
                    }
                }
            }
        }

        private PointF Local(PointLatLng point, double left, double top)
        {
            double x, y;
            Project(point, out x, out y);
            return new PointF((float)(x - left), (float)(y - top));
        }
    }
}
