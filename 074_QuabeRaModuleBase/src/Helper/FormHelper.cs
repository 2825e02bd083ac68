/*
 * Gives a form the icon.ico file found beside the executable, and exposes a fixed layout key path.
 */
using DevExpress.ExpressApp.Win.Utils;
using DevExpress.XtraEditors;
using System;
using System.IO;
using System.Windows.Forms;

namespace QuabeRa.ModuleBase.Helper
{
    public class FormHelper
    {
        /// <summary>
        /// When the file is absent the form is left untouched; if the native call throws, the same
        /// icon is assigned through Form.Icon instead.
        /// </summary>
        public static void SetIcon(Form form)
        {
            string fileName = Path.Combine(Application.StartupPath, "icon.ico");
            if (File.Exists(fileName))
            {
                var icon = new System.Drawing.Icon(fileName);
                try
                {
                    NativeMethods.SetFormIcon(form, icon, icon);
                }
                catch(Exception)
                {
                    form.Icon = icon;
                }
            }
        }

        public static string LayoutPath => "Software\\QuabeRa\\SoftwareBuilder\\Layouts";
    }
}
