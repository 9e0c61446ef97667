/*
 * Keeps a list box and a number box in step with a NoticeLogger and a NoticeLoggerOption. Setting
 * either property moves its event subscription to the new object and redraws that part. Logger
 * events may arrive on other threads and are marshalled to the UI thread before the list is
 * rebuilt. The number box writes back to MaximumEntries, and m_ShowingOptions blocks that write
 * while the box is only being shown a value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NoticeLog
{
    /// <summary>
    /// Lists the notices of a notice logger, newest first, and edits how many notices are kept.
    /// The list follows the logger as notices are added.
    /// </summary>
    public class LogDisplay : UserControl
    {
        internal Label lblNotices;
        internal ListBox lstNotices;
        internal Label lblKeep;
        internal NumericUpDown nudMaximumEntries;
        internal Label lblKeepNotices;

        private NoticeLogger m_oNoticeLogger;
        private NoticeLoggerOption m_oOptions;
        /// <summary>
        /// True while ShowOptions sets the number box. Example: an option value of 200000 is shown
        /// clamped to 100000, and without the flag the box's ValueChanged would store 100000 back
        /// into the options. Every change to the options would also echo back as a second write.
        /// </summary>
        private bool m_ShowingOptions;

        /// <summary>
        /// Creates the display, empty until NoticeLogger and Options are set.
        /// </summary>
        public LogDisplay()
        {
            InitializeComponent();
            // With no options set yet, this disables the number box and shows 0.
            ShowOptions();
        }

        /// <summary>
        /// The logger whose notices are listed; null empties the list.
        /// </summary>
        public NoticeLogger NoticeLogger
        {
            get { return m_oNoticeLogger; }

            set
            {
                // Unhooking before replacing stops the old logger from refreshing this list.
                // Setting the same logger again unhooks and rehooks it once, so the handler is
                // never attached twice.
                if (m_oNoticeLogger != null)
                {
                    m_oNoticeLogger.NoticesChanged -= m_oNoticeLogger_NoticesChanged;
                }

                m_oNoticeLogger = value;
                if (m_oNoticeLogger != null)
                {
                    m_oNoticeLogger.NoticesChanged += m_oNoticeLogger_NoticesChanged;
                }

                ShowNotices();
            }
        }

        /// <summary>
        /// The notice log options edited here (how many notices are kept); null disables the
        /// editor.
        /// </summary>
        public NoticeLoggerOption Options
        {
            get { return m_oOptions; }

            set
            {
                if (m_oOptions != null)
                {
                    m_oOptions.MaximumEntries.ValueChanged -= MaximumEntries_ValueChanged;
                }

                m_oOptions = value;
                if (m_oOptions != null)
                {
                    m_oOptions.MaximumEntries.ValueChanged += MaximumEntries_ValueChanged;
                }

                ShowOptions();
            }
        }

        private void InitializeComponent()
        {
            lblNotices = new Label();
            lblNotices.Text = "Notices:";
            lblNotices.AutoSize = true;
            lblNotices.Location = new Point(0, 0);

            lstNotices = new ListBox();
            lstNotices.HorizontalScrollbar = true;
            lstNotices.IntegralHeight = false;
            lstNotices.Location = new Point(0, 16);
            lstNotices.Size = new Size(439, 121);
            lstNotices.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            lblKeep = new Label();
            lblKeep.Text = "Keep the last";
            lblKeep.AutoSize = true;
            lblKeep.Location = new Point(0, 146);
            lblKeep.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;

            nudMaximumEntries = new NumericUpDown();
            nudMaximumEntries.Minimum = 0;
            nudMaximumEntries.Maximum = 100000;
            nudMaximumEntries.Location = new Point(80, 143);
            nudMaximumEntries.Size = new Size(70, 20);
            nudMaximumEntries.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            nudMaximumEntries.ValueChanged += nudMaximumEntries_ValueChanged;

            lblKeepNotices = new Label();
            lblKeepNotices.Text = "notices";
            lblKeepNotices.AutoSize = true;
            lblKeepNotices.Location = new Point(156, 146);
            lblKeepNotices.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;

            Size = new Size(439, 167);
            Controls.Add(lblNotices);
            Controls.Add(lstNotices);
            Controls.Add(lblKeep);
            Controls.Add(nudMaximumEntries);
            Controls.Add(lblKeepNotices);
        }

        /// <summary>
        /// Lists the logger's notices, newest first.
        /// </summary>
        private void ShowNotices()
        {
            lstNotices.BeginUpdate();
            try
            {
                lstNotices.Items.Clear();
                if (m_oNoticeLogger != null)
                {
                    string[] oNotices = m_oNoticeLogger.GetNotices();
                    // Walks the array backwards so its last element is listed first: [a, b, c] is
                    // shown as c, b, a.
                    for (int Index = oNotices.Length - 1; Index >= 0; Index--)
                    {
                        lstNotices.Items.Add(oNotices[Index]);
                    }
                }
            }
            finally
            {
                // This sits in finally so the list repaints even if GetNotices throws.
                lstNotices.EndUpdate();
            }
        }

        private void ShowOptions()
        {
            m_ShowingOptions = true;
            try
            {
                nudMaximumEntries.Enabled = m_oOptions != null;
                // Clamps the value to the box's range of 0 to 100000 before assigning it, since
                // NumericUpDown throws outside that range: -5 shows 0 and 250000 shows 100000.
                nudMaximumEntries.Value = m_oOptions != null ? Math.Max(nudMaximumEntries.Minimum, Math.Min(nudMaximumEntries.Maximum, m_oOptions.MaximumEntries.Value)) : nudMaximumEntries.Minimum;
            }
            finally
            {
                m_ShowingOptions = false;
            }
        }

        /// <summary>
        /// Notices may be logged on any thread; the list is refreshed on the display's own.
        /// </summary>
        private void m_oNoticeLogger_NoticesChanged(NoticeLogger sender)
        {
            if (InvokeRequired)
            {
                // BeginInvoke queues the refresh without blocking the thread that logged the
                // notice.
                BeginInvoke(new MethodInvoker(ShowNotices));
            }
            else
            {
                ShowNotices();
            }
        }

        private void MaximumEntries_ValueChanged(MD.OptionsModular.BaseOptionValue<long> sender, long NewValue)
        {
            ShowOptions();
        }

        private void nudMaximumEntries_ValueChanged(object sender, EventArgs e)
        {
            if (m_ShowingOptions || m_oOptions == null)
            {
                return;
            }

            m_oOptions.MaximumEntries.Value = (long)nudMaximumEntries.Value;
        }

        /// <summary>
        /// Stops following the logger and the options.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Going through the setters unhooks both handlers, so neither object keeps calling
                // into the disposed control.
                NoticeLogger = null;
                Options = null;
            }

            base.Dispose(disposing);
        }
    }
}
