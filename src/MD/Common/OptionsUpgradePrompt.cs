using System.Windows.Forms;

namespace MD.Common
{
    /// <summary>
    /// Offers to import the settings of a previous version of the program. It is given the
    /// upgraders the program has; the first one that finds its previous version's settings is the
    /// one offered.
    /// </summary>
    public class OptionsUpgradePrompt
    {
        /// <summary>
        /// Why the import is offered. UserChoseToUpgrade: the user asked for it (the options
        /// screen), so it goes ahead without asking again. FirstRun: the program runs for the
        /// first time and asks whether to import.
        /// </summary>
        public enum UpgradeModeEnum
        {
            UserChoseToUpgrade,
            FirstRun
        }

        private const string MESSAGE_CAPTION = "Import Options";

        private readonly IOptionsUpgraderBase[] m_oUpgraders;

        /// <summary>
        /// The upgraders that can be offered, in the order they are tried.
        /// </summary>
        public OptionsUpgradePrompt(params IOptionsUpgraderBase[] Upgraders)
        {
            m_oUpgraders = Upgraders;
        }

        /// <summary>
        /// True when any of the upgraders finds its previous version's settings.
        /// </summary>
        public bool CanUpgradeFromPreviousVersion()
        {
            return GetAvailableUpgrader() != null;
        }

        /// <summary>
        /// Returns the upgrader to import with, or null when nothing is imported. At first run the
        /// user is asked (Yes/No) whether to import the settings of the previous version found.
        /// When the user chose to upgrade, the upgrader is returned straight away, or, when no
        /// previous version's settings are found, the user is told so.
        /// </summary>
        public object PromptToUpgrade(UpgradeModeEnum UpgradeMode, IWin32Window owner)
        {
            IOptionsUpgraderBase oUpgrader = GetAvailableUpgrader();

            if (oUpgrader == null)
            {
                if (UpgradeMode == UpgradeModeEnum.UserChoseToUpgrade && m_oUpgraders.Length > 0)
                {
                    ShowMessageBox(owner, "No options from " + m_oUpgraders[0].PreviousVersionProgramName + " were found on this computer.",
                                   MESSAGE_CAPTION, MessageBoxButtons.OK);
                }

                return null;
            }

            if (UpgradeMode == UpgradeModeEnum.UserChoseToUpgrade)
            {
                return oUpgrader;
            }

            DialogResult Answer = ShowMessageBox(owner, "Options from " + oUpgrader.PreviousVersionProgramName + " were found on this computer." +
                                                 "\r\n\r\nDo you want to import them?", MESSAGE_CAPTION, MessageBoxButtons.YesNo);

            return Answer == DialogResult.Yes ? oUpgrader : null;
        }

        private IOptionsUpgraderBase GetAvailableUpgrader()
        {
            foreach (IOptionsUpgraderBase oUpgrader in m_oUpgraders)
            {
                if (oUpgrader.CanUpgradeFromPreviousVersion())
                {
                    return oUpgrader;
                }
            }

            return null;
        }

        private static DialogResult ShowMessageBox(IWin32Window owner, string Text, string Caption, MessageBoxButtons Buttons)
        {
            MessageBoxIcon Icon = Buttons == MessageBoxButtons.YesNo ? MessageBoxIcon.Question : MessageBoxIcon.Information;
            return MessageBox.Show(owner, Text, Caption, Buttons, Icon);
        }
    }
}
