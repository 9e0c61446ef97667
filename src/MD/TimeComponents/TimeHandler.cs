using System;
using MD.LED;
using MD.StringComponents;

namespace MD.TimeComponents
{
    /// <summary>
    /// Binds an LEDTime to a clock: the LED shows the clock's text (Source), and while it has
    /// focus the digits typed into it set the clock's time through Controller. The digits fill as
    /// many places as the LED has; the last two are seconds and those before them minutes, so
    /// 1, 2, 0, 0 gives 12:00 and 3, 5 on a play clock gives 35 seconds. ClearKey clears the time.
    /// </summary>
    public class TimeHandler : LEDHandler
    {
        private Clock.ExternalController m_oController;

        /// <summary>
        /// Binds TheLED to the clock shown by TheSource and set by TheController (either may be
        /// null).
        /// </summary>
        public TimeHandler(LEDTime TheLED, IStringSource TheSource, Clock.ExternalController TheController) : base(TheLED, TheSource)
        {
            m_oController = TheController;
        }

        /// <summary>
        /// Sets the clock; null (a clock that cannot be set from here) leaves the LED showing only.
        /// </summary>
        public Clock.ExternalController Controller
        {
            get { return m_oController; }

            set
            {
                m_oController = value;
                ResetTypedValue();
            }
        }

        /// <summary>
        /// All the LED's digit places typed full of nines (Parts {99, 99} gives 9999).
        /// </summary>
        protected override long MaxTypedValue
        {
            get { return long.Parse(string.Concat(((LEDTime)LED).Parts)); }
        }

        /// <inheritdoc />
        protected override bool HasController
        {
            get { return m_oController != null; }
        }

        /// <summary>
        /// Sets the clock to the typed minutes and seconds. On an LED with places for minutes the
        /// seconds are kept to 59; the play clock's two places take up to 99 seconds.
        /// </summary>
        protected override void ApplyTypedValue(long TheTypedValue)
        {
            long aSeconds = TheTypedValue % 100;

            if (MaxTypedValue > 99)
            {
                aSeconds = Math.Min(aSeconds, 59);
            }

            m_oController.SetTime(TimeSpan.FromMinutes(TheTypedValue / 100) + TimeSpan.FromSeconds(aSeconds));
        }

        /// <summary>
        /// Clears the clock's time.
        /// </summary>
        protected override void ClearValue()
        {
            m_oController.ClearTime();
        }
    }
}
