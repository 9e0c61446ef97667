using System.Collections.ObjectModel;

namespace MD.NetworkScoreboard
{
    /// <summary>
    /// A screen slot of the profile: at most one screen of the group is open, of one of the
    /// group's screen types. Groups have no id and are recognised by reference.
    /// </summary>
    public class ProfileScreenTypeGroup
    {
        private string m_sName;
        private string m_sDescription;
        private ReadOnlyCollection<ProfileScreenType> m_oProfileScreenTypes;

        public ProfileScreenTypeGroup(string Name, string Description, ProfileScreenType[] ProfileScreenTypes)
        {
            m_sName = Name;
            m_sDescription = Description;
            m_oProfileScreenTypes = new ReadOnlyCollection<ProfileScreenType>(ProfileScreenTypes);
        }

        public string Name
        {
            get { return m_sName; }
        }

        public string Description
        {
            get { return m_sDescription; }
        }

        /// <summary>
        /// The screen types to choose from; the first is the group's default type.
        /// </summary>
        public ReadOnlyCollection<ProfileScreenType> ProfileScreenTypes
        {
            get { return m_oProfileScreenTypes; }
        }

        /// <summary>
        /// The group's screen type with this id, or null when the id is not one of the group's.
        /// </summary>
        public ProfileScreenType FindProfileScreenType(string Id)
        {
            foreach (ProfileScreenType oProfileScreenType in m_oProfileScreenTypes)
            {
                if (oProfileScreenType.Id == Id)
                {
                    return oProfileScreenType;
                }
            }

            return null;
        }
    }
}
