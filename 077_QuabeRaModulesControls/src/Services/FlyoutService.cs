using DevExpress.XtraBars.Docking2010;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraBars.Docking2010.Customization;
using QuabeRa.Modules.Controls.Interfaces;
using System.Windows.Forms;

namespace QuabeRa.Modules.Controls.Services
{
    /// <summary>
    /// Flyout MessageBox service.
    /// </summary>
    public class FlyoutService : IFlyoutService
    {
        /// <summary>
        /// Windows application form, where desired to show Flyout MessageBox
        /// </summary>
        private Form mainModule;

        /// <summary>
        /// Constructor for service. 
        /// Required reference to windows application form, where desired to show Flyout MessageBox
        /// </summary>
        /// <param name="module"></param>
        public FlyoutService(Form module)
        {
            mainModule = module;
        }

        /// <summary>
        /// Get properties for Flyout View, depends of FlyoutStyle
        /// </summary>
        /// <param name="style"></param>
        /// <returns></returns>
        private FlyoutProperties GetMessageBoxProperties(FlyoutStyle style)
        {
            // Only the style is set; every other flyout property keeps the library default.
            return new FlyoutProperties() { Style = style};
        }

        /// <summary>
        /// Show Flyout MessageBox using default properties with MessageBox FlyoutStyle
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        public DialogResult ShowFlyout(UserControl control)
        {
            // The flyout is shown modally over the form given at construction, and the dialog
            // result comes back to the caller.
            return FlyoutDialog.Show(mainModule, control, GetMessageBoxProperties(FlyoutStyle.MessageBox));
        }

        /// <summary>
        /// Show Flyout MessageBox with custom properties
        /// </summary>
        /// <param name="control"></param>
        /// <param name="style"></param>
        /// <returns></returns>
        public DialogResult Show(UserControl control, FlyoutStyle style)
        {
            // Same as ShowFlyout, but the caller picks the style.
            return FlyoutDialog.Show(mainModule, control, GetMessageBoxProperties(style));
        }

        public void CloseFlyout()
        {

        }
    }
}
