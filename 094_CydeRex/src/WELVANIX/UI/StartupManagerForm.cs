using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CydeRex;
using DevExpress.XtraEditors;
using WELVANIX.UI.Args;

namespace WELVANIX.UI
{
    /// <summary>
    /// Picks the modules that open by themselves after login (Settings.User.AutoOpenTypeNames),
    /// from the registered modules that allow it and that the user may open.
    /// </summary>
    public class StartupManagerForm : XtraForm
    {
        private CheckedListBox lstModules;

        public StartupManagerForm(StartupManagerArgs args)
        {
            Text = "Auto-Start Modules";
            lstModules = new CheckedListBox { Location = new Point(12, 12), Size = new Size(300, 250), CheckOnClick = true };
            foreach (var module in args.Plugins.Values.Where(x => !x.ProhibitAutoStart && UIController.CurrentPrincipalCanAccessModule(x.ModuleType.FullName)).OrderBy(x => x.Caption))
                lstModules.Items.Add(new KeyValuePair(module.ModuleType.FullName, module.Caption.Replace("&", "")),
                    Settings.User.AutoOpenTypeNames.Contains(module.ModuleType.FullName));
            var btnOk = new SimpleButton { Text = "OK", Location = new Point(156, 272) };
            var btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(237, 272) };
            btnOk.Click += btnOk_Click;
            Controls.AddRange(new Control[] { lstModules, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new Size(324, 307);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Settings.User.AutoOpenTypeNames.Clear();
            foreach (KeyValuePair item in lstModules.CheckedItems)
                Settings.User.AutoOpenTypeNames.Add((string)item.Key);
            Settings.Save(Settings.User, "StartupManager", App.Instance.User);
            DialogResult = DialogResult.OK;
        }
    }
}
