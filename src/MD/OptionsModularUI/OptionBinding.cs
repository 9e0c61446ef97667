using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// Keeps one option and the control that edits it in step both ways: the control shows the
    /// option's value at once and whenever the option changes, and a change the user makes in the
    /// control is written to the option. If the option does not keep the value (a handler of the
    /// option sets it back, or the value is not allowed) the control goes back to the option's
    /// value.
    /// </summary>
    public class OptionBinding<TValue, TControl> : IDisposable where TControl : Control
    {
        private BaseOptionValue<TValue> m_oOption;
        private TControl m_oControl;
        private readonly Func<TControl, TValue> m_oGetControlValue;
        private readonly Action<TControl, TValue> m_oSetControlValue;
        private readonly Action<TControl, EventHandler> m_oDetachControlChanged;
        private readonly Predicate<TValue> m_oIsControlValueAllowed;

        /// <summary>
        /// Binds TheOption to TheControl. GetControlValue and SetControlValue read and write the
        /// control's value; AttachControlChanged and DetachControlChanged add and remove a handler
        /// of the control's change event. IsControlValueAllowed (may be null) refuses values the
        /// option must not take.
        /// </summary>
        public OptionBinding(BaseOptionValue<TValue> TheOption, TControl TheControl, Func<TControl, TValue> GetControlValue, Action<TControl, TValue> SetControlValue, Action<TControl, EventHandler> AttachControlChanged, Action<TControl, EventHandler> DetachControlChanged, Predicate<TValue> IsControlValueAllowed = null)
        {
            m_oOption = TheOption;
            m_oControl = TheControl;
            m_oGetControlValue = GetControlValue;
            m_oSetControlValue = SetControlValue;
            m_oDetachControlChanged = DetachControlChanged;
            m_oIsControlValueAllowed = IsControlValueAllowed;

            WriteOptionToControl();

            m_oOption.ValueChanged += Option_ValueChanged;
            AttachControlChanged(m_oControl, Control_Changed);
        }

        /// <summary>
        /// The option edited.
        /// </summary>
        public BaseOptionValue<TValue> Option
        {
            get { return m_oOption; }
        }

        /// <summary>
        /// The control editing the option.
        /// </summary>
        public TControl Control
        {
            get { return m_oControl; }
        }

        /// <summary>
        /// The current value of the option is shown, not the one the event carries: a handler run
        /// before this one may already have changed it again.
        /// </summary>
        private void Option_ValueChanged(BaseOptionValue<TValue> sender, TValue NewValue)
        {
            WriteOptionToControl();
        }

        private void Control_Changed(object sender, EventArgs e)
        {
            TValue oControlValue = m_oGetControlValue(m_oControl);

            if (m_oIsControlValueAllowed == null || m_oIsControlValueAllowed(oControlValue))
            {
                m_oOption.Value = oControlValue;
            }

            WriteOptionToControl();
        }

        private void WriteOptionToControl()
        {
            if (!EqualityComparer<TValue>.Default.Equals(m_oGetControlValue(m_oControl), m_oOption.Value))
            {
                m_oSetControlValue(m_oControl, m_oOption.Value);
            }
        }

        /// <summary>
        /// Stops the syncing in both directions.
        /// </summary>
        public void Dispose()
        {
            if (m_oOption == null)
            {
                return;
            }

            m_oOption.ValueChanged -= Option_ValueChanged;
            m_oDetachControlChanged(m_oControl, Control_Changed);
            m_oOption = null;
        }
    }
}
