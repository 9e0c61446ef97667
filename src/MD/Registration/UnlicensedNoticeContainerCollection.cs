using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Registration
{
    /// <summary>
    /// The forms that carry the unregistered notice. While the program is not registered, every
    /// form added shows a notice strip in a band of its own along its bottom edge: the form's
    /// bottom padding, which its other contents keep out of. The strip and the band are taken off
    /// when the form is removed.
    /// </summary>
    public class UnlicensedNoticeContainerCollection
    {
        private RegMain m_oRegMain;
        private Dictionary<Form, Label> m_oNotices = new Dictionary<Form, Label>();

        internal UnlicensedNoticeContainerCollection(RegMain RegMain)
        {
            m_oRegMain = RegMain;
        }

        /// <summary>
        /// Adds TheForm; it shows the notice when the program is not registered.
        /// </summary>
        public void Add(Form TheForm)
        {
            if (m_oNotices.ContainsKey(TheForm) || m_oRegMain.Registered)
            {
                return;
            }

            var Notice = new Label();
            Notice.Name = "lblUnlicensedNotice";
            Notice.Text = "Unregistered copy - purchase at " + m_oRegMain.WebsiteURL;
            Notice.TextAlign = ContentAlignment.MiddleCenter;
            Notice.UseMnemonic = false;
            Notice.Font = new Font("Arial", 9F, FontStyle.Bold);
            Notice.BackColor = Color.Yellow;
            Notice.ForeColor = Color.Black;

            // The padding comes first: the strip is then anchored to the band below the display
            // rectangle.
            TheForm.Padding = new Padding(0, 0, 0, 20);
            var Client = TheForm.ClientSize;
            Notice.Bounds = new Rectangle(0, Client.Height - 20, Client.Width, 20);
            Notice.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            // The screens colour every label of theirs with their options; the notice keeps its own.
            Notice.ForeColorChanged += Notice_ForeColorChanged;

            TheForm.Controls.Add(Notice);
            Notice.BringToFront();

            m_oNotices.Add(TheForm, Notice);
        }

        private void Notice_ForeColorChanged(object sender, System.EventArgs e)
        {
            ((Label)sender).ForeColor = Color.Black;
        }

        /// <summary>
        /// Removes TheForm and takes its notice off.
        /// </summary>
        public void Remove(Form TheForm)
        {
            Label Notice;

            if (m_oNotices.TryGetValue(TheForm, out Notice))
            {
                m_oNotices.Remove(TheForm);
                TheForm.Controls.Remove(Notice);
                TheForm.Padding = Padding.Empty;
                Notice.Dispose();
            }
        }
    }
}
