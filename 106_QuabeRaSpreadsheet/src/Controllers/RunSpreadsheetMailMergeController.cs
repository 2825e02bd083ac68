/*
 * Adds a "Spreadsheet Templates" action to list views that runs a spreadsheet mail merge over the
 * selected record. On activation it counts the SpreadsheetTemplateObject rows whose ObjectTypeName
 * equals the view's object type. It shows the action only when the object space exposes a session
 * and that count is non-zero. Running the action opens TemplatesForm for the type. On OK, the
 * chosen template's content is loaded into a new Workbook, the selected objects become the merge
 * data source, and the first generated workbook is serialized to memory and opened in a MainForm.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Spreadsheet;

using QuabeRa.Data.Interfaces;
using QuabeRa.Spreadsheet.BusinessObjects;
using QuabeRa.Spreadsheet.Forms;

namespace QuabeRa.Spreadsheet.Controllers {
    public class RunSpreadsheetMailMergeController : ViewController {
        SimpleAction mergeAction;
        /// <summary>
        /// The key under which this controller's vote is stored in mergeAction.Active; each branch
        /// of OnActivated sets it, so a later activation overwrites the earlier vote.
        /// </summary>
        const string actionKey = "hasSpreadsheetMergeTemplate";
        private IContainer components;
        public RunSpreadsheetMailMergeController() {
            InitializeComponent();
            TargetViewType = ViewType.ListView;
            mergeAction = new SimpleAction(this, "RunSpreadsheetMailMergeAction", PredefinedCategory.View);
            mergeAction.Caption = "Spreadsheet Templates";
            // The action is enabled only with exactly one selected row, so the merge runs over a
            // single object.
            mergeAction.SelectionDependencyType = SelectionDependencyType.RequireSingleObject;
            mergeAction.ImageName = "Spreadsheet";
            mergeAction.Execute += mergeAction_Execute;
        }

        private void mergeAction_Execute(object sender, SimpleActionExecuteEventArgs e) {
            using (TemplatesForm f = new TemplatesForm(View.ObjectTypeInfo.Type)) {
                if (f.ShowDialog() == DialogResult.OK) {
                    Workbook w = new Workbook();
                    // The chosen template is merged; one not yet designed leaves the blank workbook.
                    if (f.SelectedTemplate?.Content != null) {
                        w.LoadDocument(f.SelectedTemplate.Content, DocumentFormat.Xlsm);
                    }
                    // The selected objects feed the merge fields of the loaded template, or of the
                    // blank workbook.
                    w.MailMergeDataSource = View.SelectedObjects;
                    // Only the first generated workbook is used; any others are ignored.
                    IWorkbook d = w.GenerateMailMergeDocuments()[0];
                    // A null result ends the action silently, without opening a form.
                    if (d == null) {
                        return;
                    }
                    using (MemoryStream s = new MemoryStream()) {
                        // The workbook is written as xlsm into memory, and MainForm is built from
                        // that stream before the using block disposes it.
                        d.SaveDocument(s, DocumentFormat.Xlsm);
                        Control c = new MainForm(s);
                        c.Show();
                        c.BringToFront();
                    }
                }

            }
        }

        protected override void OnActivated() {
            base.OnActivated();
            // The count query below needs a session, so without IObjectSession the action is
            // hidden.
            if (!(ObjectSpace is IObjectSession os)) {
                mergeAction.Active.SetItemValue(actionKey, false);
                return;
            }
            // Counts templates whose ObjectTypeName equals the view type's FullName; for example,
            // a type with two matching templates gives 2 and the action shows, while 0 hides it.
            if ((int)os.Session.Evaluate<SpreadsheetTemplateObject>(DevExpress.Data.Filtering.CriteriaOperator.Parse("Count"), DevExpress.Data.Filtering.CriteriaOperator.Parse("ObjectTypeName == ?", View.ObjectTypeInfo.Type.FullName)) == 0) {
                mergeAction.Active.SetItemValue(actionKey, false);
                return;
            }
            mergeAction.Active.SetItemValue(actionKey, true);
        }
        protected override void OnViewControlsCreated() {
            base.OnViewControlsCreated();
        }
        protected override void OnDeactivated() {
            base.OnDeactivated();
        }
        protected override void Dispose(bool disposing) {
            // Releases the component container created in InitializeComponent.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
        }
    }
}
