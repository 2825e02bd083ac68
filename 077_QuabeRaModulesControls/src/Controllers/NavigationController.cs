/*
 * Hides selected navigation items while the navigation tree is built. The controller attaches to
 * the frame's ShowNavigationItemController and checks each created item whose model points at an
 * object view. Such an item is hidden when its view is Event_ListView or when its business class
 * carries NoNavigationAttribute. Nothing is hidden unless TypeRepository returns an IVersion
 * implementation.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.SystemModule;
using System;
using System.ComponentModel;
using QuabeRa.Core.Attributes;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Modules.Controls.Controllers
{
    public class NavigationController : WindowController
    {
        private ShowNavigationItemController navigationController;

        private System.ComponentModel.IContainer components;

        public NavigationController()
        {
            InitializeComponent();
            RegisterActions(components);
        }

        protected override void OnFrameAssigned()
        {
            // Detaching first means a frame reassignment drops the handler from the previous
            // frame's navigation controller before attaching to the new one.
            UnsubscribeFromEvents();

            base.OnFrameAssigned();

            navigationController = Frame.GetController<ShowNavigationItemController>();

            if (navigationController != null)
            {
                navigationController.NavigationItemCreated += navigationItemCreated;
            }
        }

        private void navigationItemCreated(object sender, NavigationItemCreatedEventArgs e)
        {
            // The as cast yields null when the item's view is missing or is not an object view,
            // and such items are skipped below.
            IModelObjectView mov = ((IModelNavigationItem)e.NavigationItem.Model).View as IModelObjectView;

            Core.Interfaces.IVersion vers = TypeRepository.GetItem<Core.Interfaces.IVersion>();

            if(mov != null && vers != null)
            {
                if (e.ModelNavigationItem.View.Id == "Event_ListView")
                {
                    // Writing false under the Visible key deactivates the item so it is not shown
                    // in navigation.
                    e.NavigationItem.Active["Visible"] = false;
                }
                else if (mov.ModelClass.TypeInfo.Type.HasAttribute<NoNavigationAttribute>(false))
                {
                    e.NavigationItem.Active["Visible"] = false;
                }
            }
        }

        private void UnsubscribeFromEvents()
        {
            if (navigationController != null)
            {
                navigationController.NavigationItemCreated -= navigationItemCreated;
                navigationController = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            // Dispose also detaches from the navigation controller, covering frames that are
            // disposed without a later reassignment.
            UnsubscribeFromEvents();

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
