// Stand-in for DevExpress, which no registry serves: the base of the editor's commands: Execute asks the command for its state and runs it when enabled.
using System.Windows.Forms;
using DevExpress.Utils.Commands;

namespace DevExpress.XtraRichEdit.Commands
{
    public abstract class RichEditCommand
    {
        protected RichEditCommand(IRichEditControl control)
        {
            Control = control;
        }

        protected IRichEditControl Control { get; }

        // The editor's text box, where the commands insert at the caret.
        internal RichTextBox TextBox => (RichTextBox)Control;

        public void Execute()
        {
            var state = new UIState();
            UpdateUIStateCore(state);
            if (state.Enabled)
                ExecuteCore();
        }

        protected virtual void UpdateUIStateCore(ICommandUIState state)
        {
        }

        protected abstract void ExecuteCore();

        private class UIState : ICommandUIState
        {
            public bool Enabled { get; set; } = true;

            public bool Checked { get; set; }

            public bool Visible { get; set; } = true;
        }
    }
}
