using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Options
{
    /// <summary>
    /// Edits a number between Minimum and Maximum in an up-down box, with an optional Clear
    /// button. Where CanClear is set the number may also be empty: the box is blank and IsEmpty
    /// is true (Value keeps the last number).
    /// </summary>
    public class NumberSelect : UserControl, ISupportInitialize
    {
        /// <summary>
        /// Raised when Value or IsEmpty changed.
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// The up-down box, which shows a blank box while its owner is empty and makes its owner
        /// empty when the user blanks it.
        /// </summary>
        private class NumberBox : NumericUpDown
        {
            private readonly NumberSelect m_oOwner;
            private bool m_Updating;

            public NumberBox(NumberSelect TheOwner)
            {
                m_oOwner = TheOwner;
            }

            /// <summary>
            /// Shows the owner's number, or a blank box while the owner is empty.
            /// </summary>
            public void ShowOwner()
            {
                UpdateEditText();
            }

            /// <summary>
            /// The text written here is not read back as the user's input.
            /// </summary>
            protected override void UpdateEditText()
            {
                if (m_oOwner == null || m_Updating)
                {
                    base.UpdateEditText();
                    return;
                }

                // Mono updates the text where .NET validates it, when the box loses focus: what
                // the user typed is taken first.
                if (UserEdit)
                {
                    UserEdit = false;
                    ValidateEditText();
                    return;
                }

                m_Updating = true;
                try
                {
                    if (m_oOwner.m_IsEmpty)
                    {
                        Text = "";
                    }
                    else
                    {
                        base.UpdateEditText();
                    }
                }
                finally
                {
                    m_Updating = false;
                }
            }

            /// <summary>
            /// Any text the user changes counts as an edit; Mono counts only typed characters, so
            /// a box emptied with the delete keys would not be read.
            /// </summary>
            protected override void OnTextBoxTextChanged(object source, EventArgs e)
            {
                base.OnTextBoxTextChanged(source, e);
                if (m_oOwner != null && !m_Updating)
                {
                    UserEdit = true;
                }
            }

            protected override void ValidateEditText()
            {
                if (m_oOwner == null)
                {
                    base.ValidateEditText();
                    return;
                }

                if (m_Updating)
                {
                    return;
                }

                if (Text.Trim() == "" && m_oOwner.m_CanClear)
                {
                    m_oOwner.IsEmpty = true;
                    return;
                }

                base.ValidateEditText();
                m_oOwner.TakeBoxValue();
            }

            public override void UpButton()
            {
                if (m_oOwner == null || !m_oOwner.LeaveEmpty())
                {
                    base.UpButton();
                }
            }

            public override void DownButton()
            {
                if (m_oOwner == null || !m_oOwner.LeaveEmpty())
                {
                    base.DownButton();
                }
            }
        }

        private NumberBox nudNumber;
        private ClearButton btnClear;

        private decimal m_Value;
        private bool m_IsEmpty;
        private bool m_CanClear;
        private bool m_ShowClearButton;
        private int m_BoxWidth = 40;
        private int m_ButtonWidth = 20;
        private bool m_ButtonWidthAutoSize;
        private bool m_Initializing;
        private bool m_Showing;
        private HorizontalAlignment m_TextAlign;

        public NumberSelect()
        {
            nudNumber = new NumberBox(this);
            nudNumber.ValueChanged += nudNumber_ValueChanged;

            btnClear = new ClearButton();
            btnClear.Visible = false;
            btnClear.Click += btnClear_Click;

            Controls.Add(nudNumber);
            Controls.Add(btnClear);

            m_Value = nudNumber.Value;
            LayoutParts();
        }

        /// <summary>
        /// The number, kept within Minimum and Maximum. Setting it also ends the empty state.
        /// </summary>
        public decimal Value
        {
            get { return m_Value; }
            set { SetValue(value, false); }
        }

        /// <summary>
        /// Whether the number is empty. It can only become empty where CanClear is set.
        /// </summary>
        public bool IsEmpty
        {
            get { return m_IsEmpty; }
            set { SetValue(m_Value, value); }
        }

        /// <summary>
        /// The number as text: "" when empty. Setting "" empties it (where CanClear is set);
        /// other text is read as a number.
        /// </summary>
        public string ValueString
        {
            get { return m_IsEmpty ? "" : m_Value.ToString("F" + nudNumber.DecimalPlaces); }

            set
            {
                if ((value ?? "").Trim() == "")
                {
                    IsEmpty = true;
                }
                else
                {
                    Value = decimal.Parse(value);
                }
            }
        }

        /// <summary>
        /// Whether the number may be empty.
        /// </summary>
        public bool CanClear
        {
            get { return m_CanClear; }

            set
            {
                m_CanClear = value;
                if (!value && m_IsEmpty)
                {
                    IsEmpty = false;
                }

                LayoutParts();
            }
        }

        /// <summary>
        /// Whether the Clear button shows (only where CanClear is set).
        /// </summary>
        public bool ShowClearButton
        {
            get { return m_ShowClearButton; }
            set { m_ShowClearButton = value; LayoutParts(); }
        }

        public decimal Minimum
        {
            get { return nudNumber.Minimum; }
            set { m_Showing = true; nudNumber.Minimum = value; m_Showing = false; Reclamp(); }
        }

        public decimal Maximum
        {
            get { return nudNumber.Maximum; }
            set { m_Showing = true; nudNumber.Maximum = value; m_Showing = false; Reclamp(); }
        }

        public decimal Increment
        {
            get { return nudNumber.Increment; }
            set { nudNumber.Increment = value; }
        }

        public int DecimalPlaces
        {
            get { return nudNumber.DecimalPlaces; }
            set { nudNumber.DecimalPlaces = value; }
        }

        public bool InterceptArrowKeys
        {
            get { return nudNumber.InterceptArrowKeys; }
            set { nudNumber.InterceptArrowKeys = value; }
        }

        public bool ReadOnly
        {
            get { return nudNumber.ReadOnly; }
            set { nudNumber.ReadOnly = value; }
        }

        /// <summary>
        /// The alignment of the number in the box. Mono draws no text at all in an up-down box
        /// aligned right, so there the box aligns it left instead.
        /// </summary>
        public HorizontalAlignment TextAlign
        {
            get { return m_TextAlign; }

            set
            {
                m_TextAlign = value;
                nudNumber.TextAlign = (value == HorizontalAlignment.Right && Type.GetType("Mono.Runtime") != null) ? HorizontalAlignment.Left : value;
            }
        }

        /// <summary>
        /// The font of the box.
        /// </summary>
        public Font BoxFont
        {
            get { return nudNumber.Font; }
            set { nudNumber.Font = value; LayoutParts(); }
        }

        /// <summary>
        /// The width of the box's text (its up-down buttons come on top).
        /// </summary>
        public int BoxWidth
        {
            get { return m_BoxWidth; }
            set { m_BoxWidth = value; LayoutParts(); }
        }

        /// <summary>
        /// The width of the Clear button, unless ButtonWidthAutoSize fits it to its text.
        /// </summary>
        public int ButtonWidth
        {
            get { return m_ButtonWidth; }
            set { m_ButtonWidth = value; LayoutParts(); }
        }

        public bool ButtonWidthAutoSize
        {
            get { return m_ButtonWidthAutoSize; }
            set { m_ButtonWidthAutoSize = value; LayoutParts(); }
        }

        /// <summary>
        /// Properties set between BeginInit and EndInit are not clamped against each other until
        /// EndInit.
        /// </summary>
        public void BeginInit()
        {
            m_Initializing = true;
        }

        public void EndInit()
        {
            m_Initializing = false;
            Reclamp();
            LayoutParts();
        }

        private void Reclamp()
        {
            if (!m_Initializing)
            {
                SetValue(m_Value, m_IsEmpty);
            }
        }

        private void SetValue(decimal TheValue, bool TheIsEmpty)
        {
            if (!m_Initializing)
            {
                TheValue = Math.Min(Math.Max(TheValue, nudNumber.Minimum), nudNumber.Maximum);
            }

            TheIsEmpty = TheIsEmpty && m_CanClear;

            bool Changed = TheValue != m_Value || TheIsEmpty != m_IsEmpty;
            m_Value = TheValue;
            m_IsEmpty = TheIsEmpty;

            ShowValue();

            if (Changed)
            {
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void ShowValue()
        {
            if (m_Initializing)
            {
                return;
            }

            m_Showing = true;
            nudNumber.Value = m_Value;
            nudNumber.ShowOwner();
            m_Showing = false;
        }

        /// <summary>
        /// Takes the number the user typed or spun in the box.
        /// </summary>
        private void TakeBoxValue()
        {
            if (!m_Showing && !m_Initializing)
            {
                SetValue(nudNumber.Value, false);
            }
        }

        /// <summary>
        /// The up and down buttons of an empty box first show the number it keeps.
        /// </summary>
        private bool LeaveEmpty()
        {
            if (!m_IsEmpty)
            {
                return false;
            }

            IsEmpty = false;
            return true;
        }

        private void nudNumber_ValueChanged(object sender, EventArgs e)
        {
            TakeBoxValue();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            IsEmpty = true;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutParts();
        }

        private void LayoutParts()
        {
            if (btnClear == null)
            {
                return;
            }

            int iBoxWidth = m_BoxWidth + 18;
            nudNumber.SetBounds(0, 0, iBoxWidth, nudNumber.PreferredHeight);

            btnClear.Place(m_ShowClearButton && m_CanClear, iBoxWidth + 3, nudNumber.Height, m_ButtonWidth, m_ButtonWidthAutoSize);
        }
    }
}
