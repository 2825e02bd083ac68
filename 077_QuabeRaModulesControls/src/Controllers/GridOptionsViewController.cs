/*
 * Adjusts grid list views and keeps their user-defined conditional formatting rules in the
 * application model. Activation subscribes to the view's control creation and model saving, but
 * only when the editor is exactly a GridListEditor. Once the controls exist, the grid gets the
 * system font, a footer and the conditional-formatting menu item. A GridFormatRulesStore is bound
 * to the grid's rules and filled from the model's GridFormattingSettings. On model save the same
 * store writes the rules back, and ExtendModelInterfaces adds the settings interface to list view
 * models so that both casts succeed.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Data.Attributes;
using QuabeRa.ModuleBase.Helper;
using QuabeRa.Modules.Controls.Formatting;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Modules.Controls.Controllers
{
    public class GridOptionsViewController : ViewController<ListView>, IModelExtender
    {
        /// <summary>
        /// Null until controls are created; View_ModelSaved skips saving while it is null, so a
        /// view whose grid never appeared leaves the stored settings untouched.
        /// </summary>
        private GridFormatRulesStore formatRulesStore = null;

        private System.ComponentModel.IContainer components;

        public GridOptionsViewController()
        {
            InitializeComponent();
        }

        protected override void OnActivated()
        {
            base.OnActivated();

            // An exact type comparison, so editors derived from GridListEditor get none of these
            // changes.
            if (View.Editor.GetType() == typeof(GridListEditor))
            {
                View.ControlsCreated += View_ControlsCreated;
                View.ModelSaved += View_ModelSaved;
            }
        }

        private void View_ControlsCreated(object sender, EventArgs e)
        {
            GridListEditor grid = View.Editor as GridListEditor;

            if (grid != null)
            {
                System.Drawing.Font font = SystemHelper.SystemFont;
                GridView gridView = grid.GridView;

                // Objects of non-persistent types, or of types marked with ApiClassAttribute, have
                // their column filters cleared before display.
                if(View.ObjectTypeInfo.Type.InheritsOrImplements(typeof(NonPersistentObjectBase))
                    || View.ObjectTypeInfo.Type.HasAttribute<ApiClassAttribute>(true))
                {
                    gridView.ClearColumnsFilter();
                }

                foreach (AppearanceObject item in gridView.Appearance)
                {
                    item.Font = font;
                }
                
                grid.GridView.OptionsMenu.ShowConditionalFormattingItem = true;
                grid.GridView.OptionsView.ShowFooter = true;
                
                formatRulesStore = new GridFormatRulesStore();
                formatRulesStore.FormatRules = grid.GridView.FormatRules;
                
                formatRulesStore.Restore(((IModelListViewGridFormatRuleSettings)View.Model).GridFormattingSettings);
            }
        }

        private void View_ModelSaved(object sender, EventArgs e)
        {
            if (formatRulesStore != null) { ((IModelListViewGridFormatRuleSettings)View.Model).GridFormattingSettings = formatRulesStore.Save(); }
        }

        protected override void OnDeactivated()
        {
            // Removing a handler that was never added has no effect, so this is also correct for
            // views that failed the editor check.
            View.ModelSaved -= View_ModelSaved;
            View.ControlsCreated -= View_ControlsCreated;

            base.OnDeactivated();
        }

        public void ExtendModelInterfaces(ModelInterfaceExtenders extenders)
        {
            extenders.Add<IModelListView, IModelListViewGridFormatRuleSettings>();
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
