/*
 * Both interfaces show a WinForms UserControl and return a DialogResult; IShowDialog also exposes
 * the service, which adds Initialize with a Form and a CloseDialog call.
 */
using System.Windows.Forms;

namespace QuabeRa.Core.Interfaces
{
    public interface IShowDialog
    {
        IShowDialogService DialogService { get; }
        DialogResult ShowDialog(UserControl control);
    }

    public interface IShowDialogService
    {
        void Initialize(Form form);
        DialogResult ShowDialog(UserControl control);
        void CloseDialog();
    }
}
