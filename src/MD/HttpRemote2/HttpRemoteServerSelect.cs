/*
 * A settings panel that mirrors one HttpRemoteServerOption. LoadFromOptions copies the option
 * values into the controls, and the change handlers copy them back and raise OptionsEdited.
 * Turning the remote on or off first raises RunningChanging, whose handler may veto the change; in
 * that case the check box is put back. While code fills the controls, the m_Loading flag stops
 * those changes from being written back as user edits. LocalEndPoint and ErrorMessage change only
 * what the address label and box show.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace MD.HttpRemote2
{
    /// <summary>
    /// The options screen's web remote settings: whether the remote runs, its port (found
    /// automatically from a preferred port, or fixed), the user name and password, and the
    /// address to open on a phone. Edits are written to Options at once; its
    /// HttpRemoteServerSelectManager puts them to use.
    /// </summary>
    public class HttpRemoteServerSelect : UserControl
    {
        /// <summary>
        /// Asks whether the user may switch the remote on or off; Cancel keeps it as it was.
        /// </summary>
        internal delegate void RunningChangingEventHandler(HttpRemoteServerSelect sender, bool NewRunning, ref bool Cancel);

        /// <summary>
        /// Reports that the user changed Options.
        /// </summary>
        internal delegate void OptionsEditedEventHandler(HttpRemoteServerSelect sender);

        /// <summary>
        /// RunningChanging is raised before the options change, and OptionsEdited after the options
        /// have been written.
        /// </summary>
        internal event RunningChangingEventHandler RunningChanging;
        internal event OptionsEditedEventHandler OptionsEdited;

        /// <summary>
        /// Null until Options is set. The constructor therefore loads with no options, and the
        /// panel starts disabled.
        /// </summary>
        private HttpRemoteServerOption m_oOptions;
        private IPEndPoint m_oLocalEndPoint;
        private string m_sErrorMessage = "";
        /// <summary>
        /// True while code sets control values. Every change handler returns early while it is set.
        /// </summary>
        private bool m_Loading;

        internal CheckBox chkRunning;
        internal TextBox txtAddress;
        internal Label lblAddress;
        internal RadioButton rdoPortAuto;
        internal NumericUpDown nudPortAutoPreferred;
        internal RadioButton rdoPortFixed;
        internal NumericUpDown nudPort;
        internal TextBox txtUsername;
        internal TextBox txtPassword;

        /// <summary>
        /// Builds the controls by hand. The LoadFromOptions call at the end runs with no options
        /// yet and shows the not-running text.
        /// </summary>
        public HttpRemoteServerSelect()
        {
            Size = new Size(351, 462);

            chkRunning = new CheckBox();
            chkRunning.Text = "Run the web remote";
            chkRunning.Location = new Point(8, 8);
            chkRunning.AutoSize = true;
            chkRunning.CheckedChanged += chkRunning_CheckedChanged;

            lblAddress = new Label();
            lblAddress.Location = new Point(8, 38);
            lblAddress.Size = new Size(335, 44);

            txtAddress = new TextBox();
            txtAddress.Location = new Point(8, 84);
            txtAddress.Size = new Size(335, 20);
            txtAddress.ReadOnly = true;

            var grpPort = new GroupBox();
            grpPort.Text = "Port";
            grpPort.Location = new Point(8, 118);
            grpPort.Size = new Size(335, 100);

            rdoPortAuto = new RadioButton();
            rdoPortAuto.Text = "Find a free port, starting from:";
            rdoPortAuto.Location = new Point(10, 22);
            rdoPortAuto.Size = new Size(220, 22);
            // Only rdoPortAuto's CheckedChanged is hooked. Both radio buttons sit in grpPort, so
            // checking either one flips rdoPortAuto as well, and this one handler sees every
            // switch.
            rdoPortAuto.CheckedChanged += Port_Changed;

            nudPortAutoPreferred = NewPortBox(new Point(236, 22));

            rdoPortFixed = new RadioButton();
            rdoPortFixed.Text = "Use this port:";
            rdoPortFixed.Location = new Point(10, 58);
            rdoPortFixed.Size = new Size(220, 22);

            nudPort = NewPortBox(new Point(236, 58));

            grpPort.Controls.AddRange(new Control[] { rdoPortAuto, nudPortAutoPreferred, rdoPortFixed, nudPort });

            var grpLogin = new GroupBox();
            grpLogin.Text = "Log in";
            grpLogin.Location = new Point(8, 230);
            grpLogin.Size = new Size(335, 130);

            var lblUsername = new Label();
            lblUsername.Text = "User name:";
            lblUsername.Location = new Point(10, 26);
            lblUsername.Size = new Size(90, 20);

            txtUsername = new TextBox();
            txtUsername.Location = new Point(104, 22);
            txtUsername.Size = new Size(220, 20);
            txtUsername.TextChanged += Login_Changed;

            var lblPassword = new Label();
            lblPassword.Text = "Password:";
            lblPassword.Location = new Point(10, 58);
            lblPassword.Size = new Size(90, 20);

            txtPassword = new TextBox();
            txtPassword.Location = new Point(104, 54);
            txtPassword.Size = new Size(220, 20);
            // Masks the typed password on screen.
            txtPassword.UseSystemPasswordChar = true;
            txtPassword.TextChanged += Login_Changed;

            var lblLoginNote = new Label();
            lblLoginNote.Text = "With no user name, anyone on the network can use the remote.";
            lblLoginNote.Location = new Point(10, 86);
            lblLoginNote.Size = new Size(315, 34);

            grpLogin.Controls.AddRange(new Control[] { lblUsername, txtUsername, lblPassword, txtPassword, lblLoginNote });

            Controls.AddRange(new Control[] { chkRunning, lblAddress, txtAddress, grpPort, grpLogin });

            LoadFromOptions();
        }

        /// <summary>
        /// Both port boxes share the range 1 to IPEndPoint.MaxPort (65535) and the same
        /// ValueChanged handler, so a change in either is written back.
        /// </summary>
        private NumericUpDown NewPortBox(Point TheLocation)
        {
            var nudPortBox = new NumericUpDown();
            nudPortBox.Minimum = 1;
            nudPortBox.Maximum = IPEndPoint.MaxPort;
            nudPortBox.Location = TheLocation;
            nudPortBox.Size = new Size(88, 20);
            nudPortBox.ValueChanged += Port_Changed;
            return nudPortBox;
        }

        /// <summary>
        /// The options shown and edited; null shows nothing and disables the control.
        /// </summary>
        public HttpRemoteServerOption Options
        {
            get { return m_oOptions; }

            // Replacing the options reloads every control from the new object, or disables the
            // panel for null.
            set
            {
                m_oOptions = value;
                LoadFromOptions();
            }
        }

        /// <summary>
        /// The address the running remote is opened at, or null while it is not running.
        /// </summary>
        public IPEndPoint LocalEndPoint
        {
            get { return m_oLocalEndPoint; }

            set
            {
                m_oLocalEndPoint = value;
                ShowAddress();
            }
        }

        /// <summary>
        /// Why the remote is not running although it should, or empty.
        /// </summary>
        internal string ErrorMessage
        {
            get { return m_sErrorMessage; }

            set
            {
                // Null is stored as "", so ShowAddress can compare with "" and needs no null
                // check.
                m_sErrorMessage = value ?? "";
                ShowAddress();
            }
        }

        private void ShowAddress()
        {
            if (m_oLocalEndPoint != null)
            {
                lblAddress.Text = "Open this address in a browser on a phone or computer on the same network:";
                txtAddress.Text = "http://" + m_oLocalEndPoint.Address + ":" + m_oLocalEndPoint.Port + "/";
                txtAddress.Visible = true;
            }

            else
            {
                // With no end point, the label shows the error text, or the default text when
                // there is none, and the address box is emptied and hidden.
                lblAddress.Text = (m_sErrorMessage != "") ? m_sErrorMessage : "The web remote is not running.";
                txtAddress.Text = "";
                txtAddress.Visible = false;
            }
        }

        private void LoadFromOptions()
        {
            // Reset in finally, so a throwing setter cannot leave the flag on; a stuck flag would
            // silently drop every later edit.
            m_Loading = true;
            try
            {
                // With null options the controls keep what they last showed but are disabled.
                Enabled = (m_oOptions != null);
                if (m_oOptions != null)
                {
                    chkRunning.Checked = m_oOptions.Running.Value;
                    rdoPortAuto.Checked = m_oOptions.PortAuto.Value;
                    rdoPortFixed.Checked = !m_oOptions.PortAuto.Value;
                    // NumericUpDown.Value throws outside Minimum to Maximum, so stored ports are
                    // clamped first: 0 shows as 1 and 70000 as 65535.
                    nudPortAutoPreferred.Value = Math.Max(nudPortAutoPreferred.Minimum, Math.Min(nudPortAutoPreferred.Maximum, m_oOptions.PortAutoPreferred.Value));
                    nudPort.Value = Math.Max(nudPort.Minimum, Math.Min(nudPort.Maximum, m_oOptions.Port.Value));
                    txtUsername.Text = m_oOptions.Username.Value;
                    txtPassword.Text = m_oOptions.Password.Value;
                }

                nudPortAutoPreferred.Enabled = rdoPortAuto.Checked;
                nudPort.Enabled = rdoPortFixed.Checked;
                ShowAddress();
            }
            finally
            {
                m_Loading = false;
            }
        }

        private void chkRunning_CheckedChanged(object sender, EventArgs e)
        {
            if (m_Loading || m_oOptions == null)
            {
                return;
            }

            bool Cancel = false;
            // The handler sees the requested state and may set Cancel. With no handler attached
            // the change stands.
            RunningChanging?.Invoke(this, chkRunning.Checked, ref Cancel);

            if (Cancel)
            {
                // The stored value is restored with m_Loading set, so this handler returns at once
                // instead of asking again.
                m_Loading = true;
                chkRunning.Checked = m_oOptions.Running.Value;
                m_Loading = false;
                return;
            }

            // Written only when no handler vetoed the change.
            m_oOptions.Running.Value = chkRunning.Checked;
            OptionsEdited?.Invoke(this);
        }

        private void Port_Changed(object sender, EventArgs e)
        {
            // Enabled states follow the radio buttons before the m_Loading check, so they stay
            // right while loading too.
            nudPortAutoPreferred.Enabled = rdoPortAuto.Checked;
            nudPort.Enabled = rdoPortFixed.Checked;

            if (m_Loading || m_oOptions == null)
            {
                return;
            }

            // All three port values are written on any port change, whichever control changed.
            m_oOptions.PortAuto.Value = rdoPortAuto.Checked;
            m_oOptions.PortAutoPreferred.Value = (int)nudPortAutoPreferred.Value;
            m_oOptions.Port.Value = (int)nudPort.Value;
            OptionsEdited?.Invoke(this);
        }

        private void Login_Changed(object sender, EventArgs e)
        {
            if (m_Loading || m_oOptions == null)
            {
                return;
            }

            // User name and password are always written together, whichever box changed.
            m_oOptions.Username.Value = txtUsername.Text;
            m_oOptions.Password.Value = txtPassword.Text;
            OptionsEdited?.Invoke(this);
        }
    }
}
