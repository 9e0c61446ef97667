using System.Windows.Forms;

namespace MD.Options
{
    /// <summary>
    /// The Clear button of NumberSelect and TimeSelect2. It is as low as their boxes, where its
    /// own text would be clipped away, so it draws its text over the whole button.
    /// </summary>
    internal class ClearButton : Button
    {
        private const string CLEAR_TEXT = "Clear";

        /// <summary>
        /// Creates the button with the system look.
        /// </summary>
        public ClearButton()
        {
            UseVisualStyleBackColor = true;
        }

        /// <summary>
        /// Places the button at TheLeft, TheHeight high: TheWidth wide, or fitted to its text where
        /// IsWidthAutoSize is set. It shows only where IsShown is set.
        /// </summary>
        public void Place(bool IsShown, int TheLeft, int TheHeight, int TheWidth, bool IsWidthAutoSize)
        {
            Visible = IsShown;
            int iWidth = IsWidthAutoSize ? TextRenderer.MeasureText(CLEAR_TEXT, Font).Width + 10 : TheWidth;
            SetBounds(TheLeft, 0, iWidth, TheHeight);
        }

        /// <summary>
        /// Draws the button, then its text.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            KeySelect.DrawButtonText(this, pevent.Graphics, CLEAR_TEXT);
        }
    }
}
