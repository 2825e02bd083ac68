// Stand-in for DevExpress, which no registry serves: shows a view in a form of its own: a detail view as a property grid of
// its object, a list view as a grid of its objects.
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
            Control content;
            if (view is ListView listView)
                content = new DataGridView { DataSource = listView.CollectionSource?.List, ReadOnly = true };
            else
                content = new PropertyGrid { SelectedObject = view.CurrentObject };
            content.Dock = DockStyle.Fill;
            var form = new Form { Text = view.Caption ?? Application.Title };
            form.Controls.Add(content);
            form.FormClosed += (sender, e) => view.Dispose();
            Forms.Add(form);
            form.Show();
        }
    }
}
