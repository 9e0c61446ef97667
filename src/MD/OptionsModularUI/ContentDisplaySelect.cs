using System;
using System.Drawing;
using System.Windows.Forms;
using MD.Options;
using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// Edits a content display option: under a header, one radio button chooses to show the
    /// message (typed in the box below it) and another to show the picture (chosen below it).
    /// </summary>
    public class ContentDisplaySelect : UserControl
    {
        /// <summary>
        /// Ties the content shown to the two radio buttons; the message is the fallback.
        /// </summary>
        private class ShowContentItemBinding : RadioButtonBinding<ContentDisplayOption.ContentItemEnum, EnumOption<ContentDisplayOption.ContentItemEnum>>
        {
            public ShowContentItemBinding(EnumOption<ContentDisplayOption.ContentItemEnum> TheOption, ValueRadioButtonPair[] TheValueRadioButtonPairs) : base(TheOption, TheValueRadioButtonPairs)
            {
            }

            protected override ContentDisplayOption.ContentItemEnum DefaultComponentValue
            {
                get { return ContentDisplayOption.ContentItemEnum.Message; }
            }
        }

        private Label lblHeader;
        private RadioButton rbMessage;
        private TextSelect tsMessage;
        private RadioButton rbPicture;
        private PictureSelect psPicture;

        private ContentDisplayOption m_oOptions;
        private DisposableList m_oBindings = new DisposableList();
        private int m_MessageBoxWidth = 170;
        private Size m_PictureBoxSize = new Size(230, 55);

        public ContentDisplaySelect()
        {
            lblHeader = new Label();
            lblHeader.AutoSize = true;

            rbMessage = new RadioButton();
            rbMessage.AutoSize = true;

            tsMessage = new TextSelect();
            tsMessage.LabelWidth = 0;

            rbPicture = new RadioButton();
            rbPicture.AutoSize = true;

            psPicture = new PictureSelect();

            Controls.Add(lblHeader);
            Controls.Add(rbMessage);
            Controls.Add(tsMessage);
            Controls.Add(rbPicture);
            Controls.Add(psPicture);

            Disposed += ContentDisplaySelect_Disposed;

            LayoutParts();
        }

        /// <summary>
        /// The content display option edited (null for none). Setting the same object again
        /// shows its values again.
        /// </summary>
        public ContentDisplayOption Options
        {
            get { return m_oOptions; }

            set
            {
                m_oBindings.Dispose();

                m_oOptions = value;

                if (m_oOptions != null)
                {
                    m_oBindings.Add(new ShowContentItemBinding(m_oOptions.ShowContentItem, new[]
                    {
                        new ShowContentItemBinding.ValueRadioButtonPair(ContentDisplayOption.ContentItemEnum.Message, rbMessage),
                        new ShowContentItemBinding.ValueRadioButtonPair(ContentDisplayOption.ContentItemEnum.Picture, rbPicture)
                    }));
                    m_oBindings.Add(OptionBindings.Bind(m_oOptions.Message, tsMessage));
                    m_oBindings.Add(OptionBindings.Bind(m_oOptions.Picture, psPicture));
                }
            }
        }

        /// <summary>
        /// The text above the choices.
        /// </summary>
        public string HeaderText
        {
            get { return lblHeader.Text; }
            set { lblHeader.Text = value; LayoutParts(); }
        }

        /// <summary>
        /// The text of the message choice.
        /// </summary>
        public string MessageLabel
        {
            get { return rbMessage.Text; }
            set { rbMessage.Text = value; LayoutParts(); }
        }

        /// <summary>
        /// The width of the message box.
        /// </summary>
        public int MessageBoxWidth
        {
            get { return m_MessageBoxWidth; }
            set { m_MessageBoxWidth = value; LayoutParts(); }
        }

        /// <summary>
        /// The most characters the message takes.
        /// </summary>
        public int MessageMaxLength
        {
            get { return tsMessage.MaxLength; }
            set { tsMessage.MaxLength = value; }
        }

        /// <summary>
        /// The text of the picture choice.
        /// </summary>
        public string PictureLabel
        {
            get { return rbPicture.Text; }
            set { rbPicture.Text = value; LayoutParts(); }
        }

        /// <summary>
        /// The size the picture is shown in.
        /// </summary>
        public Size PictureBoxSize
        {
            get { return m_PictureBoxSize; }
            set { m_PictureBoxSize = value; LayoutParts(); }
        }

        private void LayoutParts()
        {
            if (psPicture == null)
            {
                return;
            }

            const int INDENT = 18;
            lblHeader.Location = new Point(0, 0);
            rbMessage.Location = new Point(0, 18);
            tsMessage.SetBounds(INDENT, 40, m_MessageBoxWidth, 20);
            tsMessage.BoxWidth = m_MessageBoxWidth;
            rbPicture.Location = new Point(0, 64);
            psPicture.PictureSize = m_PictureBoxSize;
            psPicture.SetBounds(INDENT, 70, m_PictureBoxSize.Width + 70, m_PictureBoxSize.Height + 18);
        }

        private void ContentDisplaySelect_Disposed(object sender, EventArgs e)
        {
            m_oBindings.Dispose();
        }
    }
}
