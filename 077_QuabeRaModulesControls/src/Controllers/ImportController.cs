/*
 * Adds an Import action to list views that opens a wizard for reading rows from a CSV file. The
 * wizard receives the XPO class metadata of the view's object type, taken from the session behind
 * the view's object space, together with the object space itself. After the dialog is confirmed,
 * the wizard's records are added to the list's collection source and committed only when the view
 * sits in a nested frame. The object space is then refreshed in every confirmed case.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using QuabeRa.Modules.Controls.Importing;
using ListView = DevExpress.ExpressApp.ListView;

namespace QuabeRa.Modules.Controls.Controllers
{
    public class ImportController : ViewController
    {
        private SimpleAction showWizard;
        private System.ComponentModel.IContainer components;

        public ImportController()
        {
            InitializeComponent();

            TargetViewType = ViewType.ListView;

            // The action is registered under the id ImportAction; the third argument is its
            // category, which selects the action container group it is placed in.
            showWizard = new SimpleAction(this, "ImportAction", "Export")
            {
                ImageName = "Import",
                Caption = "Import...",
                ToolTip = "Import rows from csv file",
            };

            showWizard.Execute += showWizard_Execute;
        }

        private void showWizard_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            if (!(View is ListView)) return;

            ListView lvw = View as ListView;

            // The cast requires the object space to implement IDataObjectSpace; its Session
            // supplies the class info passed to the wizard.
            XPClassInfo ci = ((Data.Interfaces.IDataObjectSpace)ObjectSpace).Session.GetClassInfo(View.ObjectTypeInfo.Type);
            
            // The using block disposes the wizard once the dialog closes, whatever the dialog
            // result.
            using (ImportWizard wizard = new ImportWizard(ci, View.ObjectSpace))
            {
                if (wizard.ShowDialog() == DialogResult.OK)
                {
                    if (Frame is NestedFrame)
                    {
                        foreach (object rec in wizard.Records)
                            lvw.CollectionSource.Add(rec);

                        View.ObjectSpace.CommitChanges();
                    }

                    View.ObjectSpace.Refresh();
                }
            }
        }

        protected override void OnActivated()
        {
            base.OnActivated();
        }

        protected override void OnViewControlsCreated()
        {
            base.OnViewControlsCreated();
        }

        protected override void OnDeactivated()
        {
            base.OnDeactivated();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
