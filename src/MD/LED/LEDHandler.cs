using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using MD.ScoreboardComponentsGeneric;
using MD.StringComponents;

namespace MD.LED
{
    /// <summary>
    /// The common part of the handlers that bind an LED to a scoreboard value: the LED shows the
    /// text of Source, and while it has focus it works as a scoreboard keypad. Digits typed shift
    /// in from the right into a new value of as many digits as the LED has (the value typed so far
    /// starts empty each time the LED gets focus), and each new value is handed on to the derived
    /// handler, which applies it through its controller; ClearKey clears the value. What the LED
    /// shows always comes from Source, so a change that the value's owner refuses leaves the LED
    /// as it was.
    /// </summary>
    public abstract class LEDHandler : IDisposable
    {
        private LEDDisplay m_oLED;
        private IStringSource m_oSource;
        private Keys m_ClearKey = Keys.None;

        /// <summary>
        /// The digits typed since the LED got focus, as a number.
        /// </summary>
        private long m_TypedValue;

        /// <summary>
        /// Binds TheLED: it shows TheSource (nothing while that is null) and takes typed digits.
        /// </summary>
        protected LEDHandler(LEDDisplay TheLED, IStringSource TheSource)
        {
            m_oLED = TheLED;
            m_oLED.Enter += m_oLED_Enter;
            m_oLED.KeyDown += m_oLED_KeyDown;
            Source = TheSource;
        }

        /// <summary>
        /// The text shown on the LED; null shows nothing.
        /// </summary>
        public IStringSource Source
        {
            get { return m_oSource; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (m_oSource != null)
                {
                    m_oSource.DataChanged -= m_oSource_DataChanged;
                }

                m_oSource = value;
                m_TypedValue = 0;

                if (m_oSource != null)
                {
                    m_oSource.DataChanged += m_oSource_DataChanged;
                }

                ShowText(m_oSource == null ? "" : m_oSource.Data);
            }
        }

        /// <summary>
        /// The key that clears the value while the LED has focus (Keys.None: no key).
        /// </summary>
        public Keys ClearKey
        {
            get { return m_ClearKey; }
            set { m_ClearKey = value; }
        }

        /// <summary>
        /// The LED this handler drives.
        /// </summary>
        protected LEDDisplay LED
        {
            get { return m_oLED; }
        }

        /// <summary>
        /// The largest number the typed digits may make; its digit count is the number of digits
        /// typed digits shift through.
        /// </summary>
        protected abstract long MaxTypedValue { get; }

        /// <summary>
        /// True when there is a controller to take typed values; without one the LED only shows.
        /// </summary>
        protected abstract bool HasController { get; }

        /// <summary>
        /// Applies the number made of the typed digits through the controller.
        /// </summary>
        protected abstract void ApplyTypedValue(long TheTypedValue);

        /// <summary>
        /// Clears the value through the controller.
        /// </summary>
        protected abstract void ClearValue();

        /// <summary>
        /// Starts a new typed value, for instance when the controller changes.
        /// </summary>
        protected void ResetTypedValue()
        {
            m_TypedValue = 0;
        }

        /// <summary>
        /// Stops showing the source and taking keys from the LED.
        /// </summary>
        public void Dispose()
        {
            if (m_oSource != null)
            {
                m_oSource.DataChanged -= m_oSource_DataChanged;
                m_oSource = null;
            }

            if (m_oLED != null)
            {
                m_oLED.Enter -= m_oLED_Enter;
                m_oLED.KeyDown -= m_oLED_KeyDown;
                m_oLED = null;
            }
        }

        private void m_oSource_DataChanged(ISourceGeneric<string> sender, string NewData)
        {
            ShowText(NewData);
        }

        private void ShowText(string TheText)
        {
            if (m_oLED == null || m_oLED.IsDisposed)
            {
                return;
            }

            m_oLED.Text = TheText ?? "";
        }

        /// <summary>
        /// Each visit to the LED types a new value.
        /// </summary>
        private void m_oLED_Enter(object sender, EventArgs e)
        {
            m_TypedValue = 0;
        }

        private void m_oLED_KeyDown(object sender, KeyEventArgs e)
        {
            int Digit = GetDigit(e.KeyCode);

            if (Digit >= 0)
            {
                if (HasController == false)
                {
                    return;
                }

                m_TypedValue = ShiftIn(m_TypedValue, Digit, MaxTypedValue);
                e.Handled = true;
                ApplyTypedValue(m_TypedValue);
            }

            else if (m_ClearKey != Keys.None && e.KeyCode == m_ClearKey)
            {
                if (HasController == false)
                {
                    return;
                }

                m_TypedValue = 0;
                e.Handled = true;
                ClearValue();
            }
        }

        /// <summary>
        /// The digit a key types (top row or number pad), or -1.
        /// </summary>
        private static int GetDigit(Keys TheKey)
        {
            if (TheKey >= Keys.D0 && TheKey <= Keys.D9)
            {
                return TheKey - Keys.D0;
            }

            if (TheKey >= Keys.NumPad0 && TheKey <= Keys.NumPad9)
            {
                return TheKey - Keys.NumPad0;
            }

            return -1;
        }

        /// <summary>
        /// Appends the digit on the right of TheValue, keeping only as many digits as TheMax has,
        /// and dropping leading digits while the number is above TheMax (with 199 as the maximum,
        /// 99 followed by 5 gives 95).
        /// </summary>
        private static long ShiftIn(long TheValue, int TheDigit, long TheMax)
        {
            long aNew = (TheValue * 10 + TheDigit) % PowerOfTen(TheMax.ToString().Length);

            while (aNew > TheMax)
            {
                aNew %= PowerOfTen(aNew.ToString().Length - 1);
            }

            return aNew;
        }

        private static long PowerOfTen(int TheExponent)
        {
            long aResult = 1;

            for (int i = 0; i < TheExponent; i++)
            {
                aResult *= 10;
            }

            return aResult;
        }
    }
}
