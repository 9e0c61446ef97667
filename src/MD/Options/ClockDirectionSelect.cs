/*
 * Offers the two TimeKeeper count directions in a drop-down list placed after a label, with Up
 * first and selected by default. The setting reads and writes the list's selected item directly.
 * Every change of selection, whether by the user or through the setter, raises
 * ClockDirectionSettingChanged. LayoutParts sets the label and the list side by side at the
 * control's full height, and it runs again on every resize or width change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MD.Timing;

namespace MD.Options
{
    /// <summary>
    /// Chooses the direction a clock counts (up or down) in a drop-down list after a label.
    /// </summary>
    public class ClockDirectionSelect : UserControl
    {
        /// <summary>
        /// Raised when ClockDirectionSetting changed.
        /// </summary>
        public event EventHandler ClockDirectionSettingChanged;

        private Label lblClockDirection;
        private ComboBox cboClockDirection;

        /// <summary>
        /// Widths in pixels; the label comes first, then the list.
        /// </summary>
        private long m_BoxWidth = 70;
        private long m_LabelWidth = 100;

        public ClockDirectionSelect()
        {
            lblClockDirection = new Label();
            lblClockDirection.AutoSize = false;
            lblClockDirection.TextAlign = ContentAlignment.MiddleLeft;

            cboClockDirection = new ComboBox();
            cboClockDirection.DropDownStyle = ComboBoxStyle.DropDownList;
            cboClockDirection.Items.Add(TimeKeeper.CountDirectionEnum.Up);
            cboClockDirection.Items.Add(TimeKeeper.CountDirectionEnum.Down);
            // Selected before the handler is attached, so constructing the control raises no
            // event.
            cboClockDirection.SelectedIndex = 0;
            cboClockDirection.SelectedIndexChanged += cboClockDirection_SelectedIndexChanged;

            Controls.Add(lblClockDirection);
            Controls.Add(cboClockDirection);

            LayoutParts();
        }

        /// <summary>
        /// The direction chosen.
        /// </summary>
        public TimeKeeper.CountDirectionEnum ClockDirectionSetting
        {
            get { return (TimeKeeper.CountDirectionEnum)cboClockDirection.SelectedItem; }
            // Setting the direction that is already selected leaves the index unchanged, so no
            // event is raised.
            set { cboClockDirection.SelectedItem = value; }
        }

        /// <summary>
        /// The text before the list.
        /// </summary>
        public string ClockDirectionLabel
        {
            get { return lblClockDirection.Text; }
            set { lblClockDirection.Text = value; }
        }

        public long BoxWidth
        {
            get { return m_BoxWidth; }
            set { m_BoxWidth = value; LayoutParts(); }
        }

        public long LabelWidth
        {
            get { return m_LabelWidth; }
            set { m_LabelWidth = value; LayoutParts(); }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutParts();
        }

        private void LayoutParts()
        {
            // OnResize can run before the constructor has created the controls; the check skips
            // layout until then.
            if (cboClockDirection == null)
            {
                return;
            }

            // With the defaults, the label spans x 0 to 100 and the list spans 100 to 170.
            lblClockDirection.SetBounds(0, 0, (int)m_LabelWidth, Height);
            cboClockDirection.SetBounds((int)m_LabelWidth, 0, (int)m_BoxWidth, Height);
        }

        private void cboClockDirection_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClockDirectionSettingChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
