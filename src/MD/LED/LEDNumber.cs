using System.Collections.Generic;

namespace MD.LED
{
    /// <summary>
    /// An LED display of a number: as many digits as MaxValue has, the text right-aligned in
    /// them. An empty text shows blank digits.
    /// </summary>
    public class LEDNumber : LEDDisplay
    {
        private long m_MaxValue = 99;

        /// <summary>
        /// The largest value the display must show; it sets the number of digits.
        /// </summary>
        public long MaxValue
        {
            get { return m_MaxValue; }
            set
            {
                m_MaxValue = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The digit cells, filled from the right with the text.
        /// </summary>
        protected override List<Cell> GetCells()
        {
            var TheCells = new List<Cell>();
            AddDigitCells(TheCells, m_MaxValue);
            string sText = Text ?? "";
            int c = TheCells.Count - 1;
            for (int i = sText.Length - 1; i >= 0 && c >= 0; i--, c--)
            {
                TheCells[c] = new Cell(TheCells[c].Kind, sText[i]);
            }

            return TheCells;
        }
    }
}
