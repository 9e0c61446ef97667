using System;

namespace MD.NetworkScoreboard
{
    /// <summary>
    /// One kind of screen a profile can open: an id that is stored in the profile, a name shown
    /// to the user, and the form that is created for it. The form is created with the scoreboard
    /// as its only constructor argument.
    /// </summary>
    public class ProfileScreenType
    {
        private string m_sId;
        private string m_sName;
        private Type m_oFormType;

        public ProfileScreenType(string Id, string Name, Type FormType)
        {
            m_sId = Id;
            m_sName = Name;
            m_oFormType = FormType;
        }

        /// <summary>
        /// The id stored in the profile (for example "control2").
        /// </summary>
        public string Id
        {
            get { return m_sId; }
        }

        /// <summary>
        /// The name shown in the screen selector.
        /// </summary>
        public string Name
        {
            get { return m_sName; }
        }

        /// <summary>
        /// The form created for this screen type.
        /// </summary>
        public Type FormType
        {
            get { return m_oFormType; }
        }
    }
}
