/*
 * Binds the data output options to the editor's controls in both directions. The Options setter
 * hooks each option value's ValueChanged, and any of them calls ShowOptions, which writes every
 * value into the controls and enables only the fields of the chosen destination while output is
 * on. The control handlers write the user's edits back into the matching option value.
 * m_ShowingOptions is set while ShowOptions writes, so that the handlers this triggers do not
 * write the same values back.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// The options screen's editor of the data output options: on or off, and the destination, a
    /// file or a network address (host and port). Edits go straight into the options, and changes
    /// made to the options elsewhere show at once.
    /// </summary>
    public class DataOutputSelect : UserControl
    {
        internal CheckBox chkDataOutputEnabled;
        internal RadioButton rdoFile;
        internal Label lblFilePath;
        internal TextBox txtFilePath;
        internal Button btnBrowse;
        internal RadioButton rdoNetwork;
        internal Label lblHost;
        internal TextBox txtHost;
        internal Label lblPort;
        internal NumericUpDown nudPort;
        internal Label lblFormat;

        private DataOutputOption m_oOptions;
        /// <summary>
        /// True while ShowOptions writes to the controls; every control handler returns while it is
        /// set.
        /// </summary>
        private bool m_ShowingOptions;

        /// <summary>
        /// Creates the editor, disabled until Options is set.
        /// </summary>
        public DataOutputSelect()
        {
            InitializeComponent();
            // With Options still null, ShowOptions empties and disables every field.
            ShowOptions();
        }

        /// <summary>
        /// The options edited; null leaves the editor empty and disabled.
        /// </summary>
        public DataOutputOption Options
        {
            get { return m_oOptions; }

            set
            {
                if (m_oOptions != null)
                {
                    // Each delegate wraps the generic Option_ValueChanged with T taken from the
                    // option's type. Removal works because a new delegate to the same method and
                    // target compares equal.
                    m_oOptions.DataOutputEnabled.ValueChanged -= new BaseOptionValue<bool>.ValueChangedEventHandler(Option_ValueChanged);
                    m_oOptions.DestinationType.ValueChanged -= new BaseOptionValue<DataOutputOption.DestinationTypeEnum>.ValueChangedEventHandler(Option_ValueChanged);
                    m_oOptions.FilePath.ValueChanged -= new BaseOptionValue<string>.ValueChangedEventHandler(Option_ValueChanged);
                    m_oOptions.Host.ValueChanged -= new BaseOptionValue<string>.ValueChangedEventHandler(Option_ValueChanged);
                    m_oOptions.Port.ValueChanged -= new BaseOptionValue<int>.ValueChangedEventHandler(Option_ValueChanged);
                }

                m_oOptions = value;
                if (m_oOptions != null)
                {
                    m_oOptions.DataOutputEnabled.ValueChanged += new BaseOptionValue<bool>.ValueChangedEventHandler(Option_ValueChanged);
                    m_oOptions.DestinationType.ValueChanged += new BaseOptionValue<DataOutputOption.DestinationTypeEnum>.ValueChangedEventHandler(Option_ValueChanged);
                    m_oOptions.FilePath.ValueChanged += new BaseOptionValue<string>.ValueChangedEventHandler(Option_ValueChanged);
                    m_oOptions.Host.ValueChanged += new BaseOptionValue<string>.ValueChangedEventHandler(Option_ValueChanged);
                    m_oOptions.Port.ValueChanged += new BaseOptionValue<int>.ValueChangedEventHandler(Option_ValueChanged);
                }

                ShowOptions();
            }
        }

        private void InitializeComponent()
        {
            chkDataOutputEnabled = new CheckBox();
            chkDataOutputEnabled.Text = "Send the scoreboard's data";
            chkDataOutputEnabled.AutoSize = true;
            chkDataOutputEnabled.Location = new Point(6, 6);
            chkDataOutputEnabled.CheckedChanged += chkDataOutputEnabled_CheckedChanged;

            rdoFile = new RadioButton();
            rdoFile.Text = "To a file (it always holds the latest data)";
            rdoFile.AutoSize = true;
            rdoFile.Location = new Point(24, 40);
            rdoFile.CheckedChanged += rdoDestination_CheckedChanged;

            lblFilePath = new Label();
            lblFilePath.Text = "File:";
            lblFilePath.AutoSize = true;
            lblFilePath.Location = new Point(42, 71);

            txtFilePath = new TextBox();
            txtFilePath.Location = new Point(100, 68);
            txtFilePath.Size = new Size(250, 20);
            txtFilePath.TextChanged += txtFilePath_TextChanged;

            btnBrowse = new Button();
            btnBrowse.Text = "Browse...";
            btnBrowse.Location = new Point(356, 66);
            btnBrowse.Size = new Size(80, 23);
            btnBrowse.Click += btnBrowse_Click;

            rdoNetwork = new RadioButton();
            rdoNetwork.Text = "To a network address (TCP, one line per update)";
            rdoNetwork.AutoSize = true;
            rdoNetwork.Location = new Point(24, 104);
            rdoNetwork.CheckedChanged += rdoDestination_CheckedChanged;

            lblHost = new Label();
            lblHost.Text = "Host:";
            lblHost.AutoSize = true;
            lblHost.Location = new Point(42, 135);

            txtHost = new TextBox();
            txtHost.Location = new Point(100, 132);
            txtHost.Size = new Size(250, 20);
            txtHost.TextChanged += txtHost_TextChanged;

            lblPort = new Label();
            lblPort.Text = "Port:";
            lblPort.AutoSize = true;
            lblPort.Location = new Point(42, 163);

            nudPort = new NumericUpDown();
            nudPort.Minimum = 1;
            nudPort.Maximum = IPEndPoint.MaxPort;
            nudPort.Location = new Point(100, 160);
            nudPort.Size = new Size(80, 20);
            nudPort.ValueChanged += nudPort_ValueChanged;

            lblFormat = new Label();
            lblFormat.Text = "The data is sent several times a second as one line of Name=Value fields separated by \"|\": the team names, scores and timeouts, the clock and play clock, the quarter, down, to go, ball on and possession.";
            lblFormat.Location = new Point(6, 200);
            lblFormat.Size = new Size(430, 60);

            Controls.Add(chkDataOutputEnabled);
            Controls.Add(rdoFile);
            Controls.Add(lblFilePath);
            Controls.Add(txtFilePath);
            Controls.Add(btnBrowse);
            Controls.Add(rdoNetwork);
            Controls.Add(lblHost);
            Controls.Add(txtHost);
            Controls.Add(lblPort);
            Controls.Add(nudPort);
            Controls.Add(lblFormat);
            Size = new Size(450, 510);
        }

        /// <summary>
        /// One generic handler serves all five option values. It ignores the new value and redraws
        /// the whole editor.
        /// </summary>
        private void Option_ValueChanged<T>(BaseOptionValue<T> sender, T NewValue)
        {
            ShowOptions();
        }

        /// <summary>
        /// Shows the options' values, and enables the fields of the chosen destination while the
        /// output is on.
        /// </summary>
        private void ShowOptions()
        {
            m_ShowingOptions = true;
            // The finally block clears the flag even when reading an option throws.
            try
            {
                bool HasOptions = m_oOptions != null;

                chkDataOutputEnabled.Enabled = HasOptions;
                chkDataOutputEnabled.Checked = HasOptions && m_oOptions.DataOutputEnabled.Value;

                bool ToFile = HasOptions && m_oOptions.DestinationType.Value == DataOutputOption.DestinationTypeEnum.File;
                rdoFile.Checked = ToFile;
                // Exactly one radio button is checked while options are set, and neither is
                // checked without options.
                rdoNetwork.Checked = HasOptions && !ToFile;

                // Rewriting the text only when it differs leaves the box alone while the value the
                // user just typed is echoed back through ValueChanged.
                SetTextIfDifferent(txtFilePath, HasOptions ? m_oOptions.FilePath.Value : "");
                SetTextIfDifferent(txtHost, HasOptions ? m_oOptions.Host.Value : "");
                // Clamped to the control's range: a stored port of 0 shows as 1, and 70000 shows
                // as 65535 (IPEndPoint.MaxPort). Showing the clamped value does not change the
                // option.
                nudPort.Value = HasOptions ? Math.Max(nudPort.Minimum, Math.Min(nudPort.Maximum, m_oOptions.Port.Value)) : nudPort.Minimum;

                // Follows the tick, which is false without options, so without options everything
                // is disabled.
                bool Editable = chkDataOutputEnabled.Checked;
                rdoFile.Enabled = Editable;
                rdoNetwork.Enabled = Editable;
                lblFilePath.Enabled = Editable && ToFile;
                txtFilePath.Enabled = Editable && ToFile;
                btnBrowse.Enabled = Editable && ToFile;
                lblHost.Enabled = Editable && !ToFile;
                txtHost.Enabled = Editable && !ToFile;
                lblPort.Enabled = Editable && !ToFile;
                nudPort.Enabled = Editable && !ToFile;
            }
            finally
            {
                m_ShowingOptions = false;
            }
        }

        private static void SetTextIfDifferent(TextBox TheTextBox, string TheText)
        {
            if (TheTextBox.Text != TheText)
            {
                TheTextBox.Text = TheText;
            }
        }

        private void chkDataOutputEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (m_ShowingOptions || m_oOptions == null)
            {
                return;
            }

            m_oOptions.DataOutputEnabled.Value = chkDataOutputEnabled.Checked;
            // Redrawn here so that the destination fields are enabled or disabled as soon as
            // output is turned on or off.
            ShowOptions();
        }

        private void rdoDestination_CheckedChanged(object sender, EventArgs e)
        {
            // Switching destinations raises CheckedChanged on both buttons; only the one that
            // became checked writes, so the value is set once.
            if (m_ShowingOptions || m_oOptions == null || !((RadioButton)sender).Checked)
            {
                return;
            }

            m_oOptions.DestinationType.Value = rdoFile.Checked ? DataOutputOption.DestinationTypeEnum.File : DataOutputOption.DestinationTypeEnum.Network;
        }

        private void txtFilePath_TextChanged(object sender, EventArgs e)
        {
            if (m_ShowingOptions || m_oOptions == null)
            {
                return;
            }

            // Every keystroke is stored in the option.
            m_oOptions.FilePath.Value = txtFilePath.Text;
        }

        private void txtHost_TextChanged(object sender, EventArgs e)
        {
            if (m_ShowingOptions || m_oOptions == null)
            {
                return;
            }

            m_oOptions.Host.Value = txtHost.Text;
        }

        private void nudPort_ValueChanged(object sender, EventArgs e)
        {
            if (m_ShowingOptions || m_oOptions == null)
            {
                return;
            }

            // The range of 1 to IPEndPoint.MaxPort keeps the cast within int.
            m_oOptions.Port.Value = (int)nudPort.Value;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (var oDialog = new SaveFileDialog())
            {
                oDialog.Title = "Data Output File";
                oDialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
                // Picking an existing file brings no overwrite question.
                oDialog.OverwritePrompt = false;
                oDialog.FileName = txtFilePath.Text;

                if (oDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Setting Text raises TextChanged, which stores the path in the options.
                    txtFilePath.Text = oDialog.FileName;
                }
            }
        }

        /// <summary>
        /// Stops following the options.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unhooks the option values, so they no longer call into this control once it is
                // disposed.
                Options = null;
            }

            base.Dispose(disposing);
        }
    }
}
