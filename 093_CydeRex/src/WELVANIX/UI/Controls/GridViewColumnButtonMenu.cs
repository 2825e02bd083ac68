/*
 * Builds the menu behind the grid's column button and runs whatever entry the user picks, passing
 * most actions to the shared XtraGridHelper. CreateItems fills the menu from the helper's named
 * layouts and current state and from the view's columns, giving each entry a tag. OnMenuItemClick
 * then branches on that tag. A GridColumn tag toggles that column's visibility, and a string tag
 * is matched against fixed action names. The tag strings in both methods must match exactly, or a
 * click does nothing.
 */
using System;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;

namespace WELVANIX.UI.Controls
{
    public class GridViewColumnButtonMenu : GridViewMenu
    {
        private XtraGridHelper _helper = null;

        public GridViewColumnButtonMenu(GridView view, XtraGridHelper helper) : base(view)
        {
            _helper = helper;
        }

        #region protected: override

        /// <summary>
        /// Clearing first keeps a repeated call from piling up duplicate entries.
        /// </summary>
        protected override void CreateItems()
        {
            Items.Clear();

            // The third argument is the tag that OnMenuItemClick compares against, so renaming a
            // tag here means renaming it in the dispatch as well.
            Items.Add(CreateMenuItem("Best-Fit", CydeRex.UI.Properties.Resources.fit_to_size, "BestFitAllColumns", true, false));

            Items.Add(CreateMenuItem("Restore Default Layout", CydeRex.UI.Properties.Resources.table_ok, "RestoreDefaultLayout", true, false));
            Items.Add(CreateMenuItem("Create Named Layout...", CydeRex.UI.Properties.Resources.table_new, "CreateNamedLayout", true, true));

            // The Layouts submenu, including Layout Preferences, appears only when at least one
            // named layout exists.
            if (_helper.NamedLayouts.Count > 0)
            {
                DXSubMenuItem layoutGroup = new DXSubMenuItem("Layouts");
                Items.Add(layoutGroup);

                foreach (string layout in _helper.NamedLayouts)
                {
                    string caption = layout;
                    string statusInd = "";

                    // The suffix marks the initial and current layouts; a layout that is both
                    // shows, for example, "Weekly   (Initial,Current)".
                    if (_helper.UserConfig.InitialLayoutName == caption)
                        statusInd += "Initial";

                    if (_helper.CurrentLayoutName == caption)
                    {
                        if (statusInd != "")
                            statusInd += ",";

                        statusInd += "Current";
                    }

                    if (statusInd != "")
                    {
                        statusInd = String.Format("   ({0})", statusInd);
                        caption = caption + statusInd;
                    }

                    // The tag carries the bare layout name rather than the decorated caption, so
                    // the restore gets the real name.
                    layoutGroup.Items.Add(
                        CreateMenuItem(caption,
                            CydeRex.UI.Properties.Resources.table,
                            String.Format("RestoreLayout:{0}", layout),
                            true,
                            false)
                     );
                }

                // Update is offered only while a named layout is current, because there is nothing
                // to overwrite otherwise.
                if (!string.IsNullOrEmpty(_helper.CurrentLayoutName))
                {
                    layoutGroup.Items.Add(CreateMenuItem("Update Current Layout", CydeRex.UI.Properties.Resources.table_replace, "UpdateNamedLayout", true, true));
                }

                layoutGroup.Items.Add(CreateMenuItem("Layout Preferences", CydeRex.UI.Properties.Resources.table_preferences, "SetGridOptions", true, false));
            }

            Items.Add(CreateMenuItem("Print Grid", CydeRex.UI.Properties.Resources.printer, "PrintGrid", true, true));

            Items.Add(CreateMenuItem("Export to Excel or CSV", CydeRex.UI.Properties.Resources.excel, "ExportGrid", true));

            var item = new DXSubMenuItem("Columns");
            item.Image = CydeRex.UI.Properties.Resources.column;
            item.BeginGroup = true;
            Items.Add(item);

            // Keys are caption^Name, so two columns with the same caption do not collide, and the
            // submenu is sorted alphabetically by caption, then by name.
            var columns = new SortedDictionary<string, GridColumn>();
            foreach (GridColumn col in View.Columns)
            {
                if (col.OptionsColumn.ShowInCustomizationForm)
                {
                    string caption = col.CustomizationCaption;
                    // The caption falls back from CustomizationCaption to Caption to FieldName,
                    // using the first one that is not empty.
                    if (caption == "") caption = col.Caption;
                    if (caption == "") caption = col.FieldName;

                    string sortByCaption = String.Format("{0}^{1}", caption, col.Name);

                    columns.Add(sortByCaption, col);
                }
            }

            foreach (string key in columns.Keys)
            {
                GridColumn col = columns[key];
                // Only the text before the first '^' is shown, so a caption that itself contains
                // '^' appears cut at that point.
                string[] parts = key.Split('^');
                // The item is checked while the column is visible (VisibleIndex >= 0), and its tag
                // is the column itself.
                item.Items.Add(CreateMenuCheckItem(parts[0], col.VisibleIndex >= 0, null, col, true));
            }

            Items.Add(CreateMenuItem("Column Chooser", null, "Customize Columns", true));
            // The Find Panel toggle is offered only when the default view allows a find panel.
            if (_helper.DefaultView.OptionsFind.AllowFindPanel)
                Items.Add(CreateMenuCheckItem("Find Panel", _helper.DefaultView.IsFindPanelVisible, CydeRex.UI.Properties.Resources.magnifying_glass, "Find Panel", true, true));
            Items.Add(CreateMenuCheckItem("Auto-Filter Row", _helper.DefaultView.OptionsView.ShowAutoFilterRow, CydeRex.UI.Properties.Resources.funnel, "Auto-Filter Row", true, false));
            Items.Add(CreateMenuItem("Advanced Filter", CydeRex.UI.Properties.Resources.funnel_edit, "Advanced Filter", true, false));
            Items.Add(CreateMenuItem("Clear Filters", CydeRex.UI.Properties.Resources.eraser, "Clear Filters", true, false));
            // The item is checked when ColumnAutoWidth is off, since in that case columns keep
            // their widths and the grid scrolls sideways.
            Items.Add(CreateMenuCheckItem("Scroll Horizontally", !_helper.DefaultView.OptionsView.ColumnAutoWidth, CydeRex.UI.Properties.Resources.column_previous_next, "AllowHorizontalScrolling", true, true));
            Items.Add(CreateMenuItem("Larger Font", CydeRex.UI.Properties.Resources.font_up, "FontLarger", true));
            Items.Add(CreateMenuItem("Smaller Font", CydeRex.UI.Properties.Resources.font_down, "FontSmaller", true, false));
        }
        protected override void OnMenuItemClick(object sender, EventArgs e)
        {
            // When RaiseClickEvent returns true, the built-in handling below is skipped.
            if (RaiseClickEvent(sender, null)) return;
            DXMenuItem item = sender as DXMenuItem;
            if (item.Tag == null) return;
            if (item.Tag is GridColumn)
            {
                GridColumn col = item.Tag as GridColumn;
                // A visible column is hidden with -1, and a hidden one is appended at the end:
                // with 5 visible columns it gets VisibleIndex 5.
                col.VisibleIndex = col.VisibleIndex >= 0 ? -1 : View.VisibleColumns.Count;
            }
            else
            {
                if (item.Tag.ToString() == "Print")
                {
                    View.GridControl.ShowPrintPreview();
                }

                // The remaining tags form a single else-if chain matched by exact string, except
                // the layout restore, which is matched by prefix.
                if (item.Tag.ToString() == "Customize Columns")
                {
                    View.ColumnsCustomization();
                }
                else if (item.Tag.ToString() == "Advanced Filter")
                {
                    View.ShowFilterEditor(View.FocusedColumn);
                }
                else if (item.Tag.ToString() == "Group")
                {
                    View.OptionsCustomization.AllowGroup = !View.OptionsCustomization.AllowGroup;
                    View.OptionsView.ShowGroupPanel = View.OptionsCustomization.AllowGroup;
                }
                else if (item.Tag.ToString() == "Allow Filtering")
                {
                    View.OptionsCustomization.AllowFilter = !View.OptionsCustomization.AllowFilter;
                }
                else if (item.Tag.ToString() == "Find Panel")
                {
                    // Find Panel goes through the helper's property rather than the view directly.
                    _helper.FindPanelVisible = !_helper.FindPanelVisible;
                }
                else if (item.Tag.ToString() == "Auto-Filter Row")
                {
                    _helper.ToggleAutoFilterRow();
                }
                else if (item.Tag.ToString() == "Clear Filters")
                {
                    _helper.ClearColumnsFilters();
                }
                else if (item.Tag.ToString() == "BestFitAllColumns")
                {
                    _helper.BestFitColumns();
                }
                else if (item.Tag.ToString() == "AllowHorizontalScrolling")
                {
                    _helper.ToggleAllowHorizontalScrolling();
                }
                else if (item.Tag.ToString() == "PrintGrid")
                {
                    _helper.PrintGrid();
                }
                else if (item.Tag.ToString() == "ExportGrid")
                {
                    _helper.ExportGridToExcel();
                }
                else if (item.Tag.ToString() == "FontSmaller")
                {
                    _helper.FontSmaller();
                }
                else if (item.Tag.ToString() == "FontLarger")
                {
                    _helper.FontLarger();
                }
                else if (item.Tag.ToString() == "RestoreDefaultLayout")
                {
                    _helper.RestoreDefaultLayout();
                }
                else if (item.Tag.ToString().Contains("RestoreLayout:"))
                {
                    // Only the text between the first and second ':' is passed on, so a layout
                    // name containing ':' arrives cut short.
                    string[] tokens = item.Tag.ToString().Split(':');
                    // A tag with nothing after the colon is ignored.
                    if (tokens.Length < 2)
                        return;

                    _helper.RestoreNamedLayout(tokens[1]);
                }
                else if (item.Tag.ToString() == "CreateNamedLayout")
                {
                    _helper.CreateNamedLayout();
                }
                else if (item.Tag.ToString() == "UpdateNamedLayout")
                {
                    _helper.UpdateNamedLayout();
                }
                else if (item.Tag.ToString() == "SetGridOptions")
                {
                    _helper.SetGridOptions();
                }
            }
        }

        #endregion
    }
}
