// Stand-in for DevExpress, which no registry serves: the form a window shows its frame in (the frame's template): the main
// window's navigation items in a list on the left (choosing one runs the navigation action), the actions of the frame's
// active controllers on a tool strip (greyed while disabled; a save that validation refuses shows the broken rules' messages), and the controls of
// the frame's view; closing the form closes the window. It is a ribbon form, as XAF's window templates are; its ribbon (a
// Home page, which code that selects the template's first ribbon page finds) is not shown: the actions stay on the tool strip.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Templates;

namespace DevExpress.ExpressApp.Win
{
    public class FrameForm : DevExpress.XtraBars.Ribbon.RibbonForm, IFrameTemplate
    {
        private readonly ToolStrip actions = new ToolStrip { Name = "actions" };
        private readonly Panel content = new Panel { Dock = DockStyle.Fill };
        private readonly SingleChoiceAction navigation;
        private bool closed;

        public FrameForm(Window window)
        {
            Frame = window;
            Ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl { Pages = { new DevExpress.XtraBars.Ribbon.RibbonPage { Text = "Home" } } };
            Size = new Size(900, 600);
            Controls.Add(content);
            navigation = window.IsMain ? window.GetController<ShowNavigationItemController>()?.ShowNavigationItemAction : null;
            if (navigation != null)
            {
                var list = new ListBox { Name = "navigation", Dock = DockStyle.Left, Width = 200, IntegralHeight = false, DisplayMember = "Caption" };
                list.Items.AddRange(navigation.Items.Where(i => i.Active).ToArray());
                list.SelectedIndexChanged += (s, e) =>
                {
                    if (list.SelectedItem is ChoiceActionItem item)
                        navigation.DoExecute(item);
                };
                Controls.Add(list);
            }
            Controls.Add(actions);
            window.ViewChanged += (s, e) => ShowFrameView();
            window.Closed += (s, e) =>
            {
                if (!closed)
                {
                    closed = true;
                    Close();
                }
            };
            // A WinWindow tells its Closing handlers, which may keep the form open.
            FormClosing += (s, e) => (window as WinWindow)?.OnClosing(e);
            FormClosed += (s, e) =>
            {
                if (!closed)
                {
                    closed = true;
                    window.Close();
                }
            };
            window.SetTemplate(this);
            ShowFrameView();
        }

        public Window Frame { get; }

        /// <summary>Shows the frame's view and the actions its active controllers offer for it (one of each id).</summary>
        private void ShowFrameView()
        {
            if (!Frame.IsMain && Frame.View != null)
                Text = Frame.View.Caption;
            content.Controls.Clear();
            if (Frame.View?.Control is Control control)
            {
                control.Dock = DockStyle.Fill;
                content.Controls.Add(control);
            }
            actions.Items.Clear();
            unfollow?.Invoke();
            unfollow = null;
            foreach (ActionBase action in Frame.Controllers.Where(c => c.IsActivated && !(c is DialogController)).SelectMany(c => c.Actions)
                         .Where(a => a.Active && a != navigation).GroupBy(a => a.Id).Select(g => g.First()))
            {
                ToolStripItem item = CreateItem(action);
                if (item == null)
                    continue;
                actions.Items.Add(item);
                // The item is greyed while the action is disabled (switched from a worker thread too, as an import does).
                item.Enabled = action.Enabled;
                EventHandler follow = (s, e) =>
                {
                    if (actions.InvokeRequired)
                        actions.BeginInvoke(new Action(() => item.Enabled = action.Enabled));
                    else
                        item.Enabled = action.Enabled;
                };
                action.Enabled.Changed += follow;
                unfollow += () => action.Enabled.Changed -= follow;
            }
        }

        /// <summary>Stops the shown items following their actions' Enabled switches.</summary>
        private Action unfollow;

        private ToolStripItem CreateItem(ActionBase action)
        {
            string caption = action.Caption ?? action.Id;
            switch (action)
            {
                case SimpleAction simple:
                    return new ToolStripButton(caption, null, (s, e) =>
                    {
                        // A view the action asks for is shown from this window.
                        EventHandler<ActionBaseEventArgs> show = (sender, args) =>
                        {
                            if (args.ShowViewParameters.CreatedView != null)
                                Frame.Application.ShowViewStrategy.ShowView(args.ShowViewParameters, new ShowViewSource(Frame, simple));
                        };
                        simple.Executed += show;
                        try
                        {
                            simple.DoExecute();
                        }
                        catch (DevExpress.Persistent.Validation.ValidationException ex)
                        {
                            // A save that validation refused: its rules' messages are shown.
                            MessageBox.Show(this, ex.Message, "Validation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        finally
                        {
                            simple.Executed -= show;
                        }
                    }) { Name = action.Id };
                case SingleChoiceAction choice when choice.Items.Any(i => i.Active):
                    var menu = new ToolStripDropDownButton(caption) { Name = action.Id };
                    foreach (ChoiceActionItem choiceItem in choice.Items.Where(i => i.Active))
                        menu.DropDownItems.Add(choiceItem.Caption, null, (s, e) => choice.DoExecute(choiceItem));
                    return menu;
                case SingleChoiceAction choice:
                    return new ToolStripButton(caption, null, (s, e) => choice.DoExecute(null)) { Name = action.Id };
                case PopupWindowShowAction popup:
                    return new ToolStripButton(caption, null, (s, e) =>
                    {
                        Window window = popup.CreatePopupWindow();
                        ((WinShowViewStrategyBase)Frame.Application.ShowViewStrategy).ShowPopupWindow(window, () => popup.DoExecute(window));
                    }) { Name = action.Id };
                default:
                    return null;
            }
        }
    }
}
