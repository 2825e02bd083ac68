/*
 * Contract for showing a user control as a flyout that returns a DialogResult, and for closing the
 * open flyout.
 */
using System.Windows.Forms;

namespace QuabeRa.Modules.Controls.Interfaces
{
    public interface IFlyoutService
    {
        DialogResult ShowFlyout(UserControl control);
        void CloseFlyout();
    }
}
