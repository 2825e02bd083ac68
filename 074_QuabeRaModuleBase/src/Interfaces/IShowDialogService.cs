/*
 * Dialog service contract that takes a host form, shows user-control dialogs and closes them.
 */
using System.Windows.Forms;

namespace QuabeRa.ModuleBase.Interfaces
{
    public interface IShowDialogService
    {
        void Initialize(Form form);
        DialogResult ShowDialog(UserControl control);
        void CloseDialog();
    }
}
