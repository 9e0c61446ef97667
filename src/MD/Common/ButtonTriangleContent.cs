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
        /// The way the triangle points (the same values as TriangleShape's, which draws it).
        /// </summary>
        public enum TriangleDirectionEnum
        {
            Left = TriangleShape.TriangleDirectionEnum.Left,
            Right = TriangleShape.TriangleDirectionEnum.Right,
            Up = TriangleShape.TriangleDirectionEnum.Up,
            Down = TriangleShape.TriangleDirectionEnum.Down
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
            TriangleShape.DrawTriangle(pevent.Graphics, r, (TriangleShape.TriangleDirectionEnum)m_TriangleDirection, ForeColor, m_BorderColor, m_BorderWidth);
        }
    }
}
