using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MD.OptionsModular;
using MD.Scoreboard;
using Microsoft.Win32;

namespace MD.NetworkScoreboard
{
    /// <summary>
    /// The host of a scoreboard program: it starts the program and runs its message loop, opens the
    /// screens of the profile (which screens, of which type, where) and keeps the profile in the
    /// registry, and closes everything when the user closes the scoreboard.
    /// Other scoreboard computers on a network are not rebuilt: the program runs standalone.
    /// </summary>
    public abstract class BaseNetworkScoreboard
    {
        /// <summary>
        /// How the scoreboard runs. Only standalone is built: there is no other scoreboard
        /// computer to join.
        /// </summary>
        public enum LaunchModeEnum
        {
            Standalone
        }

        internal delegate void ProfileChangedEventHandler(BaseNetworkScoreboard sender);

        /// <summary>
        /// Raised after the profile's screens changed (replaced, restored, coordinates
        /// disabled), so that a screen selector shows the new profile.
        /// </summary>
        internal event ProfileChangedEventHandler ProfileChanged;

        private const string PROFILE_SCREENS_KEY = "Screens";

        private ApplicationContext m_oApplicationContext = new ApplicationContext();
        private ProfileScreenTypeGroupList m_oProfileScreenTypeGroups;
        private List<ProfileScreen> m_oProfileScreens;
        private List<Form> m_oScreensClosing = new List<Form>();
        private bool m_ShowingScreens;
        private bool m_Closing;
        private bool m_ClosingScreenByCode;
        private bool m_PlacingScreen;

        #region Launch and close

        /// <summary>
        /// Runs the program: creates the scoreboard, calls its Launch, then runs the message loop
        /// until the scoreboard closes. A Launch that already closed the scoreboard ends here.
        /// </summary>
        public static void MainCore<T>() where T : BaseNetworkScoreboard, new()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            T oScoreboard = new T();

            oScoreboard.Launch();

            if (oScoreboard.m_Closing)
            {
                return;
            }

            Application.Run(oScoreboard.m_oApplicationContext);
        }

        /// <summary>
        /// The program's own start, called once by MainCore before the message loop runs; the
        /// loop then keeps running until DoCloseScoreboardProcess. It usually builds the parts the
        /// scoreboard needs and shows the intro; after the intro the program calls
        /// ShowProfileScreens.
        /// </summary>
        protected abstract void Launch();

        /// <summary>
        /// The program's name, shown to the user.
        /// </summary>
        public abstract string ProgramName { get; }

