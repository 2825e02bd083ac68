/*
 * Shows a user control as a dialog and exposes the dialog service involved.
 */
using System.Windows.Forms;

namespace QuabeRa.ModuleBase.Interfaces
{
    public interface IShowDialog
    {
        IShowDialogService DialogService { get; }
        DialogResult ShowDialog(UserControl control);
    }
}
