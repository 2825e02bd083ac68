/*
 * Keeps a pivot grid list view in step with a form definition from SoftwareTypeHelper and saves
 * user-made conditional format rules in the view's model. OnActivated hooks view events only when
 * the editor's exact type is PivotGridListEditor. When controls are created, the grid's fields are
 * rebuilt from the form's properties, their formats are set, and rules are restored from the model
 * string that ExtendModelInterfaces adds. On model save the rules are serialized back into that
 * string. listEditor and formatRulesStore are shared by these handlers and stay null until the
 * controls exist.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.Xpo;
using QuabeRa.Data.Interfaces;
using QuabeRa.Modules.Controls.Formatting;
using DevExpress.XtraPivotGrid;
using QuabeRa.Utils.Repository;
using System.Linq;
using DevExpress.ExpressApp.PivotGrid.Win;
using DevExpress.ExpressApp.Actions;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using QuabeRa.ModuleBase.Helper;
using QuabeRa.Core.Helper;
using QuabeRa.Core.Interfaces;
using QuabeRa.Modules.Controls.Helper;
using DevExpress.Utils;
using DevExpress.Utils.Menu;

namespace QuabeRa.Modules.Controls.Controllers
{
    /// <summary>
    /// Model extension that holds the pivot grid's serialized format rules; Browsable(false) keeps
    /// it out of the model editor's property grid.
    /// </summary>
    public interface IModelListViewPivotGridFormatRuleSettings
    {
        [Category("Layout")]
        [Browsable(false)]
        string GridFormattingSettings { get; set; }
    }

    public class PivotGridOptionsController :ViewController<ListView>,IModelExtender
    {
        /// <summary>
        /// Created in View_ControlsCreated and null until then, which View_ModelSaved checks before
        /// saving.
        /// </summary>
        PivotGridFormatRulesStore formatRulesStore;
        PivotGridControl listEditor;
        private IContainer components;

        public PivotGridOptionsController()
        {
            InitializeComponent();
        }
        protected override void OnActivated()
        {
            base.OnActivated();
            // Exact type comparison, so a subclass of PivotGridListEditor does not get these
            // handlers.
            if (View.Editor.GetType() == typeof(PivotGridListEditor))
            {
                View.ControlsCreated += View_ControlsCreated;
                View.ModelSaved += View_ModelSaved;
            }
        }

        private void View_ControlsCreated(object sender, System.EventArgs e)
        {
            listEditor = ((PivotGridListEditor)View.Editor).PivotGridControl;
            if(listEditor != null)
            {
                // Stops layout restore from adding or removing fields, so SyncFields alone decides
                // which fields the grid has.
                listEditor.OptionsLayout.Columns.AddNewColumns = false;
                listEditor.OptionsLayout.Columns.RemoveOldColumns = false;

                // Every appearance object of the grid gets the same system font.
                var control = SystemHelper.SystemFont;
                foreach (AppearanceObject font in listEditor.Appearance)
                {
                    font.Font = control;
                }

                SyncFields();

                listEditor.OptionsMenu.EnableFormatRulesMenu = true;
                formatRulesStore = new PivotGridFormatRulesStore();
                formatRulesStore.FormatRules = listEditor.FormatRules;
                // The cast holds because ExtendModelInterfaces adds this interface to every list
                // view model node.
                formatRulesStore.Restore(((IModelListViewPivotGridFormatRuleSettings)View.Model).GridFormattingSettings);
                listEditor.PopupMenuShowing += listEditor_PopupMenuShowing;
            }
        }

        /// <summary>
        /// Rebuilds the field set from the form found by the object type's short name. Fields match
        /// properties by name with "Field_" removed: field "Field_Amount" matches property
        /// "Amount". Fields with no property are removed, matched fields get a fresh caption and
        /// format, and each property without a field gets a new one.
        /// </summary>
        private void SyncFields()
        {
            listEditor.BeginUpdate();
            var form = SoftwareTypeHelper.GetForm(View.ObjectTypeInfo.Type.Name);
            if (form == null)
            {
                // EndUpdate must also run on this early return, or the BeginUpdate above is never
                // closed.
                listEditor.EndUpdate();
                return;
            }

            string name = "Field_";

            // Removals are collected first because the Fields collection is being enumerated here.
            var fieldDelete = new List<PivotGridField>();
            foreach (PivotGridField field in listEditor.Fields)
            {
                // Replace removes every occurrence of "Field_" in the name, not only a leading
                // one.
                if (!form.Properties.Any(c => c.PropertyName == field.Name.Replace(name, "")))
                {
                    fieldDelete.Add(field);
                }
            }

            fieldDelete.ForEach(c => listEditor.Fields.Remove(c));

            bool isFound;
            foreach (var item in form.Properties)
            {
                isFound = false;
                foreach (PivotGridField field in listEditor.Fields)
                {
                    if (field.Name.Replace(name, "") == item.PropertyName)
                    {
                        // The caption is only written when it differs from the form's caption.
                        if (field.Caption != item.PropertyCaption)
                        {
                            field.Caption = item.PropertyCaption;
                        }
                        CheckFormat(item, field);
                        isFound = true;
                        break;
                    }
                }

                if (!isFound)
                {
                    // New fields start in the column area.
                    PivotGridField field = new PivotGridField(item.PropertyName, PivotArea.ColumnArea);
                    field.Caption = item.PropertyCaption;
                    field.FieldName = item.PropertyName;
                    // The prefixed name lets later syncs match this field back to its property.
                    field.Name = name + item.PropertyName;
                    CheckFormat(item, field);
                    listEditor.Fields.Add(field);
                }
            }
            listEditor.EndUpdate();
        }

        /// <summary>
        /// Copies one format type and format string from the property editor into five settings of
        /// the field: cell, value, total cell, total value and grand total cell. With
        /// FormatType.None the field keeps the formats it already had.
        /// </summary>
        private void CheckFormat(IPropertyEditor editor, PivotGridField field)
        {
            var format = EditorFormatHelper.GetFormatType(editor);
            if (format != FormatType.None)
            {
                var formatString = EditorFormatHelper.GetFormatString(editor);

                field.CellFormat.FormatType = format;
                field.CellFormat.FormatString = formatString;

                field.ValueFormat.FormatType = format;
                field.ValueFormat.FormatString = formatString;

                field.TotalCellFormat.FormatType = format;
                field.TotalCellFormat.FormatString = formatString;

                field.TotalValueFormat.FormatType = format;
                field.TotalValueFormat.FormatString = formatString;

                field.GrandTotalCellFormat.FormatType = format;
                field.GrandTotalCellFormat.FormatString = formatString;
            }
        }

        private void listEditor_CellDoubleClick(object sender, PivotCellEventArgs e)
        {
            e.CreateDrillDownDataSource();
        }

        private void listEditor_DoubleClick(object sender, EventArgs e)
        {
            var source = listEditor.Cells.GetFocusedCellInfo().CreateDrillDownDataSource();

            if (source.RowCount == 0) return;

            var oid = source[0]["Oid"];
            if (oid == null || oid.ToString() == Guid.Empty.ToString()) return;

            var objetSpace = TypeRepository.GetItem<IApplicationObjectSpace>().CreateObjectSpace(View.ObjectTypeInfo.Type);
            var obj = objetSpace.FindObject(View.ObjectTypeInfo.Type, new DevExpress.Data.Filtering.BinaryOperator("Oid", oid.ToString()));

            if (obj != null)
            {
                DetailView detail = Application.CreateDetailView(objetSpace, obj);
                detail.ObjectSpace.Committed += ObjectSpace_Committed;
                ShowViewParameters showDetails = new ShowViewParameters { CreatedView = detail };
                Application.ShowViewStrategy.ShowView(showDetails, new ShowViewSource(null, null));
            }
        }

        private void ObjectSpace_Committed(object sender, EventArgs e)
        {
            ObjectSpace.Refresh();
        }

        /// <summary>
        /// Hides menu items by their displayed text, so an item is only hidden when its caption is
        /// exactly one of these two strings.
        /// </summary>
        private void listEditor_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            var menu = e.Menu;
            if (menu.Items.Count == 0) return;

            for (int i = 0; i < menu.Items.Count; i++)
            {
                var caption = menu.Items[i].Caption;
                if (caption == "Invoke Wizard" || caption == "Clear settings")
                {
                    menu.Items[i].Visible = false;
                }
            }
        }

        /// <summary>
        /// Writes the current rules into the model string so the next View_ControlsCreated can
        /// restore them.
        /// </summary>
        private void View_ModelSaved(object sender, System.EventArgs e)
        {
            if (formatRulesStore != null)
            {
                ((IModelListViewPivotGridFormatRuleSettings)View.Model).GridFormattingSettings = formatRulesStore.Save();
            }

        }

        /// <summary>
        /// Removing a handler that was never added has no effect, so these lines also run when
        /// OnActivated did not subscribe.
        /// </summary>
        protected override void OnDeactivated()
        {
            View.ModelSaved -= View_ModelSaved;
            View.ControlsCreated -= View_ControlsCreated;
            if (listEditor != null)
            {
                listEditor.PopupMenuShowing -= listEditor_PopupMenuShowing;
            }
            base.OnDeactivated();
        }

        /// <summary>
        /// Adds the format rule setting to every list view model node.
        /// </summary>
        public void ExtendModelInterfaces(ModelInterfaceExtenders extenders)
        {
            extenders.Add<IModelListView, IModelListViewPivotGridFormatRuleSettings>();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Limits the controller to list views.
        /// </summary>
        private void InitializeComponent()
        {
            TargetViewType = ViewType.ListView;
            TypeOfView = typeof(ListView);
        }
    }
}
