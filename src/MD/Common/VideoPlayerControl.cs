using System;
using System.Drawing;
using System.Windows.Forms;
using MD.OptionsModular;

namespace MD.Common
{
    /// <summary>
    /// The control screen's video panel: a button for each queue of VideoPlayerOptions, which
    /// starts that queue through VideoPlayerController, and a "Configure videos" link that raises
    /// ConfigureClicked (the screen opens the Videos options there).
    /// </summary>
    public class VideoPlayerControl : UserControl
    {
        private VideoPlayer.ExternalController m_oVideoPlayerController;
        private VideoPlayerOption m_oVideoPlayerOptions;
        private Label lblVideos;
        private FlowLayoutPanel flpQueues;
        private LinkLabel lnkConfigure;

        /// <summary>
        /// Carries the control whose configure link was clicked.
        /// </summary>
        public delegate void ConfigureClickedEventHandler(VideoPlayerControl sender, EventArgs e);

        /// <summary>
        /// Raised when the configure link is clicked.
        /// </summary>
        public event ConfigureClickedEventHandler ConfigureClicked;

        /// <summary>
        /// Creates the panel with no queues.
        /// </summary>
        public VideoPlayerControl()
        {
            lblVideos = new Label();
            flpQueues = new FlowLayoutPanel();
            lnkConfigure = new LinkLabel();
            SuspendLayout();

            lblVideos.AutoSize = true;
            lblVideos.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            lblVideos.Location = new Point(0, 0);
            lblVideos.Name = "lblVideos";
            lblVideos.Text = "Videos";

            lnkConfigure.AutoSize = true;
            lnkConfigure.Name = "lnkConfigure";
            lnkConfigure.Text = "Configure videos";
            lnkConfigure.LinkClicked += lnkConfigure_LinkClicked;

            flpQueues.AutoScroll = true;
            flpQueues.Location = new Point(0, 18);
            flpQueues.Name = "flpQueues";

            Controls.Add(lblVideos);
            Controls.Add(lnkConfigure);
            Controls.Add(flpQueues);
            Size = new Size(296, 120);
            ResumeLayout(false);
            PerformLayout();
            LayOutConfigureLink();
        }

        /// <summary>
        /// The colour of the configure link while clicked.
        /// </summary>
        public Color ActiveLinkColor
        {
            get { return lnkConfigure.ActiveLinkColor; }
            set { lnkConfigure.ActiveLinkColor = value; }
        }

        /// <summary>
        /// The colour of the configure link.
        /// </summary>
        public Color LinkColor
        {
            get { return lnkConfigure.LinkColor; }
            set { lnkConfigure.LinkColor = value; }
        }

        /// <summary>
        /// The video player the queue buttons start queues on.
        /// </summary>
        public VideoPlayer.ExternalController VideoPlayerController
        {
            get { return m_oVideoPlayerController; }
            set { m_oVideoPlayerController = value; }
        }

        /// <summary>
        /// The options holding the queues; setting them shows their queues.
        /// </summary>
        public VideoPlayerOption VideoPlayerOptions
        {
            get { return m_oVideoPlayerOptions; }
            set
            {
                m_oVideoPlayerOptions = value;
                UpdateVideoQueues();
            }
        }

        /// <summary>
        /// Makes the buttons anew from the queues of VideoPlayerOptions (after the options change).
        /// </summary>
        public void UpdateVideoQueues()
        {
            flpQueues.SuspendLayout();
            while (flpQueues.Controls.Count > 0)
            {
                flpQueues.Controls[0].Dispose();
            }

            if (m_oVideoPlayerOptions != null)
            {
                int QueueNumber = 0;
                foreach (VideoPlayerOptionVideoQueue oQueue in m_oVideoPlayerOptions.VideoQueues)
                {
                    QueueNumber++;
                    Button oButton = new Button();
                    oButton.AutoSize = true;
                    oButton.Text = oQueue.Name.Value.Length > 0 ? oQueue.Name.Value : "Video " + QueueNumber;
                    oButton.Tag = oQueue;
                    oButton.UseVisualStyleBackColor = true;
                    oButton.Click += QueueButton_Click;
                    flpQueues.Controls.Add(oButton);
                }
            }

            flpQueues.ResumeLayout();
        }

        private void QueueButton_Click(object sender, EventArgs e)
        {
            if (m_oVideoPlayerController == null)
            {
                return;
            }

            m_oVideoPlayerController.TriggerQueue((VideoPlayerOptionVideoQueue)((Button)sender).Tag);
        }

        private void lnkConfigure_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ConfigureClicked?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The link and the buttons are placed from the control's own size, which the form's
        /// scaling has already scaled, so that scaling leaves them alone.
        /// </summary>
        protected override bool ScaleChildren => false;

        /// <summary>
        /// Keeps the link at the top right and the buttons below the title.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            LayOutConfigureLink();
        }

        private void LayOutConfigureLink()
        {
            if (lnkConfigure == null)
            {
                return;
            }

            lnkConfigure.Location = new Point(Math.Max(0, ClientSize.Width - lnkConfigure.PreferredWidth), 0);
            flpQueues.Size = new Size(ClientSize.Width, Math.Max(0, ClientSize.Height - flpQueues.Top));
        }
    }
}
