using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// Keeps an option in step with a group of radio buttons, one button for each value: the
    /// button of the option's value is checked, and checking a button writes its value to the
    /// option. When no button stands for the option's value, the button of DefaultComponentValue
    /// is checked; when no button is checked, the buttons stand for DefaultComponentValue.
    /// </summary>
    public abstract class RadioButtonBinding<TValue, TOption> : IDisposable where TOption : BaseOptionValue<TValue>
    {
        /// <summary>
        /// One value and the radio button that stands for it.
        /// </summary>
        public class ValueRadioButtonPair
        {
            private readonly TValue m_Value;
            private readonly RadioButton m_oRadioButton;

            public ValueRadioButtonPair(TValue Value, RadioButton RadioButton)
            {
                m_Value = Value;
                m_oRadioButton = RadioButton;
            }

            /// <summary>
            /// The value the button stands for.
            /// </summary>
            public TValue Value
            {
                get { return m_Value; }
            }

            /// <summary>
            /// The button.
            /// </summary>
            public RadioButton RadioButton
            {
                get { return m_oRadioButton; }
            }
        }

        private TOption m_oOption;
        private readonly ValueRadioButtonPair[] m_oPairs;
        private bool m_Writing;

        protected RadioButtonBinding(TOption TheOption, ValueRadioButtonPair[] TheValueRadioButtonPairs)
        {
            m_oOption = TheOption;
            m_oPairs = TheValueRadioButtonPairs;

            WriteOptionToComponent();

            m_oOption.ValueChanged += Option_ValueChanged;
            foreach (ValueRadioButtonPair oPair in m_oPairs)
            {
                oPair.RadioButton.CheckedChanged += RadioButton_CheckedChanged;
            }
        }

        /// <summary>
        /// The value the buttons fall back to.
        /// </summary>
        protected abstract TValue DefaultComponentValue { get; }

        /// <summary>
        /// The option edited.
        /// </summary>
        public TOption Option
        {
            get { return m_oOption; }
        }

        /// <summary>
        /// The value the checked button stands for, or DefaultComponentValue when none is checked.
        /// </summary>
        private TValue ComponentValue
        {
            get
            {
                foreach (ValueRadioButtonPair oPair in m_oPairs)
                {
                    if (oPair.RadioButton.Checked)
                    {
                        return oPair.Value;
                    }
                }

                return DefaultComponentValue;
            }
        }

        private ValueRadioButtonPair FindPair(TValue TheValue)
        {
            foreach (ValueRadioButtonPair oPair in m_oPairs)
            {
                if (EqualityComparer<TValue>.Default.Equals(oPair.Value, TheValue))
                {
                    return oPair;
                }
            }

            return null;
        }

        private void WriteOptionToComponent()
        {
            ValueRadioButtonPair oPair = FindPair(m_oOption.Value) ?? FindPair(DefaultComponentValue);

            m_Writing = true;
            foreach (ValueRadioButtonPair oOtherPair in m_oPairs)
            {
                if (oOtherPair != oPair)
                {
                    oOtherPair.RadioButton.Checked = false;
                }
            }

            if (oPair != null)
            {
                oPair.RadioButton.Checked = true;
            }

            m_Writing = false;
        }

        private void Option_ValueChanged(BaseOptionValue<TValue> sender, TValue NewValue)
        {
            WriteOptionToComponent();
        }

        /// <summary>
        /// Only the button being checked writes; the one being unchecked at the same time does not,
        /// and neither does checking done here to show the option.
        /// </summary>
        private void RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (m_Writing || !((RadioButton)sender).Checked)
            {
                return;
            }

            m_oOption.Value = ComponentValue;

            if (!EqualityComparer<TValue>.Default.Equals(ComponentValue, m_oOption.Value))
            {
                WriteOptionToComponent();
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
            foreach (ValueRadioButtonPair oPair in m_oPairs)
            {
                oPair.RadioButton.CheckedChanged -= RadioButton_CheckedChanged;
            }

            m_oOption = null;
        }
    }
}
