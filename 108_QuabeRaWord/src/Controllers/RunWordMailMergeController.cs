/*
 * Adds a Document Templates action to list views that merges the view's selected objects into a
 * chosen stored template and shows a print preview. OnActivated counts the templates whose
 * ObjectTypeName matches the view's type and hides the action when there are none. OnFrameAssigned
 * deactivates the whole controller in lookup frames. Executing the action shows the template form,
 * then merges and previews under a wait form.
 */
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Utils;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeRa.Word.Forms;
using QuabeRa.Word.BusinessObjects;
using DevExpress.Data.Filtering;
using QuabeRa.Data;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Word.Controllers
{
    public partial class RunWordMailMergeController : ViewController
    {
        private SimpleAction mergeAction;
        /// <summary>
        /// The same key is used in the action's Active list, for the template count, and in the
        /// controller's Active list, for lookup frames.
        /// </summary>
        private const string hasMailMergeRecords = "HasMailMergeRecords";

        public RunWordMailMergeController()
        {
            InitializeComponent();

            TargetViewType = ViewType.ListView;

            #region merge

            mergeAction = new SimpleAction(this, "RunMailMergeAction", PredefinedCategory.View);
            mergeAction.Caption = "Document Templates";
            mergeAction.SelectionDependencyType = SelectionDependencyType.Independent;
            mergeAction.ImageName = "Template";
            mergeAction.Execute += mergeAction_Execute;

            #endregion merge
        }

        private void mergeAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            string template = string.Empty;

            using (TemplatesForm form = new TemplatesForm(View.ObjectTypeInfo.Type))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    template = form.SelectedTemplate.Content;
                }
            }

            // A cancelled dialog or a template with empty content leaves nothing to merge, so no
            // wait form is shown.
            if(string.IsNullOrEmpty(template))
            {
                return;
            }

            ISplashScreen splashManager = (ISplashScreen)Application;
            if (splashManager != null)
            {
                splashManager.ShowWaitForm();
            }

            // The merge and preview run on the UI thread while the wait form shows; the wait form
            // is closed even when the merge fails.
            try
            {
                SendToPrintPreview(template);
            }
            finally
            {
                if (splashManager != null)
                {
                    splashManager.StopWaitForm();
                }
            }
        }

        /// <summary>
        /// Loads the template RTF into one server and merges it with the selected objects into a
        /// second server's document. That second server is printed through a component link and
        /// shown in a modal preview. The servers and the printing system are disposed once the
        /// preview closes.
        /// </summary>
        private void SendToPrintPreview(string template)
        {
            using (RichEditDocumentServer outputMailMergeServer = new RichEditDocumentServer())
            {
                using (RichEditDocumentServer templateServer = new RichEditDocumentServer())
                {
                    templateServer.RtfText = template;
                    // Only selected rows become merge records, even though the action itself does
                    // not depend on a selection.
                    templateServer.Options.MailMerge.DataSource = View.SelectedObjects;

                    templateServer.MailMerge(outputMailMergeServer.Document);

                    using (PrintingSystem printingSystem = new PrintingSystem())
                    {
                        PrintableComponentLink link = new PrintableComponentLink(printingSystem);
                        link.Component = outputMailMergeServer;
                        link.CreateDocument();

                        link.ShowPreviewDialog();
                    }
                }
            }
        }

        protected override void OnActivated()
        {
            base.OnActivated();

            Type objectType = View.ObjectTypeInfo.Type;
            using (UnitOfWork uow = DefaultConnectionManager.Instance.GetSession())
            {
                // Counts templates for this exact full type name in a separate session that is
                // disposed right after. Because only equal names match, a view of a derived type
                // sees only the templates stored under its own name.
                var templateCount = (int)uow.Evaluate<DocumentTemplateObject>(CriteriaOperator.Parse("Count"), CriteriaOperator.Parse("ObjectTypeName == ?", objectType.FullName));
                if (templateCount == 0)
                {
                    mergeAction.Active[hasMailMergeRecords] = false;
                }
                else
                {
                    mergeAction.Active[hasMailMergeRecords] = true;
                }
            }
        }

        protected override void OnViewControlsCreated()
        {
            base.OnViewControlsCreated();
        }

        protected override void OnFrameAssigned()
        {
            base.OnFrameAssigned();

            if (Frame != null)
            {
                if (Frame.Context == TemplateContext.LookupWindow ||
                    Frame.Context == TemplateContext.LookupControl)
                {
                    // Turns off the whole controller, not just the action, when the list is shown
                    // for picking a lookup value.
                    Active.SetItemValue(hasMailMergeRecords, false);
                }
            }
        }

        protected override void OnDeactivated()
        {
            base.OnDeactivated();
        }
    }
}
