using System;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Common
{
    /// <summary>
    /// A frame in BackColor around the selected element of a screen (the field being edited).
    /// The frame sits just outside the element and is Thickness pixels wide, times
    /// ThicknessProportion (which follows the screen's stretch).
    /// </summary>
    public class Highlight : Control
    {
        private Control m_oElement;
        private bool m_HideHighlight;
        private long m_Thickness = 3;
        private float m_ThicknessProportion = 1f;

        /// <summary>
        /// Creates a hidden highlight; it shows once an element is selected.
        /// </summary>
        public Highlight()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            Visible = false;
        }

        /// <summary>
        /// Hides the frame even while an element is selected.
        /// </summary>
        public bool HideHighlight
        {
            get { return m_HideHighlight; }
            set
            {
                m_HideHighlight = value;
                PlaceFrame(false);
            }
        }

        /// <summary>
        /// The width of the frame in pixels, before ThicknessProportion.
        /// </summary>
        public long Thickness
        {
            get { return m_Thickness; }
            set
            {
                m_Thickness = value;
                PlaceFrame(false);
            }
        }

        /// <summary>
        /// The factor the thickness is drawn with (the stretch of the screen).
        /// </summary>
        public float ThicknessProportion
        {
            get { return m_ThicknessProportion; }
            set
            {
                m_ThicknessProportion = value;
                PlaceFrame(false);
            }
        }

        /// <summary>
        /// Frames the element; null frames the current element again (after it moved). With
        /// BringToFront the frame goes in front of every control; otherwise it goes just behind
        /// the element, so the element stays above it.
        /// </summary>
        public void SelectedElement(Control Element, bool BringToFront)
        {
            if (Element != null)
            {
                m_oElement = Element;
            }

            PlaceFrame(BringToFront);
        }

        /// <summary>
        /// Removes the frame if the element is the one framed.
        /// </summary>
        public void ElementNotSelected(Control Element)
        {
            if (ReferenceEquals(Element, m_oElement))
            {
                m_oElement = null;
                PlaceFrame(false);
            }
        }

        /// <summary>
        /// The frame's width in pixels, at least 1.
        /// </summary>
        private int DrawnThickness
        {
            get { return Math.Max(1, (int)Math.Round(m_Thickness * m_ThicknessProportion)); }
        }

        private void PlaceFrame(bool BringToFront)
        {
            if (m_HideHighlight || m_oElement == null || !m_oElement.Visible || Parent == null || m_oElement.Parent == null)
            {
                Visible = false;
                return;
            }

            Rectangle TheBounds = m_oElement.Bounds;
            if (!ReferenceEquals(m_oElement.Parent, Parent))
            {
                TheBounds = Parent.RectangleToClient(m_oElement.Parent.RectangleToScreen(TheBounds));
            }

            int t = DrawnThickness;
            TheBounds.Inflate(t, t);
            Bounds = TheBounds;
            // Only the frame is part of the control, so the element shows through the middle.
            var TheRegion = new Region(new Rectangle(0, 0, TheBounds.Width, TheBounds.Height));
            TheRegion.Exclude(new Rectangle(t, t, TheBounds.Width - 2 * t, TheBounds.Height - 2 * t));
            Region = TheRegion;
            if (BringToFront)
            {
                this.BringToFront();
            }
            else if (ReferenceEquals(m_oElement.Parent, Parent))
            {
                // A higher index is further back: the frame goes to the place right after the element.
                int ElementIndex = Parent.Controls.GetChildIndex(m_oElement);
                int OwnIndex = Parent.Controls.GetChildIndex(this);
                Parent.Controls.SetChildIndex(this, OwnIndex < ElementIndex ? ElementIndex : ElementIndex + 1);
            }

            Visible = true;
            Invalidate();
        }

        /// <summary>
        /// Draws the frame in BackColor.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int t = DrawnThickness;
            using (var TheBrush = new SolidBrush(BackColor))
            {
                e.Graphics.FillRectangle(TheBrush, 0, 0, Width, t);
                e.Graphics.FillRectangle(TheBrush, 0, Height - t, Width, t);
                e.Graphics.FillRectangle(TheBrush, 0, 0, t, Height);
                e.Graphics.FillRectangle(TheBrush, Width - t, 0, t, Height);
            }
        }
    }
}
