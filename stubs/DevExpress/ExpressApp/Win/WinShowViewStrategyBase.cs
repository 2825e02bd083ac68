// Stand-in for DevExpress, which no registry serves: shows a view chosen in the main window's navigation in the main window,
// and any other view in a window of its own (with the modules' controllers) in a form (FrameForm); a list that a shown
// view was opened from reads its objects again when that view's changes are saved. A popup window (with the modules'
// controllers) is modal, with OK and Cancel.
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.ExpressApp.SystemModule;

namespace DevExpress.ExpressApp.Win
{
    public class WinShowViewStrategyBase : ShowViewStrategyBase
    {
        public WinShowViewStrategyBase(XafApplication application)
            : base(application)
        {
        }

        /// <summary>The forms of the views shown in windows of their own, open or closed.</summary>
        public List<Form> Forms { get; } = new List<Form>();

        protected override void ShowViewCore(ShowViewParameters parameters, ShowViewSource showViewSource)
        {
            View view = parameters.CreatedView;
            Frame source = showViewSource.SourceFrame;
            if (source is Window main && main.IsMain && main.Template != null
                && showViewSource.SourceAction == main.GetController<ShowNavigationItemController>()?.ShowNavigationItemAction)
            {
                main.SetView(view);
                return;
            }
            if (source?.View is ListView list && view.ObjectSpace != null && view.ObjectSpace != list.ObjectSpace)
                view.ObjectSpace.Committed += (s, e) => list.Refresh();
            Window window = Application.CreateWindow(TemplateContext.View, null, false);
            window.SetView(view);
            var form = new FrameForm(window);
            Forms.Add(form);
            form.Show();
        }

        /// <summary>Shows the view in a modal pop-up window with the modules' controllers, and OK and Cancel; OK runs okDelegate.</summary>
        public void ShowViewInPopupWindow(View view, System.Action okDelegate)
        {
            Window window = Application.CreateWindow(TemplateContext.PopupWindow, null, false);
            window.SetView(view);
            ShowPopupWindow(window, okDelegate);
        }

        /// <summary>Shows the window modally with OK and Cancel; OK runs okDelegate.</summary>
        internal void ShowPopupWindow(Window window, System.Action okDelegate)
        {
            using (var form = new FrameForm(window))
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
