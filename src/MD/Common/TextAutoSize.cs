using System;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Common
{
    /// <summary>
    /// Keeps a group of labels at one common font size: the largest at which the text of every
    /// label fits on one line inside it. The font family and style stay each label's own.
    /// </summary>
    public class TextAutoSize
    {
        private const float MIN_SIZE = 1f;
        private readonly Control[] m_oLabels;

        /// <summary>
        /// Creates the group of labels that share one font size.
        /// </summary>
        public TextAutoSize(params Control[] Labels)
        {
            m_oLabels = Labels;
        }

        /// <summary>
        /// Works out the common size again (after a text, font or size change) and applies it.
        /// </summary>
        public void RefreshFont()
        {
            float Best = MIN_SIZE;
            float Low = MIN_SIZE;
            float High = MIN_SIZE;
            foreach (Control TheLabel in m_oLabels)
            {
                // No text can be taller than its label: that bounds the search.
                High = Math.Max(High, TheLabel.ClientSize.Height * 72f / 96f * 1.5f);
            }

            // Binary search for the largest size that fits every label, to a tenth of a point.
            while (High - Low > 0.1f)
            {
                float Middle = (Low + High) / 2;
                if (AllFit(Middle))
                {
                    Best = Middle;
                    Low = Middle;
                }
                else
                {
                    High = Middle;
                }
            }

            foreach (Control TheLabel in m_oLabels)
            {
                Font Old = TheLabel.Font;
                if (Math.Abs(Old.SizeInPoints - Best) > 0.01f)
                {
                    TheLabel.Font = new Font(Old.FontFamily, Best, Old.Style, GraphicsUnit.Point);
                }
            }
        }

        private bool AllFit(float Size)
        {
            foreach (Control TheLabel in m_oLabels)
            {
                using (var TheFont = new Font(TheLabel.Font.FontFamily, Size, TheLabel.Font.Style, GraphicsUnit.Point))
                {
                    string sText = string.IsNullOrEmpty(TheLabel.Text) ? " " : TheLabel.Text;
                    Size Needed = TextRenderer.MeasureText(sText, TheFont, new Size(int.MaxValue, int.MaxValue), TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
                    if (Needed.Width > TheLabel.ClientSize.Width || Needed.Height > TheLabel.ClientSize.Height)
                    {
                        return false;
                    }
                }
            }

            return true;
        }
    }
}
