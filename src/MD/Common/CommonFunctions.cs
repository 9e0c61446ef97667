using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using MD.LED;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;

namespace MD.Common
{
    /// <summary>
    /// Helpers shared by the screens.
    /// </summary>
    public static class CommonFunctions
    {
        /// <summary>
        /// Sets a property to Value on every control of ControlType (or derived from it) inside
        /// Container, at any depth. Controls in SkippedControls, and what is inside them, are
        /// left alone; null skips nothing.
        /// </summary>
        public static void SetProperty(ref Control Container, ref Type ControlType, ref string PropertyName, ref object Value, ref Collection SkippedControls)
        {
            SetPropertyInside(Container, ControlType, PropertyName, Value, SkippedControls);
        }

        /// <summary>
        /// Sets the digit style of every LED display inside Container, except those in
        /// SkippedControls (and what is inside them).
        /// </summary>
        public static void SetDigitType(Control Container, LEDTypeEnum DigitType, ref Collection SkippedControls)
        {
            SetPropertyInside(Container, typeof(LEDDisplay), nameof(LEDDisplay.DigitType), DigitType, SkippedControls);
        }

        /// <summary>
        /// Scales the shapes of a container by Factor in the bounds Specified (shapes are not
        /// controls, so a form's own scaling passes them by).
        /// </summary>
        public static void ScaleShapes(ref ShapeContainer Container, SizeF Factor, BoundsSpecified Specified)
        {
            if (Container == null)
            {
                return;
            }

            foreach (Shape TheShape in Container.Shapes)
            {
                TheShape.Scale(Factor, Specified);
            }
        }

        /// <summary>
        /// Places the form in the middle of the given bounds, moved inside the working area of
        /// their screen where it would reach past it (its top left kept inside first).
        /// </summary>
        public static void CenterFormInParentBounds(Form TheForm, Rectangle ParentBounds)
        {
            Rectangle Area = Screen.FromRectangle(ParentBounds).WorkingArea;
            TheForm.Location = new Point(Math.Max(Area.X, Math.Min(ParentBounds.X + (ParentBounds.Width - TheForm.Width) / 2, Area.Right - TheForm.Width)), Math.Max(Area.Y, Math.Min(ParentBounds.Y + (ParentBounds.Height - TheForm.Height) / 2, Area.Bottom - TheForm.Height)));
        }

        /// <summary>
        /// Prints a picture of the control on one page, scaled down to fit the margins when it
        /// is larger. With ShowPrintDialog the user picks the printer first and can cancel.
        /// </summary>
        public static void PrintControl(Form Owner, Control TheControl, bool ShowPrintDialog)
        {
            using (var ThePicture = new Bitmap(Math.Max(1, TheControl.Width), Math.Max(1, TheControl.Height)))
            using (var TheDocument = new PrintDocument())
            {
                TheControl.DrawToBitmap(ThePicture, new Rectangle(0, 0, ThePicture.Width, ThePicture.Height));
                TheDocument.DocumentName = TheControl.Text;
                TheDocument.PrintPage += (sender, e) =>
                {
                    Rectangle Margins = e.MarginBounds;
                    float Scale = Math.Min(1f, Math.Min((float)Margins.Width / ThePicture.Width, (float)Margins.Height / ThePicture.Height));
                    e.Graphics.DrawImage(ThePicture, Margins.X, Margins.Y, ThePicture.Width * Scale, ThePicture.Height * Scale);
                    e.HasMorePages = false;
                };
                if (ShowPrintDialog)
                {
                    using (var TheDialog = new PrintDialog { Document = TheDocument, UseEXDialog = true })
                    {
                        if (TheDialog.ShowDialog(Owner) != DialogResult.OK)
                        {
                            return;
                        }
                    }
                }

                TheDocument.Print();
            }
        }

        private static void SetPropertyInside(Control Container, Type ControlType, string PropertyName, object Value, Collection SkippedControls)
        {
            foreach (Control TheControl in Container.Controls)
            {
                if (IsSkipped(TheControl, SkippedControls))
                {
                    continue;
                }

                if (ControlType.IsInstanceOfType(TheControl))
                {
                    PropertyInfo TheProperty = TheControl.GetType().GetProperty(PropertyName, BindingFlags.Public | BindingFlags.Instance);
                    TheProperty.SetValue(TheControl, Value, null);
                }

                SetPropertyInside(TheControl, ControlType, PropertyName, Value, SkippedControls);
            }
        }

        private static bool IsSkipped(Control TheControl, Collection SkippedControls)
        {
            if (SkippedControls == null)
            {
                return false;
            }

            foreach (object Item in SkippedControls)
            {
                if (ReferenceEquals(Item, TheControl))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
