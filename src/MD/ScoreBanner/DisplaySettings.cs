/*
 * Shows a ScoreBannerOption's field order as two reorderable lists and its four display switches
 * as check boxes, and writes each change straight back into the options. The
 * ScoreBannerSettingsControl base calls LoadFromOptions to fill the control. The lists are filled
 * from Config in the order SortByIndex gives for Options, and the Move buttons then rewrite every
 * listed field's position. All the check boxes share one handler that copies their four states
 * into Options, and m_Loading keeps that handler quiet while LoadFromOptions sets them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MD.ScoreBanner
{
    /// <summary>
    /// Edits the score banner's layout in a ScoreBannerOption: the order of a team's fields and
    /// of the banner's fields (moved up and down in two lists; positions are written from 1),
    /// whether the title and the timeouts are shown, whether the teams are mirrored, and whether
    /// the banner stays on top. The lists come from Config; nothing is shown until both Options
    /// and Config are set.
    /// </summary>
    public class DisplaySettings : ScoreBannerSettingsControl
    {
        /// <summary>
        /// True only while LoadFromOptions sets the check boxes. Without it, checking the first box
        /// would fire CheckBox_CheckedChanged and copy the old states of the three boxes not yet
        /// loaded into Options.
        /// </summary>
        private bool m_Loading;

        private readonly ListBox m_oTeamFields;
        private readonly ListBox m_oMainFields;
        private readonly CheckBox m_oShowTitle;
        private readonly CheckBox m_oShowTimeouts;
        private readonly CheckBox m_oMirror;
        private readonly CheckBox m_oAlwaysOnTop;

        /// <summary>
        /// Builds the control's lists, buttons and check boxes.
        /// </summary>
        public DisplaySettings()
        {
            m_oTeamFields = new ListBox { Name = "lstTeamFields", Location = new Point(8, 24), Size = new Size(180, 100), IntegralHeight = false };
            m_oMainFields = new ListBox { Name = "lstMainFields", Location = new Point(8, 24), Size = new Size(180, 150), IntegralHeight = false };

            GroupBox oTeamGroup = new GroupBox { Text = "Team Display Order", Location = new Point(0, 0), Size = new Size(280, 135) };
            oTeamGroup.Controls.Add(m_oTeamFields);
            oTeamGroup.Controls.Add(NewMoveButton("btnTeamUp", "Move Up", 24, m_oTeamFields, -1));
            oTeamGroup.Controls.Add(NewMoveButton("btnTeamDown", "Move Down", 56, m_oTeamFields, 1));

            GroupBox oMainGroup = new GroupBox { Text = "Banner Display Order", Location = new Point(290, 0), Size = new Size(280, 185) };
            oMainGroup.Controls.Add(m_oMainFields);
            oMainGroup.Controls.Add(NewMoveButton("btnMainUp", "Move Up", 24, m_oMainFields, -1));
            oMainGroup.Controls.Add(NewMoveButton("btnMainDown", "Move Down", 56, m_oMainFields, 1));

            m_oShowTitle = NewCheckBox("chkShowTitle", "Show title", 145);
            m_oShowTimeouts = NewCheckBox("chkShowTimeouts", "Show timeouts", 168);
            m_oMirror = NewCheckBox("chkMirrorTeamDisplayOrder", "Mirror team display order", 191);
            m_oAlwaysOnTop = NewCheckBox("chkAlwaysOnTop", "Always on top", 214);

            Controls.Add(oTeamGroup);
            Controls.Add(oMainGroup);
            Controls.AddRange(new Control[] { m_oShowTitle, m_oShowTimeouts, m_oMirror, m_oAlwaysOnTop });
            Size = new Size(628, 266);
        }

        private Button NewMoveButton(string Name, string Text, int Top, ListBox TheList, int Direction)
        {
            Button oButton = new Button { Name = Name, Text = Text, Location = new Point(196, Top), Size = new Size(76, 25) };
            // The lambda captures TheList and Direction, so one MoveSelected serves all four
            // buttons.
            oButton.Click += (sender, e) => MoveSelected(TheList, Direction);
            return oButton;
        }

        private CheckBox NewCheckBox(string Name, string Text, int Top)
        {
            CheckBox oCheckBox = new CheckBox { Name = Name, Text = Text, Location = new Point(8, Top), AutoSize = true };
            oCheckBox.CheckedChanged += CheckBox_CheckedChanged;
            return oCheckBox;
        }

        protected override void LoadFromOptions()
        {
            m_Loading = true;

            m_oTeamFields.Items.Clear();
            m_oMainFields.Items.Clear();
            // Stays disabled, with both lists empty, unless both Options and Config are set; the
            // check boxes then keep whatever state they had.
            Enabled = Options != null && Config != null;

            if (Enabled)
            {
                FillList(m_oTeamFields, Config.TeamFields);
                FillList(m_oMainFields, Config.MainFields);
                m_oShowTitle.Checked = Options.ShownFieldsTitle.Value;
                m_oShowTimeouts.Checked = Options.ShownFieldsTimeouts.Value;
                m_oMirror.Checked = Options.MirrorTeamDisplayOrder.Value;
                m_oAlwaysOnTop.Checked = Options.AlwaysOnTop.Value;
            }

            m_Loading = false;
        }

        private void FillList(ListBox TheList, IList<ScoreBannerConfig.Field> TheFields)
        {
            // The items are the Field objects themselves, shown by their Name, and MoveSelected
            // casts them back to reach each field's position option.
            TheList.DisplayMember = "Name";
            foreach (ScoreBannerConfig.Field oField in ScoreBannerConfig.SortByIndex(TheFields, Options))
            {
                TheList.Items.Add(oField);
            }
        }

        /// <summary>
        /// Moves the selected field one place up (Direction -1) or down (1) and writes every
        /// field's position in the list to the options.
        /// </summary>
        private void MoveSelected(ListBox TheList, int Direction)
        {
            int Index = TheList.SelectedIndex;
            int NewIndex = Index + Direction;

            // Does nothing with no selection, when the first item is moved up or when the last
            // item is moved down. Index is -1 whenever the lists are empty because Options or
            // Config is missing, so nothing is written then.
            if (Index < 0 || NewIndex < 0 || NewIndex >= TheList.Items.Count)
            {
                return;
            }

            object oItem = TheList.Items[Index];
            TheList.Items.RemoveAt(Index);
            TheList.Items.Insert(NewIndex, oItem);
            // Reselecting the moved item lets repeated clicks keep moving the same field.
            TheList.SelectedIndex = NewIndex;

            // Every field's position is rewritten, not just the two that swapped, so the positions
            // always run 1..n afterwards. Example: with A, B, C and B selected, Direction -1 gives
            // NewIndex 0 and the list B, A, C, so B gets 1, A gets 2 and C gets 3.
            for (int i = 0; i < TheList.Items.Count; i++)
            {
                ((ScoreBannerConfig.Field)TheList.Items[i]).IndexOption(Options).Value = i + 1;
            }
        }

        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (m_Loading || Options == null)
            {
                return;
            }

            // All four options are written whichever box changed, so the handler never needs to
            // look at its sender.
            Options.ShownFieldsTitle.Value = m_oShowTitle.Checked;
            Options.ShownFieldsTimeouts.Value = m_oShowTimeouts.Checked;
            Options.MirrorTeamDisplayOrder.Value = m_oMirror.Checked;
            Options.AlwaysOnTop.Value = m_oAlwaysOnTop.Checked;
        }
    }
}
