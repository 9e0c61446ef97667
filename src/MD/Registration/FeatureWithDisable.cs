namespace MD.Registration
{
    /// <summary>
    /// An unregistered feature in use, shown in the registration notices with a choice to disable
    /// it. After the notice closes, Disabled tells the caller whether the user chose to disable it.
    /// </summary>
    public class FeatureWithDisable
    {
        private string m_sName;
        private string m_sDisableDetail;
        private bool m_Disabled;

        /// <summary>
        /// Name is the feature's name; DisableDetail says what disabling it does.
        /// </summary>
        public FeatureWithDisable(string Name, string DisableDetail)
        {
            m_sName = Name;
            m_sDisableDetail = DisableDetail;
        }

        internal string Name
        {
            get { return m_sName; }
        }

        internal string DisableDetail
        {
            get { return m_sDisableDetail; }
        }

        /// <summary>
        /// True when the user chose to disable the feature in the last notice that listed it.
        /// </summary>
        public bool Disabled
        {
            get { return m_Disabled; }
            internal set { m_Disabled = value; }
        }
    }
}
