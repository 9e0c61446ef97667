// Stands in for Microsoft.VisualBasic.PowerPacks (the outside Visual Basic Power Packs library,
// which no package registry serves here): a rectangle drawn by a ShapeContainer.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// A rectangle: an outline of BorderWidth pixels inside its bounds, filled with FillColor
    /// (nothing when transparent).
    /// </summary>
    public class RectangleShape : Shape
    {
        private Point m_Location;
        private Size m_Size = new Size(75, 23);
        private Color m_FillColor = Color.Transparent;

        /// <summary>
        /// The top-left corner, in the container's coordinates.
        /// </summary>
        public Point Location
        {
            get { return m_Location; }
            set
            {
                m_Location = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The size of the rectangle.
        /// </summary>
        public Size Size
        {
            get { return m_Size; }
            set
            {
                m_Size = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The left edge.
        /// </summary>
        public int Left
        {
            get { return m_Location.X; }
        }

        /// <summary>
        /// The top edge.
        /// </summary>
        public int Top
        {
            get { return m_Location.Y; }
        }

        /// <summary>
        /// The colour inside the outline.
        /// </summary>
        public Color FillColor
        {
            get { return m_FillColor; }
            set
            {
                m_FillColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The colour of the focus frame when the shape is selected. Shapes take no focus in
        /// this program, so no frame is drawn.
        /// </summary>
        public Color SelectionColor { get; set; }

        internal override void Draw(Graphics g)
        {
            var TheBounds = new Rectangle(m_Location, m_Size);
            if (m_FillColor.A > 0)
            {
                using (var FillBrush = new SolidBrush(m_FillColor))
                {
                    g.FillRectangle(FillBrush, TheBounds);
                }
            }

            int w = Math.Min(BorderWidth, Math.Min(TheBounds.Width, TheBounds.Height) / 2 + 1);
            if (w <= 0 || BorderColor.A == 0)
            {
                return;
            }

            using (var BorderBrush = new SolidBrush(BorderColor))
            {
                g.FillRectangle(BorderBrush, TheBounds.X, TheBounds.Y, TheBounds.Width, w);
                g.FillRectangle(BorderBrush, TheBounds.X, TheBounds.Bottom - w, TheBounds.Width, w);
                g.FillRectangle(BorderBrush, TheBounds.X, TheBounds.Y, w, TheBounds.Height);
                g.FillRectangle(BorderBrush, TheBounds.Right - w, TheBounds.Y, w, TheBounds.Height);
            }
        }

        internal override void Scale(SizeF Factor, BoundsSpecified Specified)
        {
            int x = m_Location.X, y = m_Location.Y, w = m_Size.Width, h = m_Size.Height;
            if ((Specified & BoundsSpecified.X) != 0)
            {
                x = (int)Math.Round(x * Factor.Width);
            }

            if ((Specified & BoundsSpecified.Y) != 0)
            {
                y = (int)Math.Round(y * Factor.Height);
            }

            if ((Specified & BoundsSpecified.Width) != 0)
            {
                w = (int)Math.Round(w * Factor.Width);
            }

            if ((Specified & BoundsSpecified.Height) != 0)
            {
                h = (int)Math.Round(h * Factor.Height);
            }

            m_Location = new Point(x, y);
            m_Size = new Size(w, h);
            Invalidate();
        }
    }
}
