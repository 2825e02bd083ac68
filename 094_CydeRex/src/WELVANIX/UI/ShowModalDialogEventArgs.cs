using System;
using System.Windows.Forms;

namespace WELVANIX.UI
{
    /// <summary>
    /// Asks the shell to show a dialog over it; the handler puts the dialog's answer in Result.
    /// </summary>
    public class ShowModalDialogEventArgs : EventArgs
    {
        public Form Form { get; private set; }
        public Form ParentForm { get; private set; }
        public DialogResult Result { get; set; } = DialogResult.Cancel;

        public ShowModalDialogEventArgs(Form form) : this(form, null)
        {
        }

        public ShowModalDialogEventArgs(Form form, Form parentForm)
        {
            Form = form;
            ParentForm = parentForm;
        }
    }
}
