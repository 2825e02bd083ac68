/*
 * Sets a form's icon from icon.ico in the application's startup folder, passing the same icon for
 * both icon arguments. When that file is missing, the form keeps its current icon.
 */
using DevExpress.ExpressApp.Win.Utils;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace QuabeRa.Core.Helpers
{
    public class FormHelper
    {
        public static void SetIcon(Form form)
        {
            string imagePath = Path.Combine(Application.StartupPath, "icon.ico");
            if (File.Exists(imagePath))
            {
                Icon icon = new Icon(imagePath);
                NativeMethods.SetFormIcon(form, icon, icon);
            }
        }
    }
}
