using System.Collections;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.XtraEditors;
using TXTextControl;

namespace QuabeRa.MailMerge
{
    /// <summary>
    /// Offers, on a list view, the merge templates made for the view's class; choosing one merges the selected objects
    /// into it and shows the merged document.
    /// </summary>
    public class RunMailMergeViewController : ViewController
    {
        private readonly SingleChoiceAction runMailMergeAction;

        public RunMailMergeViewController()
        {
            TargetViewType = ViewType.ListView;
            runMailMergeAction = new SingleChoiceAction(this, "RunMailMerge", PredefinedCategory.RecordEdit);
            runMailMergeAction.Caption = "Mail Merge";
            runMailMergeAction.Execute += runMailMergeAction_Execute;
        }

        protected override void OnActivated()
        {
            base.OnActivated();
            runMailMergeAction.Items.Clear();
            foreach (MergeDocument document in ObjectSpace.GetObjects(typeof(MergeDocument)))
            {
                if (document.DataObject == View.ObjectTypeInfo.Type)
                    runMailMergeAction.Items.Add(new ChoiceActionItem(document.Name, document.Name, document));
            }
        }

        private void runMailMergeAction_Execute(object sender, SingleChoiceActionExecuteEventArgs e)
        {
            var mailMerge = new MailMerge(((XPObjectSpace)ObjectSpace).Session);
            mailMerge.LoadTemplate((MergeDocument)e.SelectedChoiceActionItem.Data);
            mailMerge.MergeFields(new ArrayList(e.SelectedObjects));

            var form = new XtraForm { Text = e.SelectedChoiceActionItem.Caption };
            var document = new TextControl { Dock = DockStyle.Fill, EditMode = EditMode.ReadOnly };
            form.Controls.Add(document);
            document.Load(mailMerge.GetMergeData, BinaryStreamType.InternalUnicodeFormat);
            form.Show();
        }
    }
}
