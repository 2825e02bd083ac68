/*
 * Turns off automatic column width in grid list views of custom business objects whose definition
 * does not ask for it. On activation the controller finds the definition that matches the view's
 * object type. Unless that definition's AutoColumn flag is set, it waits for the view's controls
 * to exist before changing the grid. Types with no matching definition are left alone.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using QuabeRa.Builder.Core.BusinessObjects;
using QuabeRa.Core.Builder;
using GridControl = DevExpress.XtraGrid.GridControl;

namespace QuabeRa.Client.UI.Controllers
{
    public class AutoColumnViewController : ViewController
    {
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
        }

        public AutoColumnViewController()
        {
            InitializeComponent();
            RegisterActions(components);
            TargetViewType = ViewType.ListView;
        }

        protected override void OnActivated()
        {
            base.OnActivated();
            Type objType = View.ObjectType;
            {
                foreach (BO boc in SoftwareSingleton.Software.CustomObjects)
                {
                    // Definition names may contain spaces while type names do not, so "Sales
                    // Order" matches the type SalesOrder; only the first match is used.
                    if (objType.Name == boc.BOName.Replace(" ", ""))
                    {
                        if (boc.AutoColumn) return;
                        // The grid editor is not built yet at activation, so the change is
                        // deferred to ControlsCreated.
                        View.ControlsCreated += View_ControlsCreated;
                        break;
                    }
                }
            }
        }

        private void View_ControlsCreated(object sender, EventArgs e)
        {
            if (((ListView)View).Editor is GridListEditor)
            {
                GridListEditor grid = ((ListView)View).Editor as GridListEditor;
                if (grid != null)
                {
                    ((GridView)grid.GridView).OptionsView.ColumnAutoWidth = false;
                }
            }
        }
    }
}
