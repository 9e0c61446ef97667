using System.Windows.Forms;

namespace MD.ScoreBanner
{
    /// <summary>
    /// What ColorSettings and DisplaySettings share: the ScoreBannerOption edited and the
    /// ScoreBannerConfig that lists what is offered (setting either shows them again), and
    /// ProgramName.
    /// </summary>
    public abstract class ScoreBannerSettingsControl : UserControl
    {
        private ScoreBannerOption m_oOptions;
        private ScoreBannerConfig m_oConfig;
        private string m_sProgramName = "";

        /// <summary>
        /// The options edited; setting them (again) shows their values.
        /// </summary>
        public ScoreBannerOption Options
        {
            get { return m_oOptions; }
            set
            {
                m_oOptions = value;
                LoadFromOptions();
            }
        }

        /// <summary>
        /// What is offered (the colours or the fields); setting it shows them.
        /// </summary>
        public ScoreBannerConfig Config
        {
            get { return m_oConfig; }
            set
            {
                m_oConfig = value;
                LoadFromOptions();
            }
        }

        /// <summary>
        /// The program's name, as the options screen gives it.
        /// </summary>
        public string ProgramName
        {
            get { return m_sProgramName; }
            set { m_sProgramName = value; }
        }

        /// <summary>
        /// Shows Options as Config lists them; nothing is shown until both are set.
        /// </summary>
        protected abstract void LoadFromOptions();
    }
}
