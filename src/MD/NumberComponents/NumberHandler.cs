using MD.LED;
using MD.StringComponents;

namespace MD.NumberComponents
{
    /// <summary>
    /// Binds an LEDNumber to a number: the LED shows the number's text (Source), and while it has
    /// focus the digits typed into it set the number through Controller, as many digits as the
    /// LED's MaxValue has and never above it; ClearKey empties the number.
    /// </summary>
    public class NumberHandler : LEDHandler
    {
        private NumberContainer.ExternalController m_oController;

        /// <summary>
        /// Binds TheLED to the number shown by TheSource and changed by TheController (either may
        /// be null).
        /// </summary>
        public NumberHandler(LEDNumber TheLED, IStringSource TheSource, NumberContainer.ExternalController TheController) : base(TheLED, TheSource)
        {
            m_oController = TheController;
        }

        /// <summary>
        /// Changes the number; null leaves the LED showing only.
        /// </summary>
        public NumberContainer.ExternalController Controller
        {
            get { return m_oController; }

            set
            {
                m_oController = value;
                ResetTypedValue();
            }
        }

        /// <inheritdoc />
        protected override long MaxTypedValue
        {
            get { return ((LEDNumber)LED).MaxValue; }
        }

        /// <inheritdoc />
        protected override bool HasController
        {
            get { return m_oController != null; }
        }

        /// <summary>
        /// Sets the number to the typed value.
        /// </summary>
        protected override void ApplyTypedValue(long TheTypedValue)
        {
            m_oController.SetValue(TheTypedValue);
        }

        /// <summary>
        /// Empties the number.
        /// </summary>
        protected override void ClearValue()
        {
            m_oController.ClearValue();
        }
    }
}
