// Stand-in for DevExpress, which no registry serves: shows a view in a form of its own: a detail view as a property grid of
// its object, a list view as a grid of its objects; a popup window is modal, with OK and Cancel.
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.ExpressApp.Win
{
    public class WinShowViewStrategyBase : ShowViewStrategyBase
    {
        public WinShowViewStrategyBase(XafApplication application)
            : base(application)
        {
        }

        /// <summary>The forms of the views shown, open or closed.</summary>
        public List<Form> Forms { get; } = new List<Form>();

        protected override void ShowViewCore(ShowViewParameters parameters, ShowViewSource showViewSource)
        {
            View view = parameters.CreatedView;
            var form = CreateForm(view);
            Forms.Add(form);
            form.Show();
        }

        private Form CreateForm(View view)
        {
            Control content;
            if (view is ListView listView)
                content = new DataGridView { DataSource = listView.CollectionSource?.List, ReadOnly = true };
            else
                content = new PropertyGrid { SelectedObject = view.CurrentObject };
            content.Dock = DockStyle.Fill;
            var form = new Form { Text = view.Caption ?? Application.Title };
            form.Controls.Add(content);
            form.FormClosed += (sender, e) => view.Dispose();
            return form;
        }

        /// <summary>Shows the view in a modal window with OK and Cancel; OK runs okDelegate.</summary>
        public void ShowViewInPopupWindow(View view, System.Action okDelegate)
        {
            using (var form = CreateForm(view))
            {
                var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                buttons.Controls.AddRange(new Control[] { cancel, ok });
                form.Controls.Add(buttons);
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                Forms.Add(form);
                if (form.ShowDialog() == DialogResult.OK) okDelegate?.Invoke();
            }
        }
    }
}
