using System;
using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// Keeps a copy of an option in step with the option it was copied from: every change of the
    /// source is written to the copy, until disposed.
    /// </summary>
    public class OptionValueSync<T> : IDisposable
    {
        private BaseOptionValue<T> m_oSource;
        private BaseOptionValue<T> m_oCopy;

        /// <summary>
        /// Writes each later change of Source to Copy.
        /// </summary>
        public OptionValueSync(BaseOptionValue<T> Source, BaseOptionValue<T> Copy)
        {
            m_oSource = Source;
            m_oCopy = Copy;
            m_oSource.ValueChanged += Source_ValueChanged;
        }

        private void Source_ValueChanged(BaseOptionValue<T> sender, T NewValue)
        {
            m_oCopy.Value = NewValue;
        }

        /// <summary>
        /// Stops the copying.
        /// </summary>
        public void Dispose()
        {
            m_oSource.ValueChanged -= Source_ValueChanged;
        }
    }
}
