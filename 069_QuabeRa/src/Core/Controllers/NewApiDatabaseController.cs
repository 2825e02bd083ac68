/*
 * Adds a New action to the list view with id WebsiteDatabaseApi_LookupListView. The action creates
 * a WebsiteDatabaseObject in a separate object space and shows it in a modal detail view. When
 * that object space commits, the saved object is fetched into this view's object space and added
 * to the list's collection source, and the current object is marked as modified. The newDatabase
 * field carries the created object from the action handler to the commit handler.
 */
using System;
using System.ComponentModel;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.Core.Controllers
{
    public class NewApiDatabaseController : ViewController<ListView>
    {
        private IContainer components;

        public NewApiDatabaseController()
        {
            InitializeComponent();
            TargetViewId = "WebsiteDatabaseApi_LookupListView";

            var action = new SimpleAction(this, "NewApiDatabase", DevExpress.Persistent.Base.PredefinedCategory.Edit)
            {
                Caption = "New"
            };

            action.Execute += action_Execute;
        }

        private WebsiteDatabaseObject newDatabase;

        private void action_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            var os = Application.CreateObjectSpace();
            newDatabase = os.CreateObject<WebsiteDatabaseObject>();

            e.ShowViewParameters.CreatedView = Application.CreateDetailView(os, "WebsiteDatabaseApi_DetailView", true, newDatabase);
            e.ShowViewParameters.TargetWindow = TargetWindow.NewModalWindow;

            os.Committed += os_Committed;
        }

        private void os_Committed(object sender, EventArgs e)
        {
            if (newDatabase != null)
            {
                var db = ObjectSpace.GetObject(newDatabase);

                View.CollectionSource.Add(db);
                View.ObjectSpace.SetModified(View.CurrentObject);

                // Clearing the field stops a later commit of the same object space from adding the
                // object to the list a second time.
                newDatabase = null;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
