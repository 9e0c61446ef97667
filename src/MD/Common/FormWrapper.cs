using System;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Common
{
    /// <summary>
    /// A form passed as the owner of dialogs and messages: it gives their owner window and the
    /// bounds to centre them in.
    /// </summary>
    public class FormWrapper : IWin32Window
    {
        private readonly Form m_oForm;

        /// <summary>
        /// Wraps the form.
        /// </summary>
        public FormWrapper(Form TheForm)
        {
            m_oForm = TheForm;
        }

        /// <summary>
        /// The form's bounds on the screen.
        /// </summary>
        public Rectangle Bounds
        {
            get { return m_oForm.Bounds; }
        }

        /// <summary>
        /// The form's window handle, so the wrapper can own dialogs.
        /// </summary>
        public IntPtr Handle
        {
            get { return m_oForm.Handle; }
        }
    }
}
