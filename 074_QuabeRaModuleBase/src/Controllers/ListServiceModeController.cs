/*
 * Adds a checkable "Server Mode" toolbar action to list views of IDatabaseObject types. The action
 * switches the view model's DataAccessMode between Client and ServerView. CustomizeControl stores
 * the bar button and turns it into a check button. OnActivated then sets its pressed state to
 * match the model's current mode.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Actions;
using QuabeRa.Data.Interfaces;
using System;
using DevExpress.XtraBars;

namespace QuabeRa.ModuleBase.Controllers
{
    public class ListServiceModeController : ViewController<ListView>
    {
        private SimpleAction serverModeAction;
        private BarButtonItem barButtonItem;
        private System.ComponentModel.IContainer components;

        public ListServiceModeController()
        {
            InitializeComponent();
            // Limits activation to list views whose object type is IDatabaseObject or implements
            // it.
            TargetObjectType = typeof(IDatabaseObject);

            serverModeAction = new SimpleAction(this, "ServerModeAction", "Tools");
            serverModeAction.Caption = "Server Mode";
            serverModeAction.ImageName = "Sync";
            serverModeAction.ToolTip = "Display records while loading.";
            serverModeAction.Execute += new SimpleActionExecuteEventHandler(this.ServerModeAction_Execute);
            // Independent keeps the action available whether or not any rows are selected.
            serverModeAction.SelectionDependencyType = SelectionDependencyType.Independent;
            serverModeAction.CustomizeControl += new EventHandler<DevExpress.ExpressApp.Actions.CustomizeControlEventArgs>(this.ServerModeAction_CustomizeControl);
        }

        private void ServerModeAction_CustomizeControl(object sender, DevExpress.ExpressApp.Actions.CustomizeControlEventArgs e)
        {
            // The cast assumes a Windows Forms bar button; any other control type throws
            // InvalidCastException.
            barButtonItem = (BarButtonItem)e.Control;
            barButtonItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        }

        private void ServerModeAction_Execute(object sender, DevExpress.ExpressApp.Actions.SimpleActionExecuteEventArgs e)
        {
            IModelListView currentView = View.Model;
            // Any mode other than Client, not only ServerView, switches to Client. Only Client
            // switches to ServerView.
            if (currentView.DataAccessMode == CollectionSourceDataAccessMode.Client)
            {
                currentView.DataAccessMode = CollectionSourceDataAccessMode.ServerView;
            }
            else
            {
                currentView.DataAccessMode = CollectionSourceDataAccessMode.Client;
            }
        }

        protected override void OnActivated()
        {
            base.OnActivated();  
            // barButtonItem stays null until CustomizeControl has run, and until then the pressed
            // state is not synced.
            if (barButtonItem == null)
            {
                return;
            }

            // The button shows as pressed only for ServerView; every other mode shows it
            // unpressed.
            if (View.Model.DataAccessMode == CollectionSourceDataAccessMode.ServerView)
                barButtonItem.Down = true;
            else
                barButtonItem.Down = false;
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
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
