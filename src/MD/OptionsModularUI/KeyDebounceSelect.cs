/*
 * Edits a KeyDebounceOption with a check box bound to its Enabled option and a number box bound to
 * its DebounceTime, shown in milliseconds. Setting Options disposes any earlier bindings and, for
 * a non-null value, makes new ones. Disposing the control disposes them too, so the bindings last
 * only as long as both the control and the chosen options.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MD.Options;
using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// Edits the key debounce options: a check box that turns debouncing on and the time, in
    /// milliseconds, within which a new press of the same key is ignored.
    /// </summary>
    public class KeyDebounceSelect : UserControl
    {
        private CheckBox chkEnabled;
        private NumberSelect nsDebounceTime;
        private Label lblMilliseconds;

        private KeyDebounceOption m_oOptions;
        private OptionBinding<bool, CheckBox> m_oEnabledBinding;
        private OptionBinding<TimeSpan, NumberSelect> m_oDebounceTimeBinding;

        public KeyDebounceSelect()
        {
            chkEnabled = new CheckBox();
            chkEnabled.Text = "Key debounce:";
            chkEnabled.AutoSize = true;
            chkEnabled.Location = new Point(0, 0);

            nsDebounceTime = new NumberSelect();
            nsDebounceTime.Minimum = 0;
            nsDebounceTime.Maximum = 5000;
            nsDebounceTime.Increment = 50;
            nsDebounceTime.BoxWidth = 40;
            nsDebounceTime.SetBounds(0, 18, 60, 20);

            lblMilliseconds = new Label();
            lblMilliseconds.Text = "milliseconds";
            lblMilliseconds.AutoSize = true;
            lblMilliseconds.Location = new Point(63, 21);

            Controls.Add(chkEnabled);
            Controls.Add(nsDebounceTime);
            Controls.Add(lblMilliseconds);

            // Disposal runs Unbind, so the bindings made in Options are disposed together with the
            // control.
            Disposed += KeyDebounceSelect_Disposed;
        }

        /// <summary>
        /// The key debounce options edited (null for none).
        /// </summary>
        public KeyDebounceOption Options
        {
            get { return m_oOptions; }

            set
            {
                // Earlier bindings are disposed first, so the controls are no longer tied to the
                // options set before. With null, nothing new is bound and both binding fields stay
                // null.
                Unbind();

                m_oOptions = value;

                if (m_oOptions != null)
                {
                    m_oEnabledBinding = OptionBindings.Bind(m_oOptions.Enabled, chkEnabled);
                    // The number box holds milliseconds as a decimal and the option holds a
                    // TimeSpan. A box value of 250 reads as 0.25 seconds, and a TimeSpan of 1.5
                    // seconds writes 1500 back. The last two lambdas hook and unhook ValueChanged.
                    m_oDebounceTimeBinding = new OptionBinding<TimeSpan, NumberSelect>(m_oOptions.DebounceTime, nsDebounceTime,
                        c => TimeSpan.FromMilliseconds((double)c.Value), (c, v) => c.Value = (decimal)v.TotalMilliseconds,
                        (c, h) => c.ValueChanged += h, (c, h) => c.ValueChanged -= h);
                }
            }
        }

        /// <summary>
        /// Works when either binding is null. The fields are cleared so that a second call finds
        /// nothing left to dispose.
        /// </summary>
        private void Unbind()
        {
            m_oEnabledBinding?.Dispose();
            m_oDebounceTimeBinding?.Dispose();
            m_oEnabledBinding = null;
            m_oDebounceTimeBinding = null;
        }

        private void KeyDebounceSelect_Disposed(object sender, EventArgs e)
        {
            Unbind();
        }
    }
}
