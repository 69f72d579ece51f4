/*
 * A panel that fills its client area with a linear gradient from ColorTop to ColorBottom, then
 * does normal panel painting.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SIMFSO
{
    class Gradient : Panel
    {
        public Color ColorTop { get; set; }
        public Color ColorBottom { get; set; }
        protected override void OnPaint(PaintEventArgs e)
        {
            // An angle of 90 makes the gradient run top to bottom.
            LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, ColorTop, ColorBottom, 90F);
            Graphics graph = e.Graphics;
            graph.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();

            base.OnPaint(e);
        }
    }
}
