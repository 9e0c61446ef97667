// Stands in for Microsoft.VisualBasic.PowerPacks (the outside Visual Basic Power Packs library,
// which no package registry serves here): the base of the shapes a ShapeContainer draws.
using System.ComponentModel;
using System.Drawing;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// A shape drawn by the ShapeContainer it is in.
    /// </summary>
    public abstract class Shape : Component
    {
        private Color m_BorderColor = SystemColors.WindowText;
        private int m_BorderWidth = 1;

        /// <summary>
        /// The shape's name (set by the designer).
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The container that draws this shape, or null.
        /// </summary>
        public ShapeContainer Parent { get; internal set; }

        /// <summary>
        /// The colour of the outline.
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
        /// The width of the outline, in pixels.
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
        /// Has the container draw the shape again.
        /// </summary>
        public void Invalidate()
        {
            Parent?.Invalidate();
        }

        /// <summary>
        /// Draws the shape in the container's coordinates.
        /// </summary>
        internal abstract void Draw(Graphics g);

        /// <summary>
        /// Scales the shape's position and size (as Control.Scale does for controls).
        /// </summary>
        internal abstract void Scale(SizeF Factor, System.Windows.Forms.BoundsSpecified Specified);
    }
}
