// Plain stand-in of the Windows Forms chart control's elements (a renderer): the areas, axes,
// series, points, legends, titles and images the program builds, held for Chart to draw.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Point, Line }
    public enum MarkerStyle { None, Square, Circle }
    public enum ChartDashStyle { Solid, Dash, DashDot }
    public enum AxisType { Primary, Secondary }
    public enum GradientStyle { None, LeftRight }
    public enum Docking { Top, Right, Bottom, Left }
    public enum TextOrientation { Auto, Rotated270 }
    public enum ChartColorPalette { None, Berry }
    public enum ChartImageFormat { Png }

    [Flags]
    public enum LabelAlignmentStyles { Top = 1, TopLeft = 2, TopRight = 4 }

    public abstract class ChartNamedElement
    {
        internal Chart Owner;

        public string Name { get; set; } = "";
    }

    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        private readonly Chart owner;

        internal ChartNamedElementCollection(Chart owner)
        {
            this.owner = owner;
        }

        public T this[string name]
        {
            get
            {
                T item = this.FirstOrDefault(x => x.Name == name);
                if (item == null)
                {
                    throw new ArgumentException("No chart element named '" + name + "'.");
                }
                return item;
            }
        }

        /// <summary>
        /// No name check is made on insert, so two elements with the same name can both be added
        /// and the string indexer then returns the first; the library's collection throws
        /// ArgumentException for a duplicate name.
        /// </summary>
        protected override void InsertItem(int index, T item)
        {
            item.Owner = owner;
            base.InsertItem(index, item);
            owner.Invalidate();
        }
    }

    /// <summary>
    /// Holds no coordinates in this stub, unlike the library's ElementPosition, which carries X, Y,
    /// Width, Height and Auto.
    /// </summary>
    public class ElementPosition
    {
    }

    public class Cursor
    {
        public bool IsUserSelectionEnabled { get; set; }
    }

    public class LabelStyle
    {
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public string Format { get; set; } = "";
        public int Angle { get; set; }
    }

    public class Grid
    {
        public Color LineColor { get; set; } = Color.Black;
        public ChartDashStyle LineDashStyle { get; set; }
    }

    public class CustomLabel
    {
        internal double From, To;
        internal string Text;
    }

    public class CustomLabelsCollection : Collection<CustomLabel>
    {
        public CustomLabel Add(double fromPosition, double toPosition, string text)
        {
            CustomLabel label = new CustomLabel { From = fromPosition, To = toPosition, Text = text };
            Add(label);
            return label;
        }
    }

    public class Axis
    {
        public double Interval { get; set; }
        // NaN means automatic: the range is taken from the data.
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public bool IsLabelAutoFit { get; set; } = true;
        public bool IsLogarithmic { get; set; }
        public bool IsStartedFromZero { get; set; } = true;
        public string Title { get; set; } = "";
        public Font TitleFont { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public TextOrientation TextOrientation { get; set; }
        public LabelStyle LabelStyle { get; set; } = new LabelStyle();
        public Grid MajorGrid { get; set; } = new Grid();
        public Grid MinorGrid { get; set; } = new Grid();
        public CustomLabelsCollection CustomLabels { get; } = new CustomLabelsCollection();
    }

    public class ChartArea : ChartNamedElement
    {
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public Color ShadowColor { get; set; }
        public int BorderWidth { get; set; } = 1;
        public GradientStyle BackGradientStyle { get; set; }
        public Cursor CursorX { get; } = new Cursor();
        public Cursor CursorY { get; } = new Cursor();
        public Axis AxisX { get; set; } = new Axis();
        public Axis AxisX2 { get; set; } = new Axis();
        public Axis AxisY { get; set; } = new Axis();
        public Axis AxisY2 { get; set; } = new Axis();
    }

    public class LegendItem
    {
        internal string Name, Image;
        internal Color Color;

        public LegendItem(string name, Color color, string image)
        {
            Name = name;
            Color = color;
            Image = image;
        }
    }

    public class Legend : ChartNamedElement
    {
        public string DockedToChartArea { get; set; } = "";
        public Docking Docking { get; set; } = Docking.Right;
        public StringAlignment Alignment { get; set; }
        public ElementPosition Position { get; set; } = new ElementPosition();
        public Color BackColor { get; set; }
        public Color TitleBackColor { get; set; }
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public Font TitleFont { get; set; } = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold);
        public bool IsDockedInsideChartArea { get; set; } = true;
        public bool IsTextAutoFit { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public Collection<LegendItem> CustomItems { get; } = new Collection<LegendItem>();
    }

    public class Title : ChartNamedElement
    {
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8F);
    }

    public class NamedImage : ChartNamedElement
    {
        internal Image Image;

        public NamedImage(string name, Image image)
        {
            Name = name;
            Image = image;
        }
    }

    public class SmartLabelStyle
    {
        public int CalloutLineWidth { get; set; } = 1;
        public LabelAlignmentStyles MovingDirection { get; set; } = LabelAlignmentStyles.Top;
    }

    public class DataPoint
    {
        internal double Y;

        public double XValue { get; set; }
        public string Label { get; set; } = "";
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint { XValue = xValue, Y = yValue });
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            series.Owner?.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            series.Owner?.Invalidate();
        }
    }

    public class Series : ChartNamedElement
    {
        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        /// <summary>
        /// Defaults to Line here, whereas the library's Series starts as Column.
        /// </summary>
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Line;
        public Color Color { get; set; }
        public Color BorderColor { get; set; }
        public Color MarkerColor { get; set; }
        public Color LabelForeColor { get; set; } = Color.Black;
        public int BorderWidth { get; set; } = 1;
        public int MarkerSize { get; set; } = 5;
        public int YValuesPerPoint { get; set; } = 1;
        public ChartDashStyle BorderDashStyle { get; set; }
        public MarkerStyle MarkerStyle { get; set; }
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public AxisType YAxisType { get; set; }
        public SmartLabelStyle SmartLabelStyle { get; } = new SmartLabelStyle();
        public DataPointCollection Points { get; }
    }
}