        /// <summary>
        /// The program's name as one registry key name (a backslash would start a sub key).
        /// </summary>
        protected string ProgramNameRegistry
        {
            get { return ProgramName.Replace(@"\", "_"); }
        }

        protected LaunchModeEnum LaunchMode
        {
            get { return LaunchModeEnum.Standalone; }
        }

        /// <summary>
        /// The screens call this from their FormClosing when the user closes one of them. A close
        /// that is already under way, or a screen the scoreboard closes itself, passes. Otherwise,
        /// when ConfirmClose is set and the user does not confirm, Cancel is set; when it goes
        /// ahead, the whole scoreboard closes (the calling screen closes itself).
        /// </summary>
        public void FormClosing(ref bool Cancel, bool ConfirmClose)
        {
            if (m_Closing || m_ClosingScreenByCode)
            {
                return;
            }

            if (ConfirmClose && !AskConfirmClose())
            {
                Cancel = true;
                return;
            }

            Cancel = false;

            DoCloseScoreboardProcess();
        }

        /// <summary>
        /// Asks the user whether to close the scoreboard; true to close.
        /// </summary>
        internal virtual bool AskConfirmClose()
        {
            return MessageBox.Show(Form.ActiveForm, "Are you sure you want to close the scoreboard?", ProgramName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
        }

        /// <summary>
        /// Closes the scoreboard once: later calls do nothing.
        /// </summary>
        protected void DoCloseScoreboardProcess()
        {
            if (m_Closing)
            {
                return;
            }

            m_Closing = true;

            CloseScoreboard();
        }

        /// <summary>
        /// Saves the profile with the screens where they stand, closes every screen (a screen that
        /// is already closing finishes on its own), and ends the message loop. Derived classes
        /// close their own parts first and then call this.
        /// </summary>
        protected virtual void CloseScoreboard()
        {
            if (m_oProfileScreens != null)
            {
                SaveProfile();

                foreach (ProfileScreen oProfileScreen in m_oProfileScreens)
                {
                    if (oProfileScreen.Form != null && !m_oScreensClosing.Contains(oProfileScreen.Form))
                    {
                        oProfileScreen.Form.Close();
                    }
                }
            }

            m_ShowingScreens = false;

            m_oApplicationContext.ExitThread();
        }

        #endregion

        #region Options

        /// <summary>
        /// The scoreboard's options, which a network scoreboard shares with its peers.
        /// </summary>
        protected abstract IBaseOptionStructure ScoreboardOptions { get; }

        /// <summary>
        /// Sends ScoreboardOptions to the other scoreboard computers, which then call their
        /// ScoreboardOptionsReceived. Standalone there is no other computer to send to.
        /// </summary>
        protected void ScoreboardOptionsSend()
        {
            // Standalone (the only launch mode built): no peer receives the options.
        }

        /// <summary>
        /// Called on a scoreboard computer when another one sent it new options.
        /// </summary>
        protected abstract void ScoreboardOptionsReceived();

        #endregion

        #region Profile

        /// <summary>
        /// The registry key under which ProfileRegistryKeyPath holds the profile.
        /// </summary>
        protected abstract RegistryKey ProfileRegistryParentKey { get; }

        protected abstract string ProfileRegistryKeyPath { get; }

        /// <summary>
        /// The screen type groups of the program. Called once; the groups are kept and compared by
        /// reference.
        /// </summary>
        protected abstract ProfileScreenTypeGroupList GetProfileScreenTypeGroups();

        /// <summary>
        /// The screen type ids that the profile opens when none is saved yet.
        /// </summary>
        protected abstract string[] GetProfileScreenTypeGroupIdsForDefaultProfile();

        internal ProfileScreenTypeGroupList ProfileScreenTypeGroups
        {
            get
            {
                EnsureProfileLoaded();
                return m_oProfileScreenTypeGroups;
            }
        }

        /// <summary>
        /// Opens every enabled screen of the profile; from then on changes to the profile open and
        /// close screens at once.
        /// </summary>
        protected void ShowProfileScreens()
        {
            EnsureProfileLoaded();

            m_ShowingScreens = true;

            foreach (ProfileScreen oProfileScreen in m_oProfileScreens)
            {
                if (oProfileScreen.Enabled && oProfileScreen.Form == null)
                {
                    OpenScreen(oProfileScreen);
                }
            }
        }

        /// <summary>
        /// Writes the profile, with the open screens where they stand now, to the registry.
        /// </summary>
        protected void SaveProfile()
        {
            EnsureProfileLoaded();

            using (RegistryKey oProfileKey = ProfileRegistryParentKey.CreateSubKey(ProfileRegistryKeyPath))
            {
                oProfileKey.DeleteSubKeyTree(PROFILE_SCREENS_KEY, false);

                using (RegistryKey oScreensKey = oProfileKey.CreateSubKey(PROFILE_SCREENS_KEY))
                {
                    for (int i = 0; i < m_oProfileScreens.Count; i++)
                    {
                        ProfileScreen oProfileScreen = m_oProfileScreens[i];

                        if (oProfileScreen.Form != null)
                        {
                            oProfileScreen.State.UpdateFromForm(oProfileScreen.Form);
                        }

                        using (RegistryKey oScreenKey = oScreensKey.CreateSubKey(i.ToString()))
                        {
                            FormState oState = oProfileScreen.State;

                            oScreenKey.SetValue("ScreenTypeId", oProfileScreen.ScreenType.Id);
                            oScreenKey.SetValue("Enabled", oProfileScreen.Enabled ? 1 : 0);
                            oScreenKey.SetValue("FormStateMode", oState.FormStateMode.ToString());
                            oScreenKey.SetValue("IsMaximized", oState.IsMaximized ? 1 : 0);
                            oScreenKey.SetValue("IsFullScreen", oState.IsFullScreen ? 1 : 0);
                            oScreenKey.SetValue("Left", oState.CurrentBounds.Left);
                            oScreenKey.SetValue("Top", oState.CurrentBounds.Top);
                            oScreenKey.SetValue("Width", oState.CurrentBounds.Width);
                            oScreenKey.SetValue("Height", oState.CurrentBounds.Height);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Makes NewProfileScreens the profile: each entry sets the group of its screen type id,
        /// and groups without an entry are disabled. Open screens are closed, opened or moved to
        /// match. The profile is saved with the next SaveProfile.
        /// </summary>
        protected void ReplaceCurrentProfile(ReplaceProfileScreenList NewProfileScreens)
        {
            ReplaceProfile(NewProfileScreens);
        }

        internal void ReplaceProfile(ReplaceProfileScreenList NewProfileScreens)
        {
            EnsureProfileLoaded();

            foreach (ProfileScreen oProfileScreen in m_oProfileScreens)
            {
                ProfileScreenType oScreenType = oProfileScreen.ScreenType;
                FormState oState = oProfileScreen.State.Copy();
                bool Enabled = false;

                foreach (ReplaceProfileScreen oReplaceProfileScreen in NewProfileScreens)
                {
                    ProfileScreenType oFoundType = oProfileScreen.Group.FindProfileScreenType(oReplaceProfileScreen.ScreenTypeId);

                    if (oFoundType != null)
                    {
                        oScreenType = oFoundType;
                        Enabled = oReplaceProfileScreen.Enabled;
                        oState.FormStateMode = oReplaceProfileScreen.FormStateMode;
                        oState.IsMaximized = oReplaceProfileScreen.IsMaximized;
                        oState.IsFullScreen = oReplaceProfileScreen.IsFullScreen;
                        oState.CurrentBounds = oReplaceProfileScreen.CurrentBounds;
                    }
                }

                ChangeProfileScreen(oProfileScreen.Group, Enabled, oScreenType, oState);
            }

            ProfileChanged?.Invoke(this);
        }

        /// <summary>
        /// The current profile as a list that ReplaceCurrentProfile takes back.
        /// </summary>
        internal ReplaceProfileScreenList GetCurrentProfile()
        {
            EnsureProfileLoaded();

            ReplaceProfileScreenList oList = new ReplaceProfileScreenList();

            foreach (ProfileScreen oProfileScreen in m_oProfileScreens)
            {
                if (oProfileScreen.Form != null)
                {
                    oProfileScreen.State.UpdateFromForm(oProfileScreen.Form);
                }

                ReplaceProfileScreen oEntry = new ReplaceProfileScreen();
                oEntry.Enabled = oProfileScreen.Enabled;
                oEntry.ScreenTypeId = oProfileScreen.ScreenType.Id;
                oEntry.FormStateMode = oProfileScreen.State.FormStateMode;
                oEntry.IsMaximized = oProfileScreen.State.IsMaximized;
                oEntry.IsFullScreen = oProfileScreen.State.IsFullScreen;
                oEntry.CurrentBounds = oProfileScreen.State.CurrentBounds;
                oList.Add(oEntry);
            }

            return oList;
        }

        protected bool IsProfileScreenTypeGroupEnabled(ProfileScreenTypeGroup TheProfileScreenTypeGroup)
        {
            return GetProfileScreen(TheProfileScreenTypeGroup).Enabled;
        }

        /// <summary>
        /// True when an enabled screen stands at fixed coordinates.
        /// </summary>
        protected bool IsPositionScreensUsingCoordinatesEnabled()
        {
            EnsureProfileLoaded();

            foreach (ProfileScreen oProfileScreen in m_oProfileScreens)
            {
                if (oProfileScreen.Enabled && oProfileScreen.State.FormStateMode == FormState.FormStateModeEnum.Coordinates)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Lets the user place every screen that stood at fixed coordinates (it stays where it
        /// is), and saves the profile when SaveProfileAfterwards is set.
        /// </summary>
        protected void DisablePositionScreensUsingCoordinates(bool SaveProfileAfterwards)
        {
            EnsureProfileLoaded();

            foreach (ProfileScreen oProfileScreen in m_oProfileScreens)
            {
                if (oProfileScreen.State.FormStateMode == FormState.FormStateModeEnum.Coordinates)
                {
                    FormState oState = oProfileScreen.State.Copy();
                    oState.FormStateMode = FormState.FormStateModeEnum.Interactive;
                    ChangeProfileScreen(oProfileScreen.Group, oProfileScreen.Enabled, oProfileScreen.ScreenType, oState);
                }
            }

            if (SaveProfileAfterwards)
            {
                SaveProfile();
            }

            ProfileChanged?.Invoke(this);
        }

        internal ProfileScreen GetProfileScreen(ProfileScreenTypeGroup TheProfileScreenTypeGroup)
        {
            EnsureProfileLoaded();

            return m_oProfileScreens.Find(ProfileScreen => ProfileScreen.Group == TheProfileScreenTypeGroup);
        }

        /// <summary>
        /// Sets one group's screen. While the screens are shown, its form is closed when the
        /// screen is disabled or changes type or full screen, opened when it is enabled and not
        /// open, and otherwise placed by the new state.
        /// </summary>
        internal void ChangeProfileScreen(ProfileScreenTypeGroup TheProfileScreenTypeGroup, bool Enabled, ProfileScreenType ScreenType, FormState State)
        {
            ProfileScreen oProfileScreen = GetProfileScreen(TheProfileScreenTypeGroup);

            if (oProfileScreen.Form != null && (!Enabled || ScreenType != oProfileScreen.ScreenType || State.IsFullScreen != oProfileScreen.State.IsFullScreen))
            {
                CloseScreenByCode(oProfileScreen);
            }

            oProfileScreen.Enabled = Enabled;
            oProfileScreen.ScreenType = ScreenType;
            oProfileScreen.State = State.Copy();

            if (oProfileScreen.Form != null)
            {
                PlaceScreen(oProfileScreen);
            }
            else if (Enabled && m_ShowingScreens)
            {
                OpenScreen(oProfileScreen);
            }
        }

        /// <summary>
        /// Loads the groups once, and the saved profile (or the default one when none is saved).
        /// </summary>
        private void EnsureProfileLoaded()
        {
            if (m_oProfileScreens != null)
            {
                return;
            }

            m_oProfileScreenTypeGroups = GetProfileScreenTypeGroups();

            List<ProfileScreen> oProfileScreens = new List<ProfileScreen>();
            foreach (ProfileScreenTypeGroup oGroup in m_oProfileScreenTypeGroups)
            {
                oProfileScreens.Add(new ProfileScreen(oGroup));
            }

            if (!LoadProfile(oProfileScreens))
            {
                foreach (string sScreenTypeId in GetProfileScreenTypeGroupIdsForDefaultProfile())
                {
                    foreach (ProfileScreen oProfileScreen in oProfileScreens)
                    {
                        ProfileScreenType oScreenType = oProfileScreen.Group.FindProfileScreenType(sScreenTypeId);

                        if (oScreenType != null)
                        {
                            oProfileScreen.ScreenType = oScreenType;
                            oProfileScreen.Enabled = true;
                        }
                    }
                }
            }

            m_oProfileScreens = oProfileScreens;
        }

        /// <summary>
        /// Reads the saved profile into the screens; false when no profile is saved. A saved
        /// screen whose type id no group knows is skipped.
        /// </summary>
        private bool LoadProfile(List<ProfileScreen> TheProfileScreens)
        {
            using (RegistryKey oScreensKey = ProfileRegistryParentKey.OpenSubKey(ProfileRegistryKeyPath + @"\" + PROFILE_SCREENS_KEY))
            {
                if (oScreensKey == null)
                {
                    return false;
                }

                foreach (string sScreenKeyName in oScreensKey.GetSubKeyNames())
                {
                    using (RegistryKey oScreenKey = oScreensKey.OpenSubKey(sScreenKeyName))
                    {
                        string sScreenTypeId = Convert.ToString(oScreenKey.GetValue("ScreenTypeId", ""));

                        foreach (ProfileScreen oProfileScreen in TheProfileScreens)
                        {
                            ProfileScreenType oScreenType = oProfileScreen.Group.FindProfileScreenType(sScreenTypeId);

                            if (oScreenType == null)
                            {
                                continue;
                            }

                            FormState.FormStateModeEnum oMode;
                            Enum.TryParse(Convert.ToString(oScreenKey.GetValue("FormStateMode", "")), out oMode);

                            oProfileScreen.ScreenType = oScreenType;
                            oProfileScreen.Enabled = ReadInteger(oScreenKey, "Enabled") != 0;
                            oProfileScreen.State.FormStateMode = oMode;
                            oProfileScreen.State.IsMaximized = ReadInteger(oScreenKey, "IsMaximized") != 0;
                            oProfileScreen.State.IsFullScreen = ReadInteger(oScreenKey, "IsFullScreen") != 0;
                            oProfileScreen.State.CurrentBounds = new Rectangle(ReadInteger(oScreenKey, "Left"), ReadInteger(oScreenKey, "Top"), ReadInteger(oScreenKey, "Width"), ReadInteger(oScreenKey, "Height"));
                        }
                    }
                }
            }

            return true;
        }

        private static int ReadInteger(RegistryKey TheKey, string Name)
        {
            return Convert.ToInt32(TheKey.GetValue(Name, 0));
        }

        /// <summary>
        /// Creates the screen's form with this scoreboard as its constructor argument, places it
        /// and shows it. The scoreboard follows the form's moves and its close.
        /// </summary>
        private void OpenScreen(ProfileScreen TheProfileScreen)
        {
            Form oForm = (Form)Activator.CreateInstance(TheProfileScreen.ScreenType.FormType, this);

            TheProfileScreen.Form = oForm;
            PlaceScreen(TheProfileScreen);

            oForm.Closing += Screen_Closing;
            oForm.FormClosing += Screen_FormClosing;
            oForm.FormClosed += Screen_FormClosed;
            oForm.LocationChanged += Screen_BoundsChanged;
            oForm.SizeChanged += Screen_BoundsChanged;

            oForm.Show();
        }

        /// <summary>
        /// Puts the screen's form where its state says; the form's moves on the way are not taken
        /// into the state.
        /// </summary>
        private void PlaceScreen(ProfileScreen TheProfileScreen)
        {
            m_PlacingScreen = true;
            try
            {
                TheProfileScreen.State.ApplyToForm(TheProfileScreen.Form);
            }
            finally
            {
                m_PlacingScreen = false;
            }
        }

        /// <summary>
        /// Closes one screen without it asking to close the scoreboard; its state is kept first.
        /// </summary>
        private void CloseScreenByCode(ProfileScreen TheProfileScreen)
        {
            TheProfileScreen.State.UpdateFromForm(TheProfileScreen.Form);

            m_ClosingScreenByCode = true;
            try
            {
                TheProfileScreen.Form.Close();
            }
            finally
            {
                m_ClosingScreenByCode = false;
            }
        }

        private ProfileScreen FindProfileScreenOfForm(Form TheForm)
        {
            return m_oProfileScreens.Find(ProfileScreen => ProfileScreen.Form == TheForm);
        }

        /// <summary>
        /// Closing comes before FormClosing: the screen is marked as closing before its own
        /// FormClosing may close the scoreboard, so that CloseScoreboard leaves it to finish.
        /// </summary>
        private void Screen_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            m_oScreensClosing.Add((Form)sender);
        }

        /// <summary>
        /// Runs after the screen's own FormClosing: a cancelled close is no longer under way.
        /// </summary>
        private void Screen_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.Cancel)
            {
                m_oScreensClosing.Remove((Form)sender);
            }
        }

        private void Screen_FormClosed(object sender, FormClosedEventArgs e)
        {
            Form oForm = (Form)sender;

            m_oScreensClosing.Remove(oForm);

            oForm.Closing -= Screen_Closing;
            oForm.FormClosing -= Screen_FormClosing;
            oForm.FormClosed -= Screen_FormClosed;
            oForm.LocationChanged -= Screen_BoundsChanged;
            oForm.SizeChanged -= Screen_BoundsChanged;

            ProfileScreen oProfileScreen = FindProfileScreenOfForm(oForm);
            if (oProfileScreen != null)
            {
                oProfileScreen.Form = null;
            }
        }

        private void Screen_BoundsChanged(object sender, EventArgs e)
        {
            if (m_PlacingScreen)
            {
                return;
            }

            ProfileScreen oProfileScreen = FindProfileScreenOfForm((Form)sender);

            if (oProfileScreen != null)
            {
                oProfileScreen.State.UpdateFromForm(oProfileScreen.Form);
            }
        }

        #endregion
    }
}
