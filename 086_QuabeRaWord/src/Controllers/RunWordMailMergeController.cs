/*
 * Adds a Document Templates action to list views. The user picks a stored template for the view's
 * object type, and the selected objects are mail-merged into it. The action is active only when
 * the database holds at least one DocumentObject row for that type, and the whole controller is
 * switched off in lookup frames. The merge runs through two in-memory rich-edit servers, and the
 * result opens in a non-modal WordFileForm, with a wait form shown while the merge runs.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.Persistent.Base;
using DevExpress.XtraRichEdit;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.Events;
using QuabeRa.Office.Word;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Repository;
using QuabeRa.Utils.Extensions;
using QuabeRa.Word.Forms;
using QuabeRa.ModuleBase.Controllers;

namespace QuabeRa.Word.Controllers
{
    public class RunWordMailMergeController : ViewController
    {		
		SimpleAction mergeAction;
        /// <summary>
        /// Key used both for the action's Active entry and for the controller's own Active entry in
        /// lookup frames.
        /// </summary>
        const string hasMailMergeRecords = "HasMailMergeRecords";

        public RunWordMailMergeController()
		{
			InitializeComponent();
			base.TargetViewType = ViewType.ListView;			
			mergeAction = new SimpleAction(this, "RunMailMergeAction", PredefinedCategory.Edit);
			mergeAction.Caption = "Document Templates";
			// Independent selection keeps the action available even with no rows selected; the
			// merge then uses whatever SelectedObjects holds.
			mergeAction.SelectionDependencyType = SelectionDependencyType.Independent;
			mergeAction.ImageName = "Template";
			mergeAction.Execute += new SimpleActionExecuteEventHandler(mergeAction_Execute);
		}

        private void mergeAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            DocumentMergeObject template = null;
            using (TemplatesForm frm = new TemplatesForm(View.ObjectTypeInfo.Type))
            {
                frm.StartPosition = FormStartPosition.CenterParent;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    template = frm.SelectedTemplate;
                }
            }
            // Nothing happens if the dialog was cancelled, no template was picked, or the template
            // has no content.
            if (template == null || template.Content.IsNullOrEmpty())
            {
                return;
            }
            try
            {
                // The wait form is closed inside MergeTemplate after the merge; an exception
                // thrown before that point is handled below, which also closes the wait form.
                EventPublisher.SendEvent(new ShowWaitFormEvent());
                MergeTemplate(template);
            }
            catch (Exception ex)
            {
                EventPublisher.SendEvent(new CloseWaitFormEvent());
                MessageBox.Show(ex.Message, "Document Templates", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// documentServer2 holds the template RTF and, with the selected objects as its data
        /// source, merges into documentServer1's document. The merged RTF is read out before both
        /// servers are disposed, so the form receives its own copy of the text.
        /// </summary>
        private void MergeTemplate(DocumentMergeObject template)
        {
            using (RichEditDocumentServer documentServer1 = new RichEditDocumentServer())
            {
                using (RichEditDocumentServer documentServer2 = new RichEditDocumentServer())
                {
                    documentServer2.RtfText = template.Content;
                    documentServer2.Options.MailMerge.DataSource = View.SelectedObjects;
                    documentServer2.MailMerge(documentServer1.Document);
                    // The wait form closes before the result form is shown.
                    EventPublisher.SendEvent(new CloseWaitFormEvent());
                    var frm = new WordFileForm()
                    {
                        Text = template.Name,
                        RichText = documentServer1.RtfText,
                    };
                    frm.Show();
                    frm.BringToFront();
                }
            }
        }
        protected override void OnActivated()
        {
            base.OnActivated();
            var objectType = View.ObjectTypeInfo.Type;            
            mergeAction.Active[hasMailMergeRecords] = CheckMailMergeRecords();

        }
        /// <summary>
        /// Counts DocumentObject rows whose ObjectTypeName equals the view type's full name,
        /// doubling single quotes to keep the name inside the SQL literal. Any exception yields
        /// false, which hides the action.
        /// </summary>
        private bool CheckMailMergeRecords()
        {
            using (var session = TypeRepository.GetItem<IConnectionManager>().GetSession())
            {
                var objectType = View.ObjectTypeInfo.Type;
                try
                {
                    if ((int)session.ExecuteScalar("Select Count(*) from DocumentObject where ObjectTypeName='" + objectType.FullName.Replace("'", "''") + "'") == 0)
                        return false;

                    return true;

                }
                catch (Exception ex)
                {
                    return false;
                }
            }
        }

        protected override void OnViewControlsCreated()
        {
            base.OnViewControlsCreated();
        }
        /// <summary>
        /// In lookup windows and lookup controls the controller deactivates itself, whatever
        /// CheckMailMergeRecords would return.
        /// </summary>
        protected override void OnFrameAssigned()
        {
            base.OnFrameAssigned();
            if (Frame != null)
            {
                if (Frame.Context == TemplateContext.LookupWindow || Frame.Context == TemplateContext.LookupControl)
                {
                    Active.SetItemValue(hasMailMergeRecords, false);
                }
            }
        }
        protected override void OnDeactivated()
        {
            base.OnDeactivated();
        }
        protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{	
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private System.ComponentModel.IContainer components;
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
    }
}
