/*
 * Bundles what one main-clock choice needs: a string source, an optional external clock
 * controller, display text, an optional clock source and a constant running state. The values are
 * fixed at construction and exposed read-only. The shorter constructors chain down to the
 * five-argument one and fill in null, empty text, null and None for the arguments they omit.
 */
#pragma warning disable 1591

namespace Football_Scoreboard_Pro
{
    class MainClockSourceOption
    {
        private MD.StringComponents.IStringSource m_oSource;
        public MD.StringComponents.IStringSource Source
        {
            get { return this.m_oSource; }
        }

        private MD.TimeComponents.Clock.ExternalController m_oController;
        public MD.TimeComponents.Clock.ExternalController Controller
        {
            get { return this.m_oController; }
        }

        /// <summary>
        /// The empty initializer is always overwritten by the constructor, so a caller passing null
        /// text gets null here.
        /// </summary>
        private string m_sDisplayText = "";
        public string DisplayText
        {
            get { return this.m_sDisplayText; }
        }

        private MD.TimeComponents.IClockSource m_oClock;
        public MD.TimeComponents.IClockSource Clock
        {
            get { return this.m_oClock; }
        }

        /// <summary>
        /// None is the value the chained constructors pass; Running or Paused appears only when a
        /// caller gives it to the full constructor.
        /// </summary>
        public enum ConstantRunningStateEnum
        {
            None,
            Running,
            Paused
        }
        private ConstantRunningStateEnum m_lConstantRunningState;
        public ConstantRunningStateEnum ConstantRunningState
        {
            get { return this.m_lConstantRunningState; }
        }

        /// <summary>
        /// Only the source is required; for example new MainClockSourceOption(src) yields
        /// Controller null, DisplayText "", Clock null and state None.
        /// </summary>
        public MainClockSourceOption(MD.StringComponents.IStringSource TheSource) : this(TheSource, null)
        {
        }
        public MainClockSourceOption(MD.StringComponents.IStringSource TheSource, MD.TimeComponents.Clock.ExternalController TheController) : this(TheSource, TheController, "")
        {
        }
        public MainClockSourceOption(MD.StringComponents.IStringSource TheSource, MD.TimeComponents.Clock.ExternalController TheController, string TheDisplayText) : this(TheSource, TheController, TheDisplayText, null)
        {
        }
        public MainClockSourceOption(MD.StringComponents.IStringSource TheSource, MD.TimeComponents.Clock.ExternalController TheController, string TheDisplayText, MD.TimeComponents.IClockSource TheClock) : this(TheSource, TheController, TheDisplayText, TheClock, ConstantRunningStateEnum.None)
        {
        }
        /// <summary>
        /// Stores each argument as given, with no checks on any of them.
        /// </summary>
        public MainClockSourceOption(MD.StringComponents.IStringSource TheSource, MD.TimeComponents.Clock.ExternalController TheController, string TheDisplayText, MD.TimeComponents.IClockSource TheClock, ConstantRunningStateEnum TheConstantRunningState)
        {
            this.m_oSource = TheSource;
            this.m_oController = TheController;
            this.m_sDisplayText = TheDisplayText;
            this.m_oClock = TheClock;
            this.m_lConstantRunningState = TheConstantRunningState;
        }
    }
}
