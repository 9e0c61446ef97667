using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MD.Common;
using MD.LED;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;

namespace MD.Stretch
{
    /// <summary>
    /// Stretches the contents of a container with it. On creation it records the size of the
    /// container's display rectangle (its client area less its padding) and, for every control
    /// inside it, its bounds, font size (and a content display's message font), LED geometry and
    /// the shapes of shape containers; StretchProps sets them all in proportion to the current
    /// size of that rectangle (bounds by the width and height ratios, sizes of text and digits by
    /// the smaller of the two).
    /// </summary>
    public class Stretch
    {
        /// <summary>
        /// What was recorded of one control at the start.
        /// </summary>
        private class ControlRecord
        {
            public Control Control;
            public Rectangle Bounds;
            public float FontSize;
            public float MessageFontSize;
            public int[] LEDGeometry;
            public List<KeyValuePair<Shape, Rectangle>> Shapes;
        }

        private readonly Control m_oContainer;
        private readonly Size m_OriginalSize;
        private readonly List<ControlRecord> m_oRecords = new List<ControlRecord>();

        /// <summary>
        /// Records the container's contents at their design size.
        /// </summary>
        public Stretch(Control Container)
        {
            m_oContainer = Container;
            m_OriginalSize = Container.DisplayRectangle.Size;
            Record(Container);
        }

        /// <summary>
        /// Sets every recorded control (except those in SkippedControls and what is inside them)
        /// in proportion to the current size of the container's display rectangle. Null skips
        /// nothing.
        /// </summary>
        public void StretchProps(ref Collection SkippedControls)
        {
            float FactorX = m_OriginalSize.Width > 0 ? (float)m_oContainer.DisplayRectangle.Width / m_OriginalSize.Width : 1f;
            float FactorY = m_OriginalSize.Height > 0 ? (float)m_oContainer.DisplayRectangle.Height / m_OriginalSize.Height : 1f;
            float Factor = Math.Min(FactorX, FactorY);
            if (FactorX <= 0 || FactorY <= 0)
            {
                return;
            }

            foreach (ControlRecord TheRecord in m_oRecords)
            {
                Control TheControl = TheRecord.Control;
                if (IsSkipped(TheControl, SkippedControls))
                {
                    continue;
                }

                Rectangle NewBounds = Rectangle.FromLTRB(Scale(TheRecord.Bounds.Left, FactorX), Scale(TheRecord.Bounds.Top, FactorY), Scale(TheRecord.Bounds.Right, FactorX), Scale(TheRecord.Bounds.Bottom, FactorY));
                if (TheControl.Dock == DockStyle.None)
                {
                    if (TheControl.Parent is TableLayoutPanel || TheControl.Parent is FlowLayoutPanel)
                    {
                        // The layout panel places it; only its size follows the stretch.
                        TheControl.Size = NewBounds.Size;
                    }
                    else
                    {
                        TheControl.Bounds = NewBounds;
                    }
                }

                Font TheFont = TheControl.Font;
                float NewFontSize = Math.Max(1f, TheRecord.FontSize * Factor);
                if (Math.Abs(TheFont.SizeInPoints - NewFontSize) > 0.01f)
                {
                    // The family and style stay as they are now (the options may have changed them).
                    TheControl.Font = new Font(TheFont.FontFamily, NewFontSize, TheFont.Style, GraphicsUnit.Point);
                }

                if (TheControl is ContentDisplay TheContent)
                {
                    // The message has a font of its own besides the control's.
                    Font TheMessageFont = TheContent.MessageFont;
                    TheContent.MessageFont = new Font(TheMessageFont.FontFamily, Math.Max(1f, TheRecord.MessageFontSize * Factor), TheMessageFont.Style, GraphicsUnit.Point);
                }

                if (TheControl is LEDDisplay TheLED)
                {
                    TheLED.FontSize = Scale(TheRecord.LEDGeometry[0], Factor);
                    TheLED.PaddingHoriz = Scale(TheRecord.LEDGeometry[1], Factor);
                    TheLED.PaddingVertical = Scale(TheRecord.LEDGeometry[2], Factor);
                    TheLED.Spacing = Scale(TheRecord.LEDGeometry[3], Factor);
                    if (TheLED is LEDTime TheTime)
                    {
                        TheTime.PaddingSeparator = Scale(TheRecord.LEDGeometry[4], Factor);
                    }
                }
                else if (TheControl is Highlight TheHighlight)
                {
                    TheHighlight.ThicknessProportion = Factor;
                }

                if (TheRecord.Shapes != null)
                {
                    foreach (KeyValuePair<Shape, Rectangle> TheShape in TheRecord.Shapes)
                    {
                        Rectangle r = TheShape.Value;
                        if (TheShape.Key is RectangleShape TheRectangle)
                        {
                            TheRectangle.Location = new Point(Scale(r.X, FactorX), Scale(r.Y, FactorY));
                            TheRectangle.Size = new Size(Scale(r.Right, FactorX) - Scale(r.X, FactorX), Scale(r.Bottom, FactorY) - Scale(r.Y, FactorY));
                        }
                        else if (TheShape.Key is LineShape TheLine)
                        {
                            // A line is kept as its two ends (X1, Y1) and (X2, Y2).
                            TheLine.X1 = Scale(r.Left, FactorX);
                            TheLine.Y1 = Scale(r.Top, FactorY);
                            TheLine.X2 = Scale(r.Right, FactorX);
                            TheLine.Y2 = Scale(r.Bottom, FactorY);
                        }
                    }
                }
            }
        }

        private static int Scale(int Value, float Factor)
        {
            return (int)Math.Round(Value * Factor);
        }

        private void Record(Control Parent)
        {
            foreach (Control TheControl in Parent.Controls)
            {
                var TheRecord = new ControlRecord { Control = TheControl, Bounds = TheControl.Bounds, FontSize = TheControl.Font.SizeInPoints };
                if (TheControl is LEDDisplay TheLED)
                {
                    TheRecord.LEDGeometry = new[] { TheLED.FontSize, TheLED.PaddingHoriz, TheLED.PaddingVertical, TheLED.Spacing, TheLED is LEDTime TheTime ? TheTime.PaddingSeparator : 0 };
                }
                else if (TheControl is ContentDisplay TheContent)
                {
                    TheRecord.MessageFontSize = TheContent.MessageFont.SizeInPoints;
                }
                else if (TheControl is ShapeContainer TheShapeContainer)
                {
                    TheRecord.Shapes = new List<KeyValuePair<Shape, Rectangle>>();
                    foreach (Shape TheShape in TheShapeContainer.Shapes)
                    {
                        if (TheShape is RectangleShape TheRectangle)
                        {
                            TheRecord.Shapes.Add(new KeyValuePair<Shape, Rectangle>(TheShape, new Rectangle(TheRectangle.Location, TheRectangle.Size)));
                        }
                        else if (TheShape is LineShape TheLine)
                        {
                            TheRecord.Shapes.Add(new KeyValuePair<Shape, Rectangle>(TheShape, Rectangle.FromLTRB(TheLine.X1, TheLine.Y1, TheLine.X2, TheLine.Y2)));
                        }
                    }
                }

                m_oRecords.Add(TheRecord);
                // A user control lays out its own parts.
                if (!(TheControl is UserControl))
                {
                    Record(TheControl);
                }
            }
        }

        private static bool IsSkipped(Control TheControl, Collection SkippedControls)
        {
            if (SkippedControls == null)
            {
                return false;
            }

            for (Control c = TheControl; c != null; c = c.Parent)
            {
                foreach (object Item in SkippedControls)
                {
                    if (ReferenceEquals(Item, c))
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
