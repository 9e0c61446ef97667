using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MD.Registration
{
    /// <summary>
    /// The program's licence. It knows the program's codes, asks the licence server which of them
    /// are registered, prompts when an unregistered feature is switched on, shows the notice that
    /// lists the unregistered features in use and the purchase information, and puts an
    /// unregistered notice on the program's screens.
    /// </summary>
    /// <remarks>
    /// The program codes are listed from the most powerful to the least. A registered code covers
    /// itself and every code listed after it.
    /// </remarks>
    public class RegMain
    {
        /// <summary>
        /// Whether the caller goes on to enable a feature.
        /// </summary>
        public enum FeatureStateReturn
        {
            Enable,
            Disable
        }

        /// <summary>
        /// Raised with true when the during-run notice is shown and with false when it is hidden.
        /// </summary>
        public delegate void VerifyRegDuringRunVisibleChangedEventHandler(bool Visible);

        /// <summary>
        /// Raised with true when the during-run notice is shown and with false when it is hidden.
        /// </summary>
        public event VerifyRegDuringRunVisibleChangedEventHandler VerifyRegDuringRunVisibleChanged;

        private string m_sProgramName;
        private long[] m_oProgramCodes;
        private string m_sWebsiteURL;
        private LicenceServer m_oLicenceServer;
        private UnlicensedNoticeContainerCollection m_oUnlicensedNoticeContainers;

        /// <summary>
        /// ProgramName names the program in the notices; ProgramCodes are its codes, from the most
        /// powerful to the least; WebsiteURL is the maker's site, where a licence is bought and
        /// whose licence server answers for the codes.
        /// </summary>
        public RegMain(string ProgramName, long[] ProgramCodes, string WebsiteURL)
        {
            m_sProgramName = ProgramName;
            m_oProgramCodes = (long[])ProgramCodes.Clone();
            m_sWebsiteURL = WebsiteURL;
            m_oLicenceServer = new LicenceServer(WebsiteURL);
            m_oUnlicensedNoticeContainers = new UnlicensedNoticeContainerCollection(this);
        }

        /// <summary>
        /// The program's codes, from the most powerful to the least.
        /// </summary>
        public IEnumerable<long> ProgramCodes
        {
            get { return Array.AsReadOnly(m_oProgramCodes); }
        }

        /// <summary>
        /// Whether the licence server has this very program code registered.
        /// </summary>
        public bool ProgramCodeRegistered(long ProgramCode)
        {
            return m_oLicenceServer.ProgramCodeRegistered(m_sProgramName, ProgramCode);
        }

        /// <summary>
        /// Whether the program is registered for ProgramCode: the code, or a more powerful code of
        /// the program, is registered. A code that is not one of the program's is never registered.
        /// </summary>
        public bool this[long ProgramCode]
        {
            get
            {
                int Index = Array.IndexOf(m_oProgramCodes, ProgramCode);

                for (int i = 0; i <= Index; i++)
                {
                    if (ProgramCodeRegistered(m_oProgramCodes[i]))
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Whether features that need ProgramCode can run only in trial, by the user's override,
        /// because the program is not registered for that code.
        /// </summary>
        public bool ProgramCodeRequiresOverride(long ProgramCode)
        {
            return !this[ProgramCode];
        }

        /// <summary>
        /// The program is registered when any of its codes is registered.
        /// </summary>
        internal bool Registered
        {
            get { return m_oProgramCodes.Length > 0 && this[m_oProgramCodes[m_oProgramCodes.Length - 1]]; }
        }

        internal string ProgramName
        {
            get { return m_sProgramName; }
        }

        internal string WebsiteURL
        {
            get { return m_sWebsiteURL; }
        }

        /// <summary>
        /// The forms that show the unregistered notice while the program is not registered.
        /// </summary>
        public UnlicensedNoticeContainerCollection UnlicensedNoticeContainers
        {
            get { return m_oUnlicensedNoticeContainers; }
        }

        /// <summary>
        /// A feature that needs ProgramCode is being switched on. When the program is registered for
        /// the code, it is enabled. Otherwise the user is told the feature is not registered and
        /// chooses to use it in trial (Enable) or not (Disable).
        /// </summary>
        public FeatureStateReturn FeatureEnable(long ProgramCode, ref string FeatureName, IWin32Window owner)
        {
            if (!ProgramCodeRequiresOverride(ProgramCode))
            {
                return FeatureStateReturn.Enable;
            }

            using (var Prompt = new FeaturePromptForm(m_sProgramName, FeatureName, m_sWebsiteURL))
            {
                if (ShowDialog(Prompt, owner) == DialogResult.Yes)
                {
                    return FeatureStateReturn.Enable;
                }

                return FeatureStateReturn.Disable;
            }
        }

        /// <summary>
        /// The periodic notice. Nothing is shown when no unregistered feature is in use and the
        /// program is registered for RunningProgramCode. Otherwise the notice lists Features, each
        /// with a choice to disable it, and can be closed only after Seconds. The features the user
        /// ticked have Disabled set when this returns.
        /// </summary>
        public void VerifyRegDuringRun(int Seconds, long RunningProgramCode, FeatureWithDisable[] Features, string Message)
        {
            if (Features.Length == 0 && this[RunningProgramCode])
            {
                return;
            }

            string Heading;

            if (Features.Length > 0)
            {
                Heading = "These features of " + m_sProgramName + " are not registered and are running in trial mode:";
            }
            else
            {
                Heading = "This copy of " + m_sProgramName + " is not registered.";
            }

            using (var Notice = new RegNoticeForm(m_sProgramName + " - Not Registered", Heading, Features, Message, m_sWebsiteURL, Seconds))
            {
                bool Shown = false;

                Notice.Shown += (sender, e) =>
                {
                    Shown = true;
                    OnVerifyRegDuringRunVisibleChanged(true);
                };

                try
                {
                    Notice.ShowDialog();
                }
                finally
                {
                    if (Shown)
                    {
                        OnVerifyRegDuringRunVisibleChanged(false);
                    }
                }

                Notice.ApplyDisableChoices();
            }
        }

        /// <summary>
        /// Shows where to buy a licence and whether the program is registered. Features lists the
        /// unregistered features in use, each with a choice to disable it; the features the user
        /// ticked have Disabled set when this returns.
        /// </summary>
        public void ShowPurchaseInfo(IWin32Window owner, FeatureWithDisable[] Features, string Message)
        {
            string Heading;

            if (Features.Length > 0)
            {
                Heading = "These features of " + m_sProgramName + " are not registered and are running in trial mode:";
            }
            else if (Registered)
            {
                Heading = "This copy of " + m_sProgramName + " is registered.";
            }
            else
            {
                Heading = "This copy of " + m_sProgramName + " is not registered.";
            }

            using (var Info = new RegNoticeForm(m_sProgramName + " - Purchase Information", Heading, Features, Message, m_sWebsiteURL, 0))
            {
                ShowDialog(Info, owner);

                Info.ApplyDisableChoices();
            }
        }

        private void OnVerifyRegDuringRunVisibleChanged(bool Visible)
        {
            VerifyRegDuringRunVisibleChanged?.Invoke(Visible);
        }

        private static DialogResult ShowDialog(Form Dialog, IWin32Window owner)
        {
            if (owner == null)
            {
                return Dialog.ShowDialog();
            }

            return Dialog.ShowDialog(owner);
        }
    }
}
