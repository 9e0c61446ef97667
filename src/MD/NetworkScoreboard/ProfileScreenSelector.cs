/*
 * Shows the scoreboard's profile as a table with one row of controls per screen type group, and
 * keeps the table and the profile in step in both directions. Setting Scoreboard hooks its
 * ProfileChanged, rebuilds the rows and records the profile for RestoreState. A user edit goes
 * from the row's handler to ApplyRow, which builds a FormState from the row, passes it to
 * ChangeProfileScreen and then redraws every row with ShowProfile. The shared flag m_Updating is
 * set whenever the code itself writes to the controls, so the change handlers this triggers return
 * at once instead of writing the values back into the profile.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using MD.Scoreboard;

namespace MD.NetworkScoreboard
{
    /// <summary>
    /// Edits the scoreboard's profile on the options screen: one row per screen type group with an
    /// Enabled tick, the screen type, and the window's coordinates when it is positioned by
    /// coordinates. Every change applies to the open screens at once; RestoreState takes the
    /// screens back to the state of the last UseCurrentStateForRestore (or of the moment the
    /// scoreboard was set).
    /// </summary>
    public class ProfileScreenSelector : UserControl
    {
        public delegate void PositionUsingCoordinatesSelectingEventHandler(ProfileScreenSelector sender, PositionUsingCoordinatesSelectingEventArgs e);
        public delegate void SizePositionWizardVisibleChangedEventHandler(ProfileScreenSelector sender, bool IsVisible);
        /// <summary>
        /// Cancel comes in false; a handler sets it to true to refuse the change. It is not called
        /// at all when the last enabled group is being disabled.
        /// </summary>
        public delegate void ProfileScreenTypeGroupEnabledChangingEventHandler(ProfileScreenSelector sender, ProfileScreenTypeGroup ProfileScreenTypeGroup, bool NewEnabled, ref bool Cancel);
        public delegate void ProfileScreenChangedEventHandler(ProfileScreenSelector sender, ProfileScreenChangedEventArgs e);

        /// <summary>
        /// Raised before a group's screen is set to be positioned by coordinates; Cancel keeps it
        /// interactive.
        /// </summary>
        public event PositionUsingCoordinatesSelectingEventHandler PositionUsingCoordinatesSelecting;

        /// <summary>
        /// Raised when the screen setup window (where the user moves and sizes the screens) is
        /// shown and when it closes.
        /// </summary>
        public event SizePositionWizardVisibleChangedEventHandler SizePositionWizardVisibleChanged;

        /// <summary>
        /// Raised before a group's screen is enabled or disabled; Cancel keeps it as it is.
        /// </summary>
        public event ProfileScreenTypeGroupEnabledChangingEventHandler ProfileScreenTypeGroupEnabledChanging;

        /// <summary>
        /// Raised after the user added (enabled), edited or removed (disabled) a screen.
        /// </summary>
        public event ProfileScreenChangedEventHandler ProfileScreenChanged;

        /// <summary>
        /// Add is sent when a group is ticked on and Remove when it is ticked off. Edit is sent for
        /// any other change made in a row: the screen type, the Coordinates tick or one of the
        /// bounds.
        /// </summary>
        public enum ProfileScreenChangeTypeEnum
        {
            Add,
            Edit,
            Remove
        }

        /// <summary>
        /// Cancel starts false; a handler sets it to true to keep the screen interactive.
        /// </summary>
        public class PositionUsingCoordinatesSelectingEventArgs : CancelEventArgs
        {
            public PositionUsingCoordinatesSelectingEventArgs(ProfileScreenTypeGroup ProfileScreenTypeGroup)
            {
                this.ProfileScreenTypeGroup = ProfileScreenTypeGroup;
            }

            public ProfileScreenTypeGroup ProfileScreenTypeGroup { get; private set; }
        }

        public class ProfileScreenChangedEventArgs : EventArgs
        {
            public ProfileScreenChangedEventArgs(ProfileScreenTypeGroup ProfileScreenTypeGroup, ProfileScreenChangeTypeEnum ChangeType)
            {
                this.ProfileScreenTypeGroup = ProfileScreenTypeGroup;
                this.ChangeType = ChangeType;
            }

            public ProfileScreenTypeGroup ProfileScreenTypeGroup { get; private set; }

            public ProfileScreenChangeTypeEnum ChangeType { get; private set; }
        }

        /// <summary>
        /// The controls of one group's row.
        /// </summary>
        internal class GroupRow
        {
            internal ProfileScreenTypeGroup Group;
            internal CheckBox chkEnabled;
            internal ComboBox cboScreenType;
            internal CheckBox chkCoordinates;
            /// <summary>
            /// Left, Top, Width and Height, in this order, in table columns 3 to 6.
            /// </summary>
            internal NumericUpDown[] nudBounds;
        }

        private TableLayoutPanel m_oTable;
        private LinkLabel lnkScreenSetup;
        internal List<GroupRow> m_oRows = new List<GroupRow>();
        /// <summary>
        /// Whatever GetCurrentProfile returned at the last UseCurrentStateForRestore; null while no
        /// scoreboard is set, which makes RestoreState do nothing.
        /// </summary>
        private ReplaceProfileScreenList m_oStateForRestore;
        private Form m_oScreenSetupForm;
        /// <summary>
        /// True while the code writes to the row controls itself, so their change handlers ignore
        /// what they see.
        /// </summary>
        private bool m_Updating;

        public ProfileScreenSelector()
        {
            AutoSize = true;

            m_oTable = new TableLayoutPanel();
            m_oTable.AutoSize = true;
            m_oTable.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            // Seven columns, one for each header below. Row 0 holds the headers and the group rows
            // start at row 1.
            m_oTable.ColumnCount = 7;
            m_oTable.Location = new Point(0, 0);

            string[] sHeaders = { "Screen", "Type", "Coordinates", "Left", "Top", "Width", "Height" };
            for (int i = 0; i < sHeaders.Length; i++)
            {
                Label lblHeader = new Label();
                lblHeader.Text = sHeaders[i];
                lblHeader.AutoSize = true;
                m_oTable.Controls.Add(lblHeader, i, 0);
            }

            lnkScreenSetup = new LinkLabel();
            lnkScreenSetup.Text = "Move and size the screens...";
            lnkScreenSetup.AutoSize = true;
            lnkScreenSetup.LinkClicked += lnkScreenSetup_LinkClicked;
            // Starts in row 1; BuildRows moves it below the last group row.
            m_oTable.Controls.Add(lnkScreenSetup, 0, 1);
            m_oTable.SetColumnSpan(lnkScreenSetup, 7);

            Controls.Add(m_oTable);
        }

        /// <summary>
        /// Shows the link that opens the screen setup window.
        /// </summary>
        [DefaultValue(true)]
        public bool ScreenSetupLinkVisible
        {
            get { return m_ScreenSetupLinkVisible; }
            set
            {
                m_ScreenSetupLinkVisible = value;
                lnkScreenSetup.Visible = value;
            }
        }

        private bool m_ScreenSetupLinkVisible = true;

        private BaseNetworkScoreboard _m_oScoreboard;

        /// <summary>
        /// The scoreboard whose profile is edited. Setting it builds the rows and takes the state
        /// that RestoreState returns to.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BaseNetworkScoreboard Scoreboard
        {
            get { return _m_oScoreboard; }

            // Synchronized makes the setter lock on this instance, so two threads cannot swap the
            // scoreboard at the same time.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Unhook the old scoreboard first, so that its profile changes no longer redraw
                // these rows.
                if (_m_oScoreboard != null)
                {
                    _m_oScoreboard.ProfileChanged -= m_oScoreboard_ProfileChanged;
                }

                _m_oScoreboard = value;
                if (_m_oScoreboard != null)
                {
                    _m_oScoreboard.ProfileChanged += m_oScoreboard_ProfileChanged;
                }

                // With a null value the rows are only removed, and the restore state becomes null.
                BuildRows();
                UseCurrentStateForRestore();
            }
        }

        /// <summary>
        /// Takes the profile as it is now as the state RestoreState returns to.
        /// </summary>
        public void UseCurrentStateForRestore()
        {
            m_oStateForRestore = _m_oScoreboard == null ? null : _m_oScoreboard.GetCurrentProfile();
        }

        /// <summary>
        /// Takes the profile, and the open screens, back to the state taken last.
        /// </summary>
        public void RestoreState()
        {
            if (m_oStateForRestore == null)
            {
                return;
            }

            // Nothing here redraws the rows; that happens only through the ProfileChanged handler.
            _m_oScoreboard.ReplaceProfile(m_oStateForRestore);
        }

        private void BuildRows()
        {
            // Set while the rows are torn down and rebuilt, so that no handler reaches ApplyRow.
            m_Updating = true;

            foreach (GroupRow oRow in m_oRows)
            {
                m_oTable.Controls.Remove(oRow.chkEnabled);
                m_oTable.Controls.Remove(oRow.cboScreenType);
                m_oTable.Controls.Remove(oRow.chkCoordinates);
                foreach (NumericUpDown nudBound in oRow.nudBounds)
                {
                    m_oTable.Controls.Remove(nudBound);
                }
            }
            m_oRows.Clear();

            if (_m_oScoreboard != null)
            {
                foreach (ProfileScreenTypeGroup oGroup in _m_oScoreboard.ProfileScreenTypeGroups)
                {
                    // The row index is Count + 1 because row 0 holds the headers. With three
                    // groups, the rows are 1, 2 and 3.
                    m_oRows.Add(CreateRow(oGroup, m_oRows.Count + 1));
                }
            }

            // Puts the link on the row after the last group: row 4 with three groups, row 1 with
            // none.
            m_oTable.SetRow(lnkScreenSetup, m_oRows.Count + 1);

            // Cleared before ShowProfile, which sets and clears the flag itself.
            m_Updating = false;

            // With no scoreboard m_oRows is empty, so ShowProfile never touches the null
            // scoreboard.
            ShowProfile();
        }

        private GroupRow CreateRow(ProfileScreenTypeGroup TheGroup, int RowIndex)
        {
            GroupRow oRow = new GroupRow();
            oRow.Group = TheGroup;

            oRow.chkEnabled = new CheckBox();
            oRow.chkEnabled.Text = TheGroup.Name;
            oRow.chkEnabled.AutoSize = true;
            // Each handler captures its own oRow, so the shared handlers know which row fired.
            oRow.chkEnabled.CheckedChanged += delegate (object sender, EventArgs e) { chkEnabled_CheckedChanged(oRow); };
            m_oTable.Controls.Add(oRow.chkEnabled, 0, RowIndex);

            oRow.cboScreenType = new ComboBox();
            oRow.cboScreenType.DropDownStyle = ComboBoxStyle.DropDownList;
            // Items keep the order of the group's ProfileScreenTypes, so a SelectedIndex maps to a
            // type by position in both directions: IndexOf in ShowProfile and indexing in
            // ApplyRow.
            foreach (ProfileScreenType oScreenType in TheGroup.ProfileScreenTypes)
            {
                oRow.cboScreenType.Items.Add(oScreenType.Name);
            }
            oRow.cboScreenType.SelectedIndexChanged += delegate (object sender, EventArgs e) { ScreenChangedByUser(oRow); };
            m_oTable.Controls.Add(oRow.cboScreenType, 1, RowIndex);

            oRow.chkCoordinates = new CheckBox();
            oRow.chkCoordinates.AutoSize = true;
            oRow.chkCoordinates.CheckedChanged += delegate (object sender, EventArgs e) { chkCoordinates_CheckedChanged(oRow); };
            m_oTable.Controls.Add(oRow.chkCoordinates, 2, RowIndex);

            oRow.nudBounds = new NumericUpDown[4];
            for (int i = 0; i < 4; i++)
            {
                NumericUpDown nudBound = new NumericUpDown();
                // Left and Top (i of 0 and 1) range from -100000 to 100000; Width and Height range
                // from 0 to 100000.
                nudBound.Minimum = i < 2 ? -100000 : 0;
                nudBound.Maximum = 100000;
                nudBound.Width = 60;
                nudBound.ValueChanged += delegate (object sender, EventArgs e) { ScreenChangedByUser(oRow); };
                oRow.nudBounds[i] = nudBound;
                m_oTable.Controls.Add(nudBound, 3 + i, RowIndex);
            }

            return oRow;
        }

        /// <summary>
        /// Shows the scoreboard's profile in the rows.
        /// </summary>
        private void ShowProfile()
        {
            m_Updating = true;

            foreach (GroupRow oRow in m_oRows)
            {
                // Each row takes its state from the scoreboard again, not from what the user
                // typed, so the rows show what the profile holds after the scoreboard has applied
                // it.
                ProfileScreen oProfileScreen = _m_oScoreboard.GetProfileScreen(oRow.Group);
                Rectangle oBounds = oProfileScreen.State.CurrentBounds;
                bool UsingCoordinates = oProfileScreen.State.FormStateMode == FormState.FormStateModeEnum.Coordinates;

                oRow.chkEnabled.Checked = oProfileScreen.Enabled;
                // IndexOf gives -1 for a type that is not in the group, and a SelectedIndex of -1
                // leaves nothing selected.
                oRow.cboScreenType.SelectedIndex = oRow.Group.ProfileScreenTypes.IndexOf(oProfileScreen.ScreenType);
                oRow.chkCoordinates.Checked = UsingCoordinates;
                // The bounds must lie inside the ranges set in CreateRow, because NumericUpDown
                // rejects values outside them.
                oRow.nudBounds[0].Value = oBounds.Left;
                oRow.nudBounds[1].Value = oBounds.Top;
                oRow.nudBounds[2].Value = oBounds.Width;
                oRow.nudBounds[3].Value = oBounds.Height;

                // The bound boxes can be edited only in coordinates mode; in interactive mode they
                // just show where the screen stands.
                foreach (NumericUpDown nudBound in oRow.nudBounds)
                {
                    nudBound.Enabled = UsingCoordinates;
                }
            }

            m_Updating = false;
        }

        /// <summary>
        /// Enabling or disabling asks ProfileScreenTypeGroupEnabledChanging first. The last
        /// enabled screen cannot be disabled, so that the scoreboard keeps a window to close it by.
        /// </summary>
        private void chkEnabled_CheckedChanged(GroupRow TheRow)
        {
            if (m_Updating)
            {
                return;
            }

            bool NewEnabled = TheRow.chkEnabled.Checked;
            bool Cancel = false;

            // For example, with two rows of which only this one was ticked: when the user unticks
            // it, no other row is checked, so the change is refused without asking the handlers.
            if (!NewEnabled && !m_oRows.Exists(Row => Row != TheRow && Row.chkEnabled.Checked))
            {
                Cancel = true;
            }
            else
            {
                ProfileScreenTypeGroupEnabledChanging?.Invoke(this, TheRow.Group, NewEnabled, ref Cancel);
            }

            if (Cancel)
            {
                // ShowProfile puts the tick back from the profile. m_Updating keeps this from
                // firing the handler again.
                ShowProfile();
                return;
            }

            // ApplyRow reads the tick, so the profile gets the new Enabled value.
            ApplyRow(TheRow);

            ProfileScreenChanged?.Invoke(this, new ProfileScreenChangedEventArgs(TheRow.Group, NewEnabled ? ProfileScreenChangeTypeEnum.Add : ProfileScreenChangeTypeEnum.Remove));
        }

        /// <summary>
        /// Choosing coordinates asks PositionUsingCoordinatesSelecting first, and starts from
        /// where the screen stands now.
        /// </summary>
        private void chkCoordinates_CheckedChanged(GroupRow TheRow)
        {
            if (m_Updating)
            {
                return;
            }

            // Only ticking Coordinates asks the handlers; unticking goes straight back to
            // interactive.
            if (TheRow.chkCoordinates.Checked)
            {
                PositionUsingCoordinatesSelectingEventArgs oArgs = new PositionUsingCoordinatesSelectingEventArgs(TheRow.Group);
                PositionUsingCoordinatesSelecting?.Invoke(this, oArgs);

                if (oArgs.Cancel)
                {
                    ShowProfile();
                    return;
                }
            }

            // When Coordinates has just been ticked, the state is still interactive, so ApplyRow
            // takes the bounds from the screen and not from the boxes.
            ScreenChangedByUser(TheRow);
        }

        private void ScreenChangedByUser(GroupRow TheRow)
        {
            if (m_Updating)
            {
                return;
            }

            ApplyRow(TheRow);

            ProfileScreenChanged?.Invoke(this, new ProfileScreenChangedEventArgs(TheRow.Group, ProfileScreenChangeTypeEnum.Edit));
        }

        /// <summary>
        /// Sets the row's group in the profile from the row, then shows the profile again (the
        /// screen may have moved or been opened).
        /// </summary>
        private void ApplyRow(GroupRow TheRow)
        {
            ProfileScreen oProfileScreen = _m_oScoreboard.GetProfileScreen(TheRow.Group);
            // Works on the result of Copy, not on the profile screen's own State, and hands it
            // over through ChangeProfileScreen.
            FormState oState = oProfileScreen.State.Copy();

            // An open screen gives its current place, so a window the user moved by hand keeps
            // where it stands.
            if (oProfileScreen.Form != null)
            {
                oState.UpdateFromForm(oProfileScreen.Form);
            }

            if (TheRow.chkCoordinates.Checked)
            {
                // The boxes count only when the screen was already in coordinates mode. For
                // example, a screen at (100, 50), 800 by 600, that is switched to coordinates
                // keeps those bounds, and they become its starting coordinates.
                if (oState.FormStateMode == FormState.FormStateModeEnum.Coordinates)
                {
                    oState.CurrentBounds = new Rectangle((int)TheRow.nudBounds[0].Value, (int)TheRow.nudBounds[1].Value, (int)TheRow.nudBounds[2].Value, (int)TheRow.nudBounds[3].Value);
                }

                oState.FormStateMode = FormState.FormStateModeEnum.Coordinates;
                // In coordinates mode the window is neither maximized nor full screen, so the
                // bounds apply exactly as given.
                oState.IsMaximized = false;
                oState.IsFullScreen = false;
            }
            else
            {
                // Unticking keeps the bounds as they are and only changes the mode.
                oState.FormStateMode = FormState.FormStateModeEnum.Interactive;
            }

            // The type is taken by its position in the list, which follows the order of
            // ProfileScreenTypes.
            _m_oScoreboard.ChangeProfileScreen(TheRow.Group, TheRow.chkEnabled.Checked, TheRow.Group.ProfileScreenTypes[TheRow.cboScreenType.SelectedIndex], oState);

            // Redraws every row, since the screen may have moved or been opened.
            ShowProfile();
        }

        private void m_oScoreboard_ProfileChanged(BaseNetworkScoreboard sender)
        {
            ShowProfile();
        }

        /// <summary>
        /// Opens the screen setup window, where the user moves and sizes the open screens; the
        /// rows show the new places when it closes.
        /// </summary>
        private void lnkScreenSetup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only one setup window exists at a time; a second click brings it to the front.
            if (m_oScreenSetupForm != null)
            {
                m_oScreenSetupForm.Activate();
                return;
            }

            m_oScreenSetupForm = new Form();
            m_oScreenSetupForm.Text = "Screen Setup";
            m_oScreenSetupForm.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            // TopMost keeps the window above the scoreboard screens the user is moving.
            m_oScreenSetupForm.TopMost = true;
            m_oScreenSetupForm.StartPosition = FormStartPosition.CenterScreen;
            m_oScreenSetupForm.ClientSize = new Size(320, 100);

            Label lblInstructions = new Label();
            lblInstructions.Text = "Move and size each scoreboard screen where you want it, then click Done.";
            lblInstructions.Bounds = new Rectangle(10, 10, 300, 40);

            Button btnDone = new Button();
            btnDone.Text = "Done";
            btnDone.Bounds = new Rectangle(120, 60, 80, 28);
            // Done only closes the window. Closing it from the title bar takes the same path,
            // through FormClosed.
            btnDone.Click += delegate (object ButtonSender, EventArgs ButtonArgs) { m_oScreenSetupForm.Close(); };

            m_oScreenSetupForm.Controls.Add(lblInstructions);
            m_oScreenSetupForm.Controls.Add(btnDone);
            m_oScreenSetupForm.FormClosed += m_oScreenSetupForm_FormClosed;

            // Show is not modal, so the screens can be moved while the window is open.
            m_oScreenSetupForm.Show();

            SizePositionWizardVisibleChanged?.Invoke(this, true);
        }

        private void m_oScreenSetupForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Cleared so that the next click creates a new window.
            m_oScreenSetupForm = null;

            if (_m_oScoreboard != null)
            {
                ShowProfile();
            }

            SizePositionWizardVisibleChanged?.Invoke(this, false);
        }

        /// <summary>
        /// Closing the setup window raises FormClosed, which clears the field and raises
        /// SizePositionWizardVisibleChanged with false. Setting Scoreboard to null unhooks
        /// ProfileChanged and removes the rows.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (m_oScreenSetupForm != null)
                {
                    m_oScreenSetupForm.Close();
                }

                Scoreboard = null;
            }

            base.Dispose(disposing);
        }
    }
}
