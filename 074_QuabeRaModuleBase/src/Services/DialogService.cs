/*
 * Shows a user control as a message-box-style flyout over a main form, and lets other code close
 * the flyout that was shown last.
 */
using QuabeRa.Core.Interfaces;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using System.Windows.Forms;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.ModuleBase.Services
{
    public class DialogService : IShowDialogService
    {
        Form mainModule;
        FlyoutDialog flyout;

        public DialogService() { }
        public DialogService(Form module)
        {
            this.mainModule = module;
        }
        /// <summary>
        /// Sets or replaces the owner form used by later ShowDialog calls.
        /// </summary>
        public void Initialize(Form form)
        {
            this.mainModule = form;
        }

        private FlyoutProperties GetMessageBoxProperties()
        {
            return new FlyoutProperties { Style = FlyoutStyle.MessageBox };
        }
        public DialogResult ShowDialog(UserControl control)
        {
            try
            {
                this.flyout = new FlyoutDialog(mainModule, control, GetMessageBoxProperties());
                // Blocks until the flyout closes; any exception while creating or showing it
                // yields Cancel.
                return this.flyout.ShowDialog();
            }
            catch (System.Exception)
            {

            }

            return DialogResult.Cancel;
        }

        public void CloseDialog()
        {
            // Closes only the most recent flyout, and does nothing if none has been shown.
            if (this.flyout != null)
            {
                this.flyout.Close();
            }
        }
    }
}
