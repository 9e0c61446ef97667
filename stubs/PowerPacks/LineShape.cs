// Stands in for Microsoft.VisualBasic.PowerPacks (the outside Visual Basic Power Packs library,
// which no package registry serves here): a line drawn by a ShapeContainer.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// A straight line from (X1, Y1) to (X2, Y2) in BorderColor, BorderWidth pixels wide.
    /// </summary>
    public class LineShape : Shape
    {
        private int m_X1;
        private int m_Y1;
        private int m_X2;
        private int m_Y2;

        /// <summary>The start's x.</summary>
        public int X1
        {
            get { return m_X1; }
            set { m_X1 = value; Invalidate(); }
        }

        /// <summary>The start's y.</summary>
        public int Y1
        {
            get { return m_Y1; }
            set { m_Y1 = value; Invalidate(); }
        }

        /// <summary>The end's x.</summary>
        public int X2
        {
            get { return m_X2; }
            set { m_X2 = value; Invalidate(); }
        }

        /// <summary>The end's y.</summary>
        public int Y2
        {
            get { return m_Y2; }
            set { m_Y2 = value; Invalidate(); }
        }

        internal override void Draw(Graphics g)
        {
            if (BorderWidth <= 0 || BorderColor.A == 0)
            {
                return;
            }

            using (var ThePen = new Pen(BorderColor, BorderWidth))
            {
                g.DrawLine(ThePen, m_X1, m_Y1, m_X2, m_Y2);
            }
        }

        internal override void Scale(SizeF Factor, BoundsSpecified Specified)
        {
            if ((Specified & (BoundsSpecified.X | BoundsSpecified.Width)) != 0)
            {
                m_X1 = (int)Math.Round(m_X1 * Factor.Width);
                m_X2 = (int)Math.Round(m_X2 * Factor.Width);
            }

            if ((Specified & (BoundsSpecified.Y | BoundsSpecified.Height)) != 0)
            {
                m_Y1 = (int)Math.Round(m_Y1 * Factor.Height);
                m_Y2 = (int)Math.Round(m_Y2 * Factor.Height);
            }

            Invalidate();
        }
    }
}
