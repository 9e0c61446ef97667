/*
 * Offers the allowed LED digit styles in a drop-down list under a label, and beside the list draws
 * a sample "8" in the chosen style. DigitTypeSetting is kept in its own field. Setting it moves
 * the list selection and restyles the sample, and a user's choice in the list goes back through
 * that same setter. Because the setter returns when the value is unchanged, the selection change
 * it causes ends there, and the event fires once for each real change. FillList refills the list
 * whenever AllowedDigitTypes changes and then selects the current setting again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MD.LED;

namespace MD.Options
{
    /// <summary>
    /// Chooses the style LED digits are drawn in: a label above a drop-down list of the allowed
    /// styles, with a digit drawn in the chosen style beside it.
    /// </summary>
    public class DigitTypeSelect : UserControl
    {
        /// <summary>
        /// Raised when DigitTypeSetting changed.
        /// </summary>
        public event EventHandler DigitTypeSettingChanged;

        private Label lblDigitType;
        private ComboBox cboDigitType;
        private LEDNumber ledSample;

        /// <summary>
        /// By default every LEDTypeEnum value is offered.
        /// </summary>
        private LEDTypeEnum[] m_oAllowedDigitTypes = (LEDTypeEnum[])Enum.GetValues(typeof(LEDTypeEnum));
        private LEDTypeEnum m_DigitTypeSetting = LEDTypeEnum.Segments;
        private long m_BoxWidth = 120;
        private long m_DigitSize = 45;

        public DigitTypeSelect()
        {
            lblDigitType = new Label();
            lblDigitType.AutoSize = false;

            cboDigitType = new ComboBox();
            cboDigitType.DropDownStyle = ComboBoxStyle.DropDownList;
            cboDigitType.SelectedIndexChanged += cboDigitType_SelectedIndexChanged;

            ledSample = new LEDNumber();
            // A single digit showing "8" is the sample for the chosen style.
            ledSample.MaxValue = 9;
            ledSample.BackColor = Color.Black;
            ledSample.ForeColor = Color.Red;
            ledSample.Text = "8";

            Controls.Add(lblDigitType);
            Controls.Add(cboDigitType);
            Controls.Add(ledSample);

            FillList();
            LayoutParts();
        }

        /// <summary>
        /// The styles offered.
        /// </summary>
        public LEDTypeEnum[] AllowedDigitTypes
        {
            get { return m_oAllowedDigitTypes; }
            // Null becomes an empty list.
            set { m_oAllowedDigitTypes = value ?? new LEDTypeEnum[0]; FillList(); }
        }

        /// <summary>
        /// The style chosen.
        /// </summary>
        public LEDTypeEnum DigitTypeSetting
        {
            get { return m_DigitTypeSetting; }

            set
            {
                // Setting SelectedItem below raises SelectedIndexChanged, which calls this setter
                // again with the same value; this return ends that round trip.
                if (m_DigitTypeSetting == value)
                {
                    return;
                }

                m_DigitTypeSetting = value;
                cboDigitType.SelectedItem = value;
                ledSample.DigitType = value;

                DigitTypeSettingChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The text above the list.
        /// </summary>
        public string DigitTypeLabel
        {
            get { return lblDigitType.Text; }
            set { lblDigitType.Text = value; }
        }

        public long BoxWidth
        {
            get { return m_BoxWidth; }
            set { m_BoxWidth = value; LayoutParts(); }
        }

        /// <summary>
        /// The height of the sample digit.
        /// </summary>
        public long DigitSize
        {
            get { return m_DigitSize; }
            set { m_DigitSize = value; LayoutParts(); }
        }

        private void FillList()
        {
            // Clearing the list can raise SelectedIndexChanged with no item selected, which the
            // handler ignores.
            cboDigitType.Items.Clear();
            foreach (LEDTypeEnum oType in m_oAllowedDigitTypes)
            {
                cboDigitType.Items.Add(oType);
            }

            cboDigitType.SelectedItem = m_DigitTypeSetting;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutParts();
        }

        private void LayoutParts()
        {
            if (ledSample == null)
            {
                return;
            }

            // With the default DigitSize of 45, the label is 16 px tall, the list sits under it at
            // y 16, and the digit is 30 wide with a font size of 33, placed at x 125 (5 px to the
            // right of the list).
            int iTop = 16;
            int iDigitHeight = (int)m_DigitSize;
            int iDigitWidth = iDigitHeight * 2 / 3;
            lblDigitType.SetBounds(0, 0, (int)m_BoxWidth, iTop);
            cboDigitType.SetBounds(0, iTop, (int)m_BoxWidth, 21);
            // Max keeps the font size at least 1 for very small digit sizes.
            ledSample.FontSize = Math.Max(iDigitHeight * 3 / 4, 1);
            ledSample.SetBounds((int)m_BoxWidth + 5, 0, iDigitWidth, iDigitHeight);
        }

        private void cboDigitType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selection is null while the list is empty or being cleared.
            if (cboDigitType.SelectedItem != null)
            {
                DigitTypeSetting = (LEDTypeEnum)cboDigitType.SelectedItem;
            }
        }
    }
}
