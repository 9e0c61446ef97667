using System.Drawing;
using System.Windows.Forms;

namespace MD.Common
{
    /// <summary>
    /// A button showing a triangle of TriangleSize in its middle: filled with ForeColor (none
    /// when transparent) and outlined in BorderColor, BorderWidth pixels wide.
    /// </summary>
    public class ButtonTriangleContent : Button
    {
        /// <summary>
        /// The way the triangle points.
        /// </summary>
        public enum TriangleDirectionEnum
        {
            Left,
            Right,
            Up,
            Down
        }

        private Color m_BorderColor = Color.Black;
        private int m_BorderWidth = 1;
        private TriangleDirectionEnum m_TriangleDirection = TriangleDirectionEnum.Right;
        private Size m_TriangleSize = new Size(20, 20);

        /// <summary>
        /// The colour of the triangle's outline.
        /// </summary>
        public Color BorderColor
        {
            get { return m_BorderColor; }
            set
            {
                m_BorderColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The width of the triangle's outline in pixels; 0 draws none.
        /// </summary>
        public int BorderWidth
        {
            get { return m_BorderWidth; }
            set
            {
                m_BorderWidth = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The way the triangle points.
        /// </summary>
        public TriangleDirectionEnum TriangleDirection
        {
            get { return m_TriangleDirection; }
            set
            {
                m_TriangleDirection = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The size of the triangle.
        /// </summary>
        public Size TriangleSize
        {
            get { return m_TriangleSize; }
            set
            {
                m_TriangleSize = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Draws the button, then the triangle in its middle.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            var r = new RectangleF((ClientSize.Width - m_TriangleSize.Width) / 2f, (ClientSize.Height - m_TriangleSize.Height) / 2f, m_TriangleSize.Width, m_TriangleSize.Height);
            float MidX = r.Left + r.Width / 2;
            float MidY = r.Top + r.Height / 2;
            PointF[] Points;
            switch (m_TriangleDirection)
            {
                case TriangleDirectionEnum.Left:
                    Points = new[] { new PointF(r.Left, MidY), new PointF(r.Right, r.Top), new PointF(r.Right, r.Bottom) };
                    break;
                case TriangleDirectionEnum.Up:
                    Points = new[] { new PointF(MidX, r.Top), new PointF(r.Right, r.Bottom), new PointF(r.Left, r.Bottom) };
                    break;
                case TriangleDirectionEnum.Down:
                    Points = new[] { new PointF(MidX, r.Bottom), new PointF(r.Left, r.Top), new PointF(r.Right, r.Top) };
                    break;
                default:
                    Points = new[] { new PointF(r.Right, MidY), new PointF(r.Left, r.Bottom), new PointF(r.Left, r.Top) };
                    break;
            }

            pevent.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            if (ForeColor.A > 0)
            {
                using (var TheBrush = new SolidBrush(ForeColor))
                {
                    pevent.Graphics.FillPolygon(TheBrush, Points);
                }
            }

            if (m_BorderWidth > 0)
            {
                using (var ThePen = new Pen(m_BorderColor, m_BorderWidth))
                {
                    pevent.Graphics.DrawPolygon(ThePen, Points);
                }
            }
        }
    }
}
