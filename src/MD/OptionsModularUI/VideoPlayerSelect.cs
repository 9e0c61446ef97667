/*
 * Edits a VideoPlayerOption's list of video queues in place, with the queue list on top and the
 * selected queue's fields below. LoadQueues rebuilds the list and picks a row. LoadSelectedQueue
 * fills the field controls from the queue at that row and enables them only when there is one.
 * Both run again after every add or remove. Each control's change handler writes its value
 * straight into the selected queue. While the code itself fills controls, m_Loading is set so
 * those handlers skip the changes instead of writing back or reloading.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// The options screen's editor of the video queues: add and remove queues, and for the queue
    /// selected its name, trigger key, how many videos to play, their order, where to start, and
    /// its videos (add files, remove). Every change is written straight into Options.
    /// </summary>
    public class VideoPlayerSelect : UserControl
    {
        private VideoPlayerOption m_oOptions;
        private string m_sProgramName;
        /// <summary>
        /// True only while code fills the lists or fields. Change handlers check it, so loading
        /// never writes into the options or triggers a nested reload.
        /// </summary>
        private bool m_Loading;

        private Label lblQueues;
        private ListBox lstQueues;
        private Button btnAddQueue;
        private Button btnRemoveQueue;
        private Label lblName;
        private TextBox txtName;
        private Label lblTriggerKey;
        private TextBox txtTriggerKey;
        private Button btnClearTriggerKey;
        private Label lblNumberToPlay;
        private ComboBox cboNumberToPlay;
        private Label lblPlayOrder;
        private ComboBox cboPlayOrder;
        private Label lblWhereToStart;
        private ComboBox cboWhereToStart;
        private Label lblVideos;
        private ListBox lstVideos;
        private Button btnAddVideos;
        private Button btnRemoveVideo;

        /// <summary>
        /// Creates the editor with no options.
        /// </summary>
        public VideoPlayerSelect()
        {
            SuspendLayout();

            lblQueues = AddLabel("Video queues:", 0, 0);
            lstQueues = new ListBox();
            lstQueues.IntegralHeight = false;
            lstQueues.SetBounds(0, 18, 200, 82);
            lstQueues.SelectedIndexChanged += lstQueues_SelectedIndexChanged;
            Controls.Add(lstQueues);
            btnAddQueue = AddButton("Add Queue", 208, 18, btnAddQueue_Click);
            btnRemoveQueue = AddButton("Remove Queue", 208, 46, btnRemoveQueue_Click);

            lblName = AddLabel("Name:", 0, 109);
            txtName = new TextBox();
            txtName.SetBounds(90, 106, 218, 20);
            txtName.TextChanged += txtName_TextChanged;
            Controls.Add(txtName);

            lblTriggerKey = AddLabel("Trigger key:", 0, 135);
            txtTriggerKey = new TextBox();
            // The box is read-only so typing never edits its text; only the KeyDown handler sets
            // it. The window back colour keeps it looking editable.
            txtTriggerKey.ReadOnly = true;
            txtTriggerKey.BackColor = SystemColors.Window;
            txtTriggerKey.SetBounds(90, 132, 140, 20);
            txtTriggerKey.PreviewKeyDown += txtTriggerKey_PreviewKeyDown;
            txtTriggerKey.KeyDown += txtTriggerKey_KeyDown;
            Controls.Add(txtTriggerKey);
            btnClearTriggerKey = AddButton("Clear", 236, 131, btnClearTriggerKey_Click);
            btnClearTriggerKey.Width = 72;

            lblNumberToPlay = AddLabel("Play:", 0, 161);
            // Item order matters: each box's index is cast to and from the queue's matching enum,
            // so item 0 stands for enum value 0.
            cboNumberToPlay = AddComboBox(158, cboNumberToPlay_SelectedIndexChanged, "One video", "All videos in queue once");
            lblPlayOrder = AddLabel("Order:", 0, 187);
            cboPlayOrder = AddComboBox(184, cboPlayOrder_SelectedIndexChanged, "In order", "Random");
            lblWhereToStart = AddLabel("Start at:", 0, 213);
            cboWhereToStart = AddComboBox(210, cboWhereToStart_SelectedIndexChanged, "First video", "Next video");

            lblVideos = AddLabel("Videos:", 0, 238);
            lstVideos = new ListBox();
            lstVideos.IntegralHeight = false;
            lstVideos.HorizontalScrollbar = true;
            lstVideos.SetBounds(0, 256, 200, 110);
            Controls.Add(lstVideos);
            btnAddVideos = AddButton("Add Videos...", 208, 256, btnAddVideos_Click);
            btnRemoveVideo = AddButton("Remove Video", 208, 284, btnRemoveVideo_Click);

            Size = new Size(314, 369);
            ResumeLayout(false);
            PerformLayout();

            // With no options yet, the list is empty, so every field and Add Queue start disabled.
            LoadQueues(-1);
        }

        /// <summary>
        /// The options edited; setting them (again) shows their queues anew.
        /// </summary>
        public VideoPlayerOption Options
        {
            get { return m_oOptions; }
            set
            {
                m_oOptions = value;
                // Selects the first queue, or nothing when the options are null or hold no queues.
                LoadQueues(0);
            }
        }

        /// <summary>
        /// The caption of the editor's messages.
        /// </summary>
        public string ProgramName
        {
            get { return m_sProgramName; }
            set { m_sProgramName = value; }
        }

        /// <summary>
        /// The queue selected, or null.
        /// </summary>
        private VideoPlayerOptionVideoQueue SelectedQueue
        {
            get
            {
                // Null when there are no options, when no row is selected, or when the selected
                // row has no queue at that index in the options.
                if (m_oOptions == null || lstQueues.SelectedIndex < 0 || lstQueues.SelectedIndex >= m_oOptions.VideoQueues.Count)
                {
                    return null;
                }

                return m_oOptions.VideoQueues[lstQueues.SelectedIndex];
            }
        }

        /// <summary>
        /// Lists the queues and selects the one at SelectIndex (the last one if beyond).
        /// </summary>
        private void LoadQueues(int SelectIndex)
        {
            // m_Loading covers only the clearing and refilling. The later direct call to
            // LoadSelectedQueue fills the fields even when setting SelectedIndex raises no change,
            // as when the list stays empty.
            m_Loading = true;
            lstQueues.Items.Clear();
            if (m_oOptions != null)
            {
                for (int Index = 0; Index < m_oOptions.VideoQueues.Count; Index++)
                {
                    lstQueues.Items.Add(GetQueueText(Index));
                }
            }

            m_Loading = false;
            // Example: with 3 queues and SelectIndex 5, row 2 (the last) is picked. With 0 queues,
            // Min gives -1 and nothing is selected.
            lstQueues.SelectedIndex = Math.Min(SelectIndex, lstQueues.Items.Count - 1);
            // The click handler uses m_oOptions without checking it, so Add Queue is enabled only
            // when options exist.
            btnAddQueue.Enabled = m_oOptions != null;
            LoadSelectedQueue();
        }

        private string GetQueueText(int Index)
        {
            string sName = m_oOptions.VideoQueues[Index].Name.Value;
            // An empty name shows as "Video " plus the 1-based position, so a nameless queue at
            // index 0 lists as "Video 1".
            return sName.Length > 0 ? sName : "Video " + (Index + 1);
        }

        /// <summary>
        /// Shows the settings and videos of the queue selected (empty and disabled for none).
        /// </summary>
        private void LoadSelectedQueue()
        {
            VideoPlayerOptionVideoQueue oQueue = SelectedQueue;
            bool HasQueue = oQueue != null;

            // Setting Text and SelectedIndex below raises change events. With m_Loading set, those
            // handlers return without writing the shown values back into the queue.
            m_Loading = true;
            txtName.Text = HasQueue ? oQueue.Name.Value : "";
            txtTriggerKey.Text = HasQueue ? GetKeyText(oQueue.TriggerKey.Value) : "";
            // -1 clears each combo box when no queue is selected. Otherwise the enum value is the
            // item index.
            cboNumberToPlay.SelectedIndex = HasQueue ? (int)oQueue.NumberOfVideosToPlay.Value : -1;
            cboPlayOrder.SelectedIndex = HasQueue ? (int)oQueue.PlayOrder.Value : -1;
            cboWhereToStart.SelectedIndex = HasQueue ? (int)oQueue.WhereToStart.Value : -1;
            lstVideos.Items.Clear();
            if (HasQueue)
            {
                foreach (VideoPlayerOptionVideo oVideo in oQueue.Videos)
                {
                    lstVideos.Items.Add(oVideo.VideoFile.Value);
                }
            }

            m_Loading = false;

            // Runs after m_Loading is cleared. A queue present enables every field; none disables
            // them all, including Remove Queue.
            foreach (Control oControl in new Control[] { btnRemoveQueue, txtName, txtTriggerKey, btnClearTriggerKey, cboNumberToPlay, cboPlayOrder, cboWhereToStart, lstVideos, btnAddVideos, btnRemoveVideo })
            {
                oControl.Enabled = HasQueue;
            }
        }

        private static string GetKeyText(Keys TheKey)
        {
            // Keys.ToString gives the enum name, for example "F5". Keys.None shows as "(none)".
            return TheKey == Keys.None ? "(none)" : TheKey.ToString();
        }

        private void lstQueues_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips selection changes raised while LoadQueues rebuilds the list.
            if (!m_Loading)
            {
                LoadSelectedQueue();
            }
        }

        private void btnAddQueue_Click(object sender, EventArgs e)
        {
            m_oOptions.VideoQueues.Add(new VideoPlayerOptionVideoQueue());
            LoadQueues(m_oOptions.VideoQueues.Count - 1);
            // Focus moves to the name box so the new queue can be named at once. Until then it
            // lists as "Video n".
            txtName.Focus();
        }

        private void btnRemoveQueue_Click(object sender, EventArgs e)
        {
            // The index is read before the dialog, because the removal and the reselection below
            // both use it.
            int Index = lstQueues.SelectedIndex;
            if (SelectedQueue == null)
            {
                return;
            }

            // GetQueueText gives the text shown in the list, including the "Video n" fallback for
            // a nameless queue.
            if (MessageBox.Show(this, "Remove the video queue \"" + GetQueueText(Index) + "\"?", m_sProgramName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            m_oOptions.VideoQueues.RemoveAt(Index);
            // Reselects the same position, which now holds the following queue. If the last queue
            // was removed, Math.Min in LoadQueues picks the new last row: removing index 2 of 3
            // selects index 1.
            LoadQueues(Index);
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            VideoPlayerOptionVideoQueue oQueue = SelectedQueue;
            if (m_Loading || oQueue == null)
            {
                return;
            }

            oQueue.Name.Value = txtName.Text;
            // Replacing the list item can raise SelectedIndexChanged. The flag stops that from
            // reloading the fields while the user is typing the name.
            m_Loading = true;
            lstQueues.Items[lstQueues.SelectedIndex] = GetQueueText(lstQueues.SelectedIndex);
            m_Loading = false;
        }

        /// <summary>
        /// Lets the trigger key box receive arrow keys, Tab and the like as keys to choose.
        /// </summary>
        private void txtTriggerKey_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            e.IsInputKey = true;
        }

        /// <summary>
        /// The key pressed becomes the queue's trigger key, unless the screens keep it for
        /// themselves or another option already uses it.
        /// </summary>
        private void txtTriggerKey_KeyDown(object sender, KeyEventArgs e)
        {
            VideoPlayerOptionVideoQueue oQueue = SelectedQueue;
            // The key is always marked handled and its key press suppressed, even when it is
            // rejected, so it never turns into a character.
            e.Handled = true;
            e.SuppressKeyPress = true;
            if (oQueue == null)
            {
                return;
            }

            // KeyCode carries the key without modifier flags, so Ctrl+F5 is stored as F5.
            Keys NewKey = e.KeyCode;
            // A rejected key leaves both the trigger key and the box's text unchanged.
            if (oQueue.TriggerKey.IsKeyDisallowed(NewKey))
            {
                MessageBox.Show(this, "The key " + GetKeyText(NewKey) + " cannot be used as a trigger key.", m_sProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // A non-null result stops the change with a message, keeping the previous key.
            if (oQueue.TriggerKey.GetKeyOptionUsingKeyExcludingSelf(NewKey) != null)
            {
                MessageBox.Show(this, "The key " + GetKeyText(NewKey) + " is already used by another action.", m_sProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            oQueue.TriggerKey.Value = NewKey;
            txtTriggerKey.Text = GetKeyText(NewKey);
        }

        private void btnClearTriggerKey_Click(object sender, EventArgs e)
        {
            VideoPlayerOptionVideoQueue oQueue = SelectedQueue;
            if (oQueue == null)
            {
                return;
            }

            // Keys.None stands for no trigger key and shows as "(none)".
            oQueue.TriggerKey.Value = Keys.None;
            txtTriggerKey.Text = GetKeyText(Keys.None);
        }

        private void cboNumberToPlay_SelectedIndexChanged(object sender, EventArgs e)
        {
            VideoPlayerOptionVideoQueue oQueue = SelectedQueue;
            // Index -1, set by LoadSelectedQueue when no queue is selected, is ignored. Otherwise
            // the index is cast to the enum, so item 1, "All videos in queue once", stores enum
            // value 1.
            if (!m_Loading && oQueue != null && cboNumberToPlay.SelectedIndex >= 0)
            {
                oQueue.NumberOfVideosToPlay.Value = (VideoPlayerOptionVideoQueue.NumberOfVideosToPlayEnum)cboNumberToPlay.SelectedIndex;
            }
        }

        private void cboPlayOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            VideoPlayerOptionVideoQueue oQueue = SelectedQueue;
            // Same rule as the number-to-play box: "In order" is index 0 and "Random" is index 1
            // of PlayOrderEnum.
            if (!m_Loading && oQueue != null && cboPlayOrder.SelectedIndex >= 0)
            {
                oQueue.PlayOrder.Value = (VideoPlayerOptionVideoQueue.PlayOrderEnum)cboPlayOrder.SelectedIndex;
            }
        }

        private void cboWhereToStart_SelectedIndexChanged(object sender, EventArgs e)
        {
            VideoPlayerOptionVideoQueue oQueue = SelectedQueue;
            // Same rule again: "First video" is index 0 and "Next video" is index 1 of
            // WhereToStartEnum.
            if (!m_Loading && oQueue != null && cboWhereToStart.SelectedIndex >= 0)
            {
                oQueue.WhereToStart.Value = (VideoPlayerOptionVideoQueue.WhereToStartEnum)cboWhereToStart.SelectedIndex;
            }
        }

        /// <summary>
        /// Adds the files chosen to the end of the selected queue.
        /// </summary>
        private void btnAddVideos_Click(object sender, EventArgs e)
        {
            VideoPlayerOptionVideoQueue oQueue = SelectedQueue;
            if (oQueue == null)
            {
                return;
            }

            using (OpenFileDialog oDialog = new OpenFileDialog())
            {
                oDialog.Title = "Add Videos";
                // The first filter entry lists the video extensions; the second allows any file.
                oDialog.Filter = "Video files|*.wmv;*.avi;*.mpg;*.mpeg;*.mp4;*.m4v;*.mov;*.asf|All files|*.*";
                oDialog.Multiselect = true;
                if (oDialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                foreach (string sFileName in oDialog.FileNames)
                {
                    VideoPlayerOptionVideo oVideo = new VideoPlayerOptionVideo();
                    // Each chosen path is stored as an absolute path via GetFullPath. The files
                    // are added in the dialog's order, and there is no check against files already
                    // in the queue.
                    oVideo.VideoFile.Value = Path.GetFullPath(sFileName);
                    oQueue.Videos.Add(oVideo);
                }
            }

            // Reloads all fields so the new videos show. Cancelling the dialog returns before this
            // point, leaving the queue unchanged.
            LoadSelectedQueue();
        }

        private void btnRemoveVideo_Click(object sender, EventArgs e)
        {
            VideoPlayerOptionVideoQueue oQueue = SelectedQueue;
            // Index -1 means no video is selected, so nothing is removed.
            int Index = lstVideos.SelectedIndex;
            if (oQueue == null || Index < 0)
            {
                return;
            }

            oQueue.Videos.RemoveAt(Index);
            LoadSelectedQueue();
            // LoadSelectedQueue clears the list's selection, so the same position is selected
            // again, or the new last row. Removing index 4 of 5 selects 3; removing the only video
            // leaves -1.
            lstVideos.SelectedIndex = Math.Min(Index, lstVideos.Items.Count - 1);
        }

        private Label AddLabel(string Text, int Left, int Top)
        {
            Label oLabel = new Label();
            oLabel.AutoSize = true;
            oLabel.Location = new Point(Left, Top);
            oLabel.Text = Text;
            Controls.Add(oLabel);
            return oLabel;
        }

        /// <summary>
        /// Every button is 100 by 23 at the given position. Callers change Width afterwards where
        /// needed, as for Clear.
        /// </summary>
        private Button AddButton(string Text, int Left, int Top, EventHandler ClickHandler)
        {
            Button oButton = new Button();
            oButton.SetBounds(Left, Top, 100, 23);
            oButton.Text = Text;
            oButton.UseVisualStyleBackColor = true;
            oButton.Click += ClickHandler;
            Controls.Add(oButton);
            return oButton;
        }

        private ComboBox AddComboBox(int Top, EventHandler SelectedIndexChangedHandler, params string[] Items)
        {
            ComboBox oComboBox = new ComboBox();
            // DropDownList stops free text, so SelectedIndex is always one of the given items or
            // -1. Every box sits at left 90 with width 218, beside its label.
            oComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            oComboBox.SetBounds(90, Top, 218, 21);
            oComboBox.Items.AddRange(Items);
            oComboBox.SelectedIndexChanged += SelectedIndexChangedHandler;
            Controls.Add(oComboBox);
            return oComboBox;
        }
    }
}
