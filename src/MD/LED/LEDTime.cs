using System.Collections.Generic;
using System.Drawing;

namespace MD.LED
{
    /// <summary>
    /// An LED display of a time: groups of digits (one per entry of Parts, as many digits as
    /// that part's maximum has) with separators between them. An empty text shows blank digits
    /// and no separators.
    /// </summary>
    public class LEDTime : LEDDisplay
    {
        /// <summary>
        /// How the text is put into the digits.
        /// </summary>
        public enum TextModeEnum
        {
            /// <summary>
            /// Character by character from the right; a separator place takes a ':', '.' or
            /// ' ' (blank) from the text and is left blank for any other character.
            /// </summary>
            Raw,
            /// <summary>
            /// The text is split at ':' and '.' into parts; each part is right-aligned in its
            /// group (the last part in the last group) and the separator found is shown.
            /// </summary>
            Interpreted
        }

        private long[] m_Parts = { 99, 99 };
        private int m_PaddingSeparator;
        private Color m_SeparatorColor = Color.Red;
        private bool m_ShowSeparators = true;
        private TextModeEnum m_TextMode = TextModeEnum.Interpreted;

        /// <summary>
        /// The maximum value of each part, left to right (e.g. {99, 99} for minutes and seconds).
        /// </summary>
        public long[] Parts
        {
            get { return m_Parts; }
            set
            {
                m_Parts = value ?? new long[0];
                Invalidate();
            }
        }

        /// <summary>
        /// The space on each side of a separator, in pixels.
        /// </summary>
        public int PaddingSeparator
        {
            get { return m_PaddingSeparator; }
            set
            {
                m_PaddingSeparator = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The colour of the separators.
        /// </summary>
        public Color SeparatorColor
        {
            get { return m_SeparatorColor; }
            set
            {
                m_SeparatorColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Whether separators are drawn; their places stay when they are not.
        /// </summary>
        public bool ShowSeparators
        {
            get { return m_ShowSeparators; }
            set
            {
                m_ShowSeparators = value;
                Invalidate();
            }
        }

        /// <summary>
        /// How the text is put into the digits.
        /// </summary>
        public TextModeEnum TextMode
        {
            get { return m_TextMode; }
            set
            {
                m_TextMode = value;
                Invalidate();
            }
        }

        /// <inheritdoc />
        protected override Color SeparatorDrawColor
        {
            get { return m_SeparatorColor; }
        }

        /// <inheritdoc />
        protected override int SeparatorPadding
        {
            get { return m_PaddingSeparator; }
        }

        /// <summary>
        /// The digit groups and separators, filled from the text in the current text mode.
        /// </summary>
        protected override List<Cell> GetCells()
        {
            var TheCells = new List<Cell>();
            var GroupStarts = new List<int>();
            for (int p = 0; p < m_Parts.Length; p++)
            {
                if (p > 0)
                {
                    TheCells.Add(new Cell(CellKindEnum.Separator, ' '));
                }

                GroupStarts.Add(TheCells.Count);
                AddDigitCells(TheCells, m_Parts[p]);
            }

            string sText = Text ?? "";
            if (m_TextMode == TextModeEnum.Raw)
            {
                FillRaw(TheCells, sText);
            }
            else
            {
                FillInterpreted(TheCells, GroupStarts, sText);
            }

            if (!m_ShowSeparators)
            {
                for (int i = 0; i < TheCells.Count; i++)
                {
                    if (TheCells[i].Kind == CellKindEnum.Separator)
                    {
                        TheCells[i] = new Cell(CellKindEnum.Separator, ' ');
                    }
                }
            }

            return TheCells;
        }

        private static bool IsSeparatorCharacter(char TheCharacter)
        {
            return TheCharacter == ':' || TheCharacter == '.';
        }

        private static void FillRaw(List<Cell> TheCells, string sText)
        {
            int i = sText.Length - 1;
            for (int c = TheCells.Count - 1; c >= 0 && i >= 0; c--)
            {
                if (TheCells[c].Kind == CellKindEnum.Separator)
                {
                    if (IsSeparatorCharacter(sText[i]) || sText[i] == ' ')
                    {
                        TheCells[c] = new Cell(CellKindEnum.Separator, sText[i]);
                        i--;
                    }
                }
                else
                {
                    // A separator character meeting a digit place is passed over.
                    while (i >= 0 && IsSeparatorCharacter(sText[i]))
                    {
                        i--;
                    }

                    if (i >= 0)
                    {
                        TheCells[c] = new Cell(TheCells[c].Kind, sText[i]);
                        i--;
                    }
                }
            }
        }

        private static void FillInterpreted(List<Cell> TheCells, List<int> GroupStarts, string sText)
        {
            if (sText.Length == 0)
            {
                return;
            }

            // The text's parts and the separator before each of them.
            var TextParts = new List<string>();
            var Separators = new List<char>();
            int Start = 0;
            for (int i = 0; i <= sText.Length; i++)
            {
                if (i == sText.Length || IsSeparatorCharacter(sText[i]))
                {
                    TextParts.Add(sText.Substring(Start, i - Start));
                    if (i < sText.Length)
                    {
                        Separators.Add(sText[i]);
                    }

                    Start = i + 1;
                }
            }

            int Group = GroupStarts.Count - 1;
            for (int t = TextParts.Count - 1; t >= 0 && Group >= 0; t--, Group--)
            {
                int GroupEnd = Group + 1 < GroupStarts.Count ? GroupStarts[Group + 1] - 1 : TheCells.Count;
                string sPart = TextParts[t];
                int c = GroupEnd - 1;
                for (int i = sPart.Length - 1; i >= 0 && c >= GroupStarts[Group]; i--, c--)
                {
                    TheCells[c] = new Cell(TheCells[c].Kind, sPart[i]);
                }

                // The separator in front of this part goes in the place in front of this group.
                if (t > 0 && Group > 0)
                {
                    int SeparatorCell = GroupStarts[Group] - 1;
                    TheCells[SeparatorCell] = new Cell(CellKindEnum.Separator, Separators[t - 1]);
                }
            }
        }
    }
}
