using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Modules.Rest.Controls
{
    /// <summary>
    /// Lists a REST form's action scripts by caption; Open (or a double click) asks the caller to
    /// edit the selected one.
    /// </summary>
    public class RestActionsControl : XtraUserControl
    {
        private readonly ListBoxControl scripts = new ListBoxControl { Dock = DockStyle.Fill, DisplayMember = nameof(IRestScript.Caption) };

        public event EventHandler OpenProjectClickedEvent;

        public RestActionsControl()
        {
            Text = "Actions Scripts";
            var open = new SimpleButton { Text = "Open", Dock = DockStyle.Bottom };
            open.Click += (s, e) => OpenProjectClickedEvent?.Invoke(this, EventArgs.Empty);
            scripts.DoubleClick += (s, e) => OpenProjectClickedEvent?.Invoke(this, EventArgs.Empty);
            Controls.Add(scripts);
            Controls.Add(open);
        }

        public IRestScript SelectedScript => scripts.SelectedItem as IRestScript;

        public void Initalize(IRestForm form)
        {
            scripts.DataSource = form == null ? null : new System.Collections.Generic.List<IRestScript>(form.ActionScripts);
        }
    }
}
