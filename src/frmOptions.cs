using Microsoft.VisualBasic;
using System.Windows.Forms;
using MD.ExtensionMethods;
using MD.Common;
using MD.Common.Forms;
using MD.OptionsModularUI;
using static Football_Scoreboard_Pro.OptionsExtensionMethods;

namespace Football_Scoreboard_Pro
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    internal partial class frmOptions : Form
    {
        public frmOptions() : base()
        {
            this.Resize += frmOptions_Resize;
            this.Disposed += frmOptions_Disposed;
            this.FormClosing += frmOptions_FormClosing;
            this.Load += frmOptions_Load;

            // The lists are created before InitializeComponent so that any handler firing while
            // the designer code runs, such as Resize, finds them non-null.
            m_oKeyBindings = new KeyBindingList();
            m_oPictureBindings = new PictureBindingList();
            m_oCheckboxBindings = new CheckboxBindingList();
            m_oSoundBindings = new SoundBindingList();
            m_oStringBindings = new StringBindingList();
            m_oOtherBindings = new GenericBindingList<object>();
            m_TopLeftRightPicturesPrevEnabled = false;
            // Stays true from construction onward, marking the form as still loading.
            m_Loading = true;
            m_oOptionsSyncingFromMainScoreboard = new DisposableList();

            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // components is null when the designer added no components.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // Runs in finally so the form is disposed even if disposing components throws.
                base.Dispose(disposing);
            }
        }

    }

}
