/*
 * Extends a DevExpress GridControl with per-user layouts, a column menu, printing, export and
 * filtering tweaks. It takes effect once the grid is set and EndInit runs, which hooks the grid's
 * Load event. Load records the design-time filter and a layout snapshot, then SetupGrid loads the
 * named layouts and the user config, hooks the view events and restores the active layout. While
 * no named layout is active, each view Layout event compares the current layout with the snapshot
 * and saves it to disk when it differs. Layout and config files live in a per-user folder built
 * from the parent module or form type, the user name and an optional extra key.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using System.Reflection;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using CydeRex;
using WELVANIX.Common.Serialization;
using DevExpress.XtraLayout.Filtering.Templates.DateTimeRange;
using DevExpress.Utils.Filtering;

namespace WELVANIX.UI.Controls
{
    /// <summary>
    /// Defines a component for customizing a GridControl's features and behavior.
    /// </summary>
    [Designer("XtraGridHelper, DevExpress.XtraGrid.v23.1.Design", typeof(System.ComponentModel.Design.IDesigner))]
    public class XtraGridHelper : Component, ISupportInitialize, IDisposable
    {
        #region Fields and Properties

        /// <summary>
        /// Filter string the view had when the grid loaded. RestoreLayout puts it back when
        /// PersistFilters is false.
        /// </summary>
        private string _defaultFilterString;
        private PluginModule _parentModule;
        /// <summary>
        /// Layout captured at load. It is the baseline for the auto-save comparison and for
        /// RestoreDefaultLayout. It stays null until SaveDefaultLayout runs.
        /// </summary>
        private MemoryStream _defaultLayoutStream;
        /// <summary>
        /// Set once a saved layout is restored or written. It selects the red indicator icon and is
        /// cleared by RestoreDefaultLayout.
        /// </summary>
        private bool _userLayoutIsActive = false;
        /// <summary>
        /// Column count seen at EndInit. Zero means columns are generated from the data source, so
        /// resets repopulate and best-fit instead of restoring the snapshot.
        /// </summary>
        private int _defaultLayoutColumnCount = 0;

        private GridControl _gridControl;

        private string _emptyGridText = "No data to display";

        private bool _persistFilters = false;
        private bool _persistSort = true;

        /// <summary>
        /// Group panel bounds from the last CustomDrawGroupPanel. Used as a vertical offset when
        /// placing the indicator icon and the column menu.
        /// </summary>
        private System.Drawing.Rectangle _groupPanelBounds;

        /// <summary>
        /// Names parsed from "&lt;view&gt;.&lt;name&gt;.layout" files. It stays null until
        /// LoadNamedLayouts runs in SetupGrid.
        /// </summary>
        private List<string> _namedLayouts = null;

        private XtraGridUserConfig _userConfig;

        private string _customLayoutExtraInfo = string.Empty;

        private bool _printLandscape = true;
        private System.Drawing.Printing.Margins _printMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
        private string _printHeaderALeft = string.Empty;
        private string _printHeaderBCenter = string.Empty;
        private string _printHeaderCRight = string.Empty;
        private string _printFooterALeft = "[Page # of Pages #]";
        private string _printFooterBCenter = "[Date Printed] [Time Printed]";
        private string _printFooterCRight = "[User Name]";

        /// <summary>
        /// Null or empty means the unnamed per-user layout file is in use. Any other value selects
        /// "&lt;view&gt;.&lt;name&gt;.layout".
        /// </summary>
        private string _currentLayoutName = null;
        /// <summary>
        /// Last known find-panel visibility. DefaultView_Layout compares against it to raise
        /// FindPanelVisibilityChanged when the user opens or closes the panel.
        /// </summary>
        private bool _findPanelVisible;

        /// <summary>
        /// When true, SetGridDefaults turns the row indicator on, because the layout menu icon is
        /// drawn in the indicator's header cell.
        /// </summary>
        private bool _forceIndicatorColumn = true;

        [DefaultValue(null)]
        public GridControl GridControl
        {
            get { return _gridControl; }
            set
            {
                // Only the reference changes here. Events are hooked from EndInit and Load, so the
                // grid must be assigned before EndInit for the helper to attach.
                if (!ReferenceEquals(_gridControl, value))
                    _gridControl = value;
            }
        }

        /// <summary>
        /// Configures a simple grid navigator for the attached GridControl. 
        /// </summary>
        public void ConfigureSimpleNavigator()
        {
            // Needs an assigned grid. The append, edit, end-edit, cancel and remove buttons are
            // hidden, so only the navigation buttons remain visible.
            _gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;

            _gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            _gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            _gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            _gridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;

            _gridControl.UseEmbeddedNavigator = true;
        }

        /// <summary>
        /// Configures a default grid group summary. 
        /// </summary>
        public void ConfigureDefaultGroupSummary()
        {
            // The Count summary is added only when the view has no group summaries yet. Repeated
            // calls therefore never stack duplicates, and existing summaries are kept.
            if (DefaultView.GroupSummary.Count == 0)
                DefaultView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Count, "");
        }

        /// <summary>
        /// Gets or sets the string to display if the DataSource is empty.
        /// </summary>
        [DefaultValue("No data to display.")]
        public string EmptyGridText
        {
            get { return _emptyGridText; }
            set { _emptyGridText = value; }
        }

        /// <summary>
        /// If true, filters will be persisted from session to session, otherwise they will reset to the default filter string on each start up.
        /// </summary>
        [DefaultValue(false)]
        public bool PersistFilters
        {
            get { return _persistFilters; }
            set { _persistFilters = value; }
        }

        /// <summary>
        /// If true, sorting will be persisted from session to session, otherwise they will reset to default on each start up.
        /// </summary>
        [DefaultValue(true)]
        public bool PersistSort
        {
            get { return _persistSort; }
            set { _persistSort = value; }
        }

        /// <summary>
        /// Null when no grid is assigned or when the grid's default view is not a GridView. Banded
        /// views qualify because they derive from GridView.
        /// </summary>
        internal DevExpress.XtraGrid.Views.Grid.GridView DefaultView
        {
            get
            {
                if (this._gridControl == null)
                    return null;
                else
                {
                    DevExpress.XtraGrid.Views.Grid.GridView gridView = _gridControl.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;

                    return gridView;
                }
            }
        }

        /// <summary>
        /// Reference to the UserConfig used by this grid. This is only set at runtime (not at design time) and you generally will not need to access it.
        /// </summary>
        [Browsable(false)]
        public XtraGridUserConfig UserConfig
        {
            get { return _userConfig; }
            set { _userConfig = value; }
        }

        [Browsable(false)]
        public List<string> NamedLayouts
        {
            get { return _namedLayouts; }
            set { _namedLayouts = value; }
        }

        /// <summary>
        /// Allows for custom info inserted in the full layout path. Can be useful to save named layout for specific objects (customer id, etc).
        /// </summary>
        [DefaultValue("")]
        public string CustomLayoutExtraInfo
        {
            get { return _customLayoutExtraInfo; }
            set { _customLayoutExtraInfo = value; }
        }

        /// <summary>
        /// True to print in landscape example.. false to print portrait.. default true.
        /// </summary>
        [DefaultValue(true)]
        public bool PrintLandscape
        {
            get { return _printLandscape; }
            set { _printLandscape = value; }
        }

        public System.Drawing.Printing.Margins PrintMargins
        {
            get { return _printMargins; }
            set { _printMargins = value; }
        }

        [DefaultValue("")]
        public string PrintHeaderALeft
        {
            get { return _printHeaderALeft; }
            set { _printHeaderALeft = value; }
        }

        [DefaultValue("")]
        public string PrintHeaderBCenter
        {
            get { return _printHeaderBCenter; }
            set { _printHeaderBCenter = value; }
        }

        [DefaultValue("")]
        public string PrintHeaderCRight
        {
            get { return _printHeaderCRight; }
            set { _printHeaderCRight = value; }
        }

        [DefaultValue("[Page # of Pages #]")]
        public string PrintFooterALeft
        {
            get { return _printFooterALeft; }
            set { _printFooterALeft = value; }
        }

        [DefaultValue("[Date Printed] [Time Printed]")]
        public string PrintFooterBCenter
        {
            get { return _printFooterBCenter; }
            set { _printFooterBCenter = value; }
        }

        [DefaultValue("[User Name]")]
        public string PrintFooterCRight
        {
            get { return _printFooterCRight; }
            set { _printFooterCRight = value; }
        }

        [Browsable(false)]
        public string CurrentLayoutName
        {
            get { return _currentLayoutName; }
            set { _currentLayoutName = value; }
        }

        [DefaultValue(true)]
        public bool ForceIndicatorColumn
        {
            get { return _forceIndicatorColumn; }
            set { _forceIndicatorColumn = value; }
        }

        #endregion

        #region XtraGridHelper methods

        /// <summary>
        /// Initializes a new instance of the XtraGridHelper class.
        /// </summary>
        public XtraGridHelper()
        {
        }


        /// <summary>
        /// Initializes a new instance of the XtraGridHelper class with the specified container.
        /// </summary>
        public XtraGridHelper(IContainer container)
        {
            // Registering with the container makes the container's disposal dispose this helper
            // too.
            container.Add(this);
        }

        #region ISupportInitialize Members

        public void BeginInit()
        {

        }

        /// <summary>
        /// Runs once the designer-generated initialization ends. It does nothing in the designer or
        /// without a grid, and otherwise defers the real setup to the grid's Load event.
        /// </summary>
        public void EndInit()
        {

            if (DesignMode)
                return;

            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;

            if (_gridControl == null)
                return;

            // This records the design-time column count before any layout or data source can
            // change it. The count decides between restoring the snapshot and repopulating
            // columns.
            _defaultLayoutColumnCount = this.DefaultView.Columns.Count;

            _gridControl.Load += new EventHandler(GridControl_Load);
        }

        #endregion

        public void Dispose()
        {
            // Suppressing finalization first leaves the instance without a finalizer run, so
            // cleanup relies solely on this explicit call.
            GC.SuppressFinalize(this);
            Dispose(true);
        }

        public virtual void Dispose(bool disposing)
        {
            lock (this)
            {
                if (disposing)
                {
                    // Unhooking stops the grid from calling back into a disposed helper.
                    UnhookEvents();
                }
            }

        }

        public event EventHandler<CustomHeaderFooterEventArgs> CustomHeaderFooter;
        /// <summary>
        /// Raised from PrintGrid before the page header is built, so handlers can replace the three
        /// header texts in the event args.
        /// </summary>
        public virtual void OnCustomHeaderFooter(CustomHeaderFooterEventArgs ea)
        {
            if (CustomHeaderFooter != null)
                CustomHeaderFooter(this, ea);
        }


        /// <summary>
        /// Removing a handler that was never added does nothing. SetupGrid can therefore call this
        /// first and then hook again without stacking duplicate handlers.
        /// </summary>
        private void UnhookEvents()
        {
            if (_gridControl != null)
                _gridControl.ProcessGridKey -= new KeyEventHandler(_gridControl_ProcessGridKey);

            if (DefaultView != null)
            {
                DefaultView.CustomDrawRowIndicator -= new RowIndicatorCustomDrawEventHandler(DefaultView_CustomDrawRowIndicator);
                DefaultView.MouseUp -= new MouseEventHandler(DefaultView_MouseUp);
                DefaultView.CustomDrawEmptyForeground -= new CustomDrawEventHandler(DefaultView_CustomDrawEmptyForeground);
                DefaultView.Layout -= new EventHandler(DefaultView_Layout);
                DefaultView.CustomDrawGroupPanel -= new CustomDrawEventHandler(DefaultView_CustomDrawGroupPanel);
                DefaultView.DoubleClick -= new EventHandler(DefaultView_DoubleClick);
                DefaultView.ColumnFilterChanged -= new EventHandler(DefaultView_ColumnFilterChanged);
                DefaultView.FilterPopupExcelPrepareTemplate -= new DevExpress.XtraGrid.Views.Grid.FilterPopupExcelPrepareTemplateEventHandler(DefaultView_FilterPopupExcelPrepareTemplate);
            }
        }

        /// <summary>
        /// Needs both the grid and DefaultView to be non-null. Callers run it after UnhookEvents so
        /// each handler is attached exactly once.
        /// </summary>
        private void HookEvents()
        {
            _gridControl.ProcessGridKey += new KeyEventHandler(_gridControl_ProcessGridKey);
            DefaultView.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(DefaultView_CustomDrawRowIndicator);
            DefaultView.MouseUp += new MouseEventHandler(DefaultView_MouseUp);
            DefaultView.CustomDrawEmptyForeground += new CustomDrawEventHandler(DefaultView_CustomDrawEmptyForeground);
            DefaultView.Layout += new EventHandler(DefaultView_Layout);
            DefaultView.CustomDrawGroupPanel += new CustomDrawEventHandler(DefaultView_CustomDrawGroupPanel);
            DefaultView.DoubleClick += new EventHandler(DefaultView_DoubleClick);
            DefaultView.ColumnFilterChanged += new EventHandler(DefaultView_ColumnFilterChanged);
            DefaultView.FilterPopupExcelPrepareTemplate += new DevExpress.XtraGrid.Views.Grid.FilterPopupExcelPrepareTemplateEventHandler(DefaultView_FilterPopupExcelPrepareTemplate);
        }

        /// <summary>
        /// Changes the default Excel filter calendar view to a regular calender view
        /// </summary>
        /// <param name="sender">Specifies the object that raised the event.</param>
        /// <param name="e">Contains arguments associated with an event.</param>
        private void DefaultView_FilterPopupExcelPrepareTemplate(object sender, FilterPopupExcelPrepareTemplateEventArgs e)
        {
            // Only the date-tree template is swapped for a calendar. Every other Excel-style
            // filter template is left as the grid built it.
            if (e.Template is DevExpress.XtraLayout.Filtering.Templates.DateTimeRange.DateTreeTemplate)
            {
                e.Template = new DevExpress.XtraLayout.Filtering.Templates.DateTimeRange.CalendarTemplate();
            }
        }

        /// <summary>
        /// Resets the auto filter conditions when the filter is cleared, and resets the filter options of columns whose filter was removed.
        /// </summary>
        /// <param name="sender">Specifies the object that raised the event.</param>
        /// <param name="e">Contains arguments associated with an event.</param>
        private void DefaultView_ColumnFilterChanged(object sender, EventArgs e)
        {
            // An empty overall filter means every filter was cleared, so all auto-filter row
            // conditions are reset together.
            if (DefaultView.ActiveFilterString == "")
            {
                DefaultView.ResetAutoFilterConditions();
            }
            else
            {
                // Looks at visible columns that now have no filter but still carry a non-default
                // auto-filter condition, and resets their filter options.
                foreach (GridColumn col in DefaultView.VisibleColumns)
                {
                    if (col.FilterInfo.FilterString == "" && col.OptionsFilter.AutoFilterCondition != AutoFilterCondition.Default)
                    {
                        if (_parentModule != null)
                        {
                            // The reset is queued through BeginInvoke onto the UI message loop, so
                            // it runs after this event handler returns rather than inside it. The
                            // parent module is set by GetParentName and is used when present;
                            // otherwise the parent form is used.
                            _parentModule.BeginInvoke(new Action(() => {
                                col.OptionsFilter.Reset();
                            }));
                        }
                        else
                        {
                            Form form = FindParentForm(GridControl);
                            if (form != null)
                            {
                                form.BeginInvoke(new Action(() => {
                                    col.OptionsFilter.Reset();
                                }));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Double-clicking a row opens the link in its first hyperlink column, as Space does in
        /// _gridControl_ProcessGridKey.
        /// </summary>
        private void DefaultView_DoubleClick(object sender, EventArgs e)
        {
            OpenFirstHyperLinkColumn();
        }

        private void OpenFirstHyperLinkColumn()
        {
            if (_gridControl == null)
                return;

            if (DefaultView == null)
                return;

            // Group rows and other non-data rows are ignored, so only a focused data row can open
            // a link.
            if (!DefaultView.IsDataRow(DefaultView.FocusedRowHandle))
                return;

            // Columns are scanned in collection order, not visible order. Only the first column
            // with a hyperlink editor is used, and the loop stops after it.
            foreach (GridColumn gridColumn in DefaultView.Columns)
            {
                if (gridColumn.ColumnEdit is RepositoryItemHyperLinkEdit)
                {
                    object value = DefaultView.GetFocusedRowCellValue(gridColumn);

                    RepositoryItemHyperLinkEdit rich = gridColumn.ColumnEdit as RepositoryItemHyperLinkEdit;
                    Type t = rich.GetType();
                    // The non-public RaiseOpenLink method is found by reflection and invoked with
                    // the focused cell's value, so the editor's own OpenLink handling runs as if
                    // the link were clicked. If the method is not found, nothing happens.
                    var method = t.GetMethod("RaiseOpenLink", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (method == null)
                        return;

                    DevExpress.XtraEditors.Controls.OpenLinkEventArgs arg = new DevExpress.XtraEditors.Controls.OpenLinkEventArgs(value);
                    object[] parametersArray = new object[] { arg };

                    method.Invoke(rich, parametersArray);
                    break;
                }
            }
        }

        /// <summary>
        /// Order matters here. The filter and layout snapshot are taken before defaults and saved
        /// user layouts are applied, so later resets return to the design-time state.
        /// </summary>
        private void GridControl_Load(object sender, EventArgs e)
        {
            _defaultFilterString = DefaultView.ActiveFilterString;

            SaveDefaultLayout();

            SetGridDefaults();
            SetGridViewDefaults();

            SetupGrid();
        }

        /// <summary>
        /// Call this after changing the default DataSource for the GridControl.  This method sets up the GridControl and GridView with extended features like the configuration button and custom tooltips.
        /// </summary>
        public void SetupGrid()
        {
            // Handlers are detached first so this method can be called again, for example from
            // ChangeNamedDataSource, without doubling them.
            UnhookEvents();

            DefaultView.OptionsFind.FindDelay = 200;
            DefaultView.OptionsFind.FindMode = FindMode.Always;
            DefaultView.OptionsFind.ShowCloseButton = true;
            DefaultView.OptionsFind.ShowFindButton = false;

            DefaultView.OptionsFilter.ColumnFilterPopupMode = DevExpress.XtraGrid.Columns.ColumnFilterPopupMode.Excel;

            // Every column opens the Excel-style filter popup on the Values tab, and numeric
            // columns show a value list there.
            foreach (DevExpress.XtraGrid.Columns.GridColumn gridCol in DefaultView.Columns)
            {
                gridCol.OptionsFilter.PopupExcelFilterDefaultTab = ExcelFilterDefaultTab.Values;
                gridCol.OptionsFilter.PopupExcelFilterNumericValuesTabFilterType = ExcelFilterNumericValuesTabFilterType.List;
            }

            // Named layouts load before the user config because LoadUserConfig only accepts an
            // InitialLayoutName found in _namedLayouts. RestoreCurrentLayout then opens the file
            // chosen by _currentLayoutName.
            LoadNamedLayouts();
            LoadUserConfig();

            HookEvents();

            RestoreCurrentLayout();
        }


        #endregion


        #region Private Members

        /// <summary>
        /// A left click on the column button, the cell above the row indicator, opens the layout
        /// menu. Banded views need their own hit-info type.
        /// </summary>
        private void DefaultView_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (this.DefaultView is BandedGridView)
                {
                    BandedGridView bandedGridView = (this.DefaultView as BandedGridView);
                    BandedGridHitInfo hitInfo = bandedGridView.CalcHitInfo(new Point(e.X, e.Y));
                    if (hitInfo.HitTest == BandedGridHitTest.ColumnButton)
                    {
                        DoShowMenu(hitInfo);
                    }
                }
                else
                {
                    GridHitInfo hitInfo = DefaultView.CalcHitInfo(new Point(e.X, e.Y));
                    if (hitInfo.HitTest == GridHitTest.ColumnButton)
                        DoShowMenu(DefaultView.CalcHitInfo(new Point(e.X, e.Y)));
                }
            }
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void DefaultView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // An invalid row handle marks the indicator's header cell, the top-left corner. Data
            // and group rows keep the default drawing.
            if (e.RowHandle == GridControl.InvalidRowHandle)
            {
                // For banded views the header cell is left to default drawing and gets no icon.
                if (this.DefaultView is DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView && e.Info.Kind == IndicatorKind.Header)
                    return;

                if (this.DefaultView is DevExpress.XtraGrid.Views.BandedGrid.BandedGridView && e.Info.Kind == IndicatorKind.Header)
                    return;

                // The default cell is painted first so the icon sits on top of the normal
                // background.
                e.Painter.DrawObject(e.Info);

                Image img;
                // The icon reflects the layout state. Purple means a named layout is active, red
                // means a saved per-user layout is active, and the plain triangle means the
                // default layout.
                if (!string.IsNullOrEmpty(_currentLayoutName))
                    img = CydeRex.UI.Properties.Resources.down_named_purple;
                else if (!_userLayoutIsActive)
                    img = CydeRex.UI.Properties.Resources.down_triangle;
                else
                    img = CydeRex.UI.Properties.Resources.down_triangle_red;

                // Example: a 20×22 cell with a 10×8 image gives x = 10 − 5 = 5 and y = 11 − 4 + 1
                // = 8. With a 40-pixel group panel shown and no caption or find panel, y becomes
                // 48.
                int x = e.Bounds.Width / 2 - img.Width / 2;
                int y = e.Bounds.Height / 2 - img.Height / 2 + 1;//we add 1 because when there are not headers it looks weird.  All rows should have height headers so +1 shouldn't hurt anything

                if (DefaultView.OptionsView.ShowViewCaption) // We need to disregard the grid caption.
                {
                    GridViewInfo viewInfo = this.DefaultView.GetViewInfo() as GridViewInfo;
                    y += viewInfo.ViewRects.ViewCaption.Height;
                }

                if (DefaultView.OptionsView.ShowGroupPanel)
                    y += _groupPanelBounds.Height;

                // The offsets for the caption, group panel and find panel push the icon down past
                // the areas above the column header.
                y += FindPanelHeight();

                Rectangle dest = new Rectangle(x, y, img.Width, img.Height);
                e.Cache.DrawImage(img, dest);

                e.Handled = true;
            }
        }

        /// <summary>
        /// Returns 0 when the find panel is hidden or the private "findPanel" field cannot be found
        /// by reflection. Otherwise it returns the panel control's current height.
        /// </summary>
        private int FindPanelHeight()
        {
            if (!DefaultView.IsFindPanelVisible)
                return 0;

            FieldInfo findPanelField = typeof(ColumnView).GetField("findPanel", BindingFlags.Instance | BindingFlags.NonPublic);
            if (findPanelField == null)
                return 0;

            DevExpress.XtraGrid.Controls.FindControl findPanel = (DevExpress.XtraGrid.Controls.FindControl)findPanelField.GetValue(DefaultView);
            return findPanel.Height;
        }

        /// <summary>
        /// Draws the centered empty-grid text only when the view has no rows. Handled is not set,
        /// so the grid's own empty drawing is not suppressed.
        /// </summary>
        private void DefaultView_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (view.RowCount != 0) return;


            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            Rectangle r = new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height);
            e.Cache.DrawString(_emptyGridText, e.Appearance.Font, SystemBrushes.ControlText, r, sf);
        }

        private void _gridControl_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // Ctrl plus the numeric-keypad decimal key tries to open the column menu. The menu
            // appears only if the grid's location, taken as a view point, hits the column button.
            if (e.Control && e.KeyCode == Keys.Decimal)
            {
                Point Location = new Point(_gridControl.Location.X, _gridControl.Location.Y);
                DoShowMenu(DefaultView.CalcHitInfo(Location));
            }
            else if (e.KeyCode == Keys.Space)
            {
                // Space opens a link only while no in-place editor is active, so typing a space
                // into a cell being edited is unaffected.
                if (DefaultView == null)
                    return;
                if (DefaultView.ActiveEditor != null)
                    return;

                OpenFirstHyperLinkColumn();
            }
        }

        /// <summary>
        /// Only records the bounds. Handled is not set, so the group panel still draws normally.
        /// </summary>
        private void DefaultView_CustomDrawGroupPanel(object sender, CustomDrawEventArgs e)
        {
            _groupPanelBounds = e.Bounds;
        }
        private void DefaultView_Layout(object sender, EventArgs e)
        {
            // Users can open or close the find panel themselves, so each layout pass syncs the
            // cached flag and raises the change event.
            if (DefaultView.IsFindPanelVisible != _findPanelVisible)
            {
                _findPanelVisible = DefaultView.IsFindPanelVisible;
                OnFindPanelVisibilityChanged();
            }

            // While columns are grouped, the group panel is forced visible so the grouping stays
            // visible and can be removed.
            if (DefaultView.GroupedColumns.Count > 0 && !DefaultView.OptionsView.ShowGroupPanel)
                DefaultView.OptionsView.ShowGroupPanel = true;

            // Named layouts are saved only through CreateNamedLayout and UpdateNamedLayout, never
            // automatically.
            if (!string.IsNullOrEmpty(_currentLayoutName))// We don't want to mess with named layouts at all.
               return;

            // The current layout is serialized with the same options and version as the snapshot.
            // It is written to the unnamed layout file only when the bytes differ, so an untouched
            // grid leaves no file and keeps the default icon.
            using (MemoryStream stream = new MemoryStream())
            {
                DevExpress.Utils.OptionsLayoutGrid layoutOptions = GetDefaultLayoutOptions();
                layoutOptions.LayoutVersion = DefaultView.OptionsLayout.LayoutVersion;

                DefaultView.SaveLayoutToStream(stream, layoutOptions);
                if (!StreamContentsAreEqual(stream, _defaultLayoutStream))
                    SaveLayout(stream);
            }
        }

        /// <summary>
        /// Banded views place the menu at the click point itself.
        /// </summary>
        private void DoShowMenu(BandedGridHitInfo hi)
        {
            GridViewMenu menu = null;

            if (hi.HitTest == BandedGridHitTest.ColumnButton)
            {
                menu = new GridViewColumnButtonMenu(DefaultView, this);
                menu.Init(hi);
                Point p = hi.HitPoint;
                menu.Show(p);
            }
        }

        private void DoShowMenu(GridHitInfo hi)
        {
            GridViewMenu menu = null;

            if (hi.HitTest == GridHitTest.ColumnButton)
            {
                menu = new GridViewColumnButtonMenu(DefaultView, this);
                menu.Init(hi);

                // The view info comes from the private "fViewInfo" field by reflection. The menu
                // is placed at the left edge, just below the group panel, the find panel and the
                // column header row.
                FieldInfo viewInfoField = DefaultView.GetType().GetField("fViewInfo", BindingFlags.Instance | BindingFlags.NonPublic);
                GridViewInfo viewInfo = viewInfoField.GetValue(DefaultView) as GridViewInfo;
                Point Location = new Point() { X = 0, Y = _groupPanelBounds.Height + FindPanelHeight() + viewInfo.ColumnRowHeight };
                menu.Show(Location);
            }
        }

        /// <summary>
        /// Linear search that returns the first index where the string matches exactly, or -1 when
        /// there is no match or the array is empty.
        /// </summary>
        private int IndexByName(string[] names, string s)
        {
            for (int i = 0; i < names.Length; i++)
                if (names[i] == s)
                    return i;

            return -1;
        }

        /// <summary>
        /// Walks up the parent chain and returns the nearest PluginModule ancestor, or null when
        /// the top is reached without finding one.
        /// </summary>
        private PluginModule FindParentModule(Control ctrl)
        {
            if (ctrl == null || ctrl.Parent == null)
                return null;
            else if (ctrl.Parent is PluginModule)
                return ctrl.Parent as PluginModule;
            else
                return FindParentModule(ctrl.Parent);
        }

        /// <summary>
        /// Recursively walks up the parent chain until it reaches a Form parent.
        /// </summary>
        private static Form FindParentForm(Control ctrl)
        {
            //normally we want to do this with a ctrl.TopLevelChildControl
            //however breaks at design time...so just walk up the parents to find it
            if (ctrl.Parent is Form)
                return ctrl.Parent as Form;
            else
                return FindParentForm(ctrl.Parent);
        }

        /// <summary>
        /// Internal method for resetting the grid layout.
        /// </summary>
        internal void RestoreDefaultLayout()
        {
            // Handlers are detached while restoring, so the layout changes made here do not
            // trigger the auto-save in DefaultView_Layout.
            UnhookEvents();

            DefaultView.BeginUpdate();

            // A design-time column set restores the snapshot taken at load. Generated columns are
            // instead rebuilt from the data source and best-fitted.
            if (_defaultLayoutColumnCount > 0)
            {
                // The snapshot stream is rewound because the previous save or comparison left its
                // position at the end.
                _defaultLayoutStream.Seek(0, System.IO.SeekOrigin.Begin);
                DevExpress.Utils.OptionsLayoutGrid layoutOptions = GetDefaultLayoutOptions();
                DefaultView.RestoreLayoutFromStream(_defaultLayoutStream, layoutOptions);
            }
            else
            {
                DefaultView.PopulateColumns();
                DefaultView.BestFitColumns();
            }

            SetGridDefaults();

            // Only with no named layout active is the unnamed file deleted. Setting the name to ""
            // first means DeleteLayout(null) sees no match and no empty-name branch, so it does
            // not call back into this method.
            if (string.IsNullOrEmpty(_currentLayoutName))
            {
                _currentLayoutName = "";
                DeleteLayout();
            }

            // Both paths end on the default layout, so the indicator returns to the plain
            // triangle.
            _userLayoutIsActive = false;
            _currentLayoutName = "";

            DefaultView.EndUpdate();

            HookEvents();
        }

        /// <summary>
        /// Internal method to remove filters on grid columns.
        /// </summary>
        internal void ClearColumnsFilters()
        {
            DefaultView.ClearColumnsFilter();
        }

        /// <summary>
        /// The setter shows or hides the panel and raises the event only when the value actually
        /// changes.
        /// </summary>
        public bool FindPanelVisible
        {
            get { return _findPanelVisible; }
            set
            {
                if (_findPanelVisible != value)
                {
                    _findPanelVisible = value;

                    if (_findPanelVisible)
                        DefaultView.ShowFindPanel();
                    else
                        DefaultView.HideFindPanel();

                    OnFindPanelVisibilityChanged();
                }
            }

        }

        private void OnFindPanelVisibilityChanged()
        {
            if (FindPanelVisibilityChanged != null)
                FindPanelVisibilityChanged(this, new VisibilityEventArgs(FindPanelVisible));
        }

        public event EventHandler<VisibilityEventArgs> FindPanelVisibilityChanged;


        /// <summary>
        /// Internal method to toggle the auto filter row.
        /// </summary>
        internal void ToggleAutoFilterRow()
        {
            // Each call flips the current state, so two calls restore the original setting.
            DefaultView.OptionsView.ShowAutoFilterRow = !DefaultView.OptionsView.ShowAutoFilterRow;
        }

        /// <summary>
        /// Internal method to toggle whether the grid allows horizontal scrolling. [hides/shows columns w/ horizontal scroll bar]
        /// </summary>
        internal void ToggleAllowHorizontalScrolling()
        {
            // Turning ColumnAutoWidth off lets columns keep their own widths and brings up a
            // horizontal scroll bar. Turning it on fits all columns into the view width.
            DefaultView.OptionsView.ColumnAutoWidth = !DefaultView.OptionsView.ColumnAutoWidth;
        }

        /// <summary>
        /// Gets whether the default layout has been saved to memory yet.  Default layout is saved automatically when grid is loaded.
        /// </summary>
        public bool DefaultLayoutSaved
        {
            get { return _defaultLayoutStream != null; }
        }

        /// <summary>
        /// Every save and restore here uses these options. Columns are added and removed to match
        /// the current view, column layout and data settings are stored, and appearance is not, so
        /// font changes from ChangeFont are not kept in layout files.
        /// </summary>
        private static DevExpress.Utils.OptionsLayoutGrid GetDefaultLayoutOptions()
        {
            DevExpress.Utils.OptionsLayoutGrid layoutOptions = new DevExpress.Utils.OptionsLayoutGrid();

            // This option makes the layout restore work on .rep files from XtraPivotView
            layoutOptions.Columns.AddNewColumns = true;
            layoutOptions.Columns.RemoveOldColumns = true;
            layoutOptions.Columns.StoreAppearance = false;
            layoutOptions.Columns.StoreLayout = true;
            layoutOptions.StoreDataSettings = true;

            // This option doesn't exist on .rep files from XtraPivotView and if set, prevents restoring from the XtraPivotView layouts
            layoutOptions.StoreAppearance = false;
            layoutOptions.StoreVisualOptions = false;

            return layoutOptions;
        }

        /// <summary>
        /// Saves the current grid layout to a MemoryStream so that it can later be restored.
        /// </summary>
        public void SaveDefaultLayout()
        {
            if (DefaultView == null)
                return;

            // Replaces any earlier snapshot. The 51,200-byte figure is only an initial capacity,
            // and the stream grows as needed.
            _defaultLayoutStream = new MemoryStream(1024 * 50);

            DevExpress.Utils.OptionsLayoutGrid layoutOptions = GetDefaultLayoutOptions();
            // The view's layout version is stored with the snapshot, and DefaultView_Layout uses
            // the same version so identical layouts serialize to identical bytes.
            layoutOptions.LayoutVersion = DefaultView.OptionsLayout.LayoutVersion;

            DefaultView.SaveLayoutToStream(_defaultLayoutStream, layoutOptions);
        }

        /// <summary>
        /// Loads the file for _currentLayoutName when it exists. With no file and generated
        /// columns, it best-fits them instead.
        /// </summary>
        internal void RestoreCurrentLayout()
        {
            string currentLayoutPath = GetCurrentLayoutPath();
            if (File.Exists(currentLayoutPath))
                RestoreLayout(currentLayoutPath);
            else
            {
                if (_defaultLayoutColumnCount == 0)
                    DefaultView.BestFitColumns();
            }
        }

        internal void RestoreLayout(string layoutPath)
        {
            DefaultView.BeginUpdate();

            // Editable, the new-item row position and the auto-filter row are read before the
            // restore and written back afterwards, so a saved layout cannot change them.
            bool allowEdit = DefaultView.OptionsBehavior.Editable;
            var newItemRowPosition = DefaultView.OptionsView.NewItemRowPosition;
            var autofilterrow = DefaultView.OptionsView.ShowAutoFilterRow;

            // The current sort is captured before the restore, keyed by sort index, so it can be
            // reapplied in ascending order when PersistSort is false.
            System.Collections.SortedList sortedColumns = new SortedList();
            foreach (GridColumn column in DefaultView.Columns)
            {
                if (column.SortIndex < 0)
                    continue;

                ColumnSortInfo sortInfo = new ColumnSortInfo(column.SortIndex, column.FieldName, column.SortOrder);
                sortedColumns.Add(column.SortIndex, sortInfo);
            }

            string restoploadfailmessage = string.Empty;

            try
            {
                DevExpress.Utils.OptionsLayoutGrid layoutOptions;

                // FileShare.ReadWrite lets the file be read even while another handle has it open
                // for writing.
                using (System.IO.FileStream fileStream = File.Open(layoutPath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
                {
                    layoutOptions = GetDefaultLayoutOptions();
                    DefaultView.RestoreLayoutFromStream(fileStream, layoutOptions);

                    _userLayoutIsActive = true;
                }
            }
            catch (Exception)
            {
                // On any read or parse failure, the layout named by _currentLayoutName is deleted.
                // The warning is shown only after EndUpdate.
                restoploadfailmessage = string.Format("Unable to restore corrupt layout: {0}", _currentLayoutName);
                DeleteLayout(_currentLayoutName);
            }

            DefaultView.OptionsBehavior.Editable = allowEdit;

            //restore the custom grid settings
            DefaultView.OptionsView.NewItemRowPosition = newItemRowPosition;
            DefaultView.OptionsView.ShowAutoFilterRow = autofilterrow;

            //If specified, restore the old filters.
            if (!PersistFilters)
                DefaultView.ActiveFilterString = _defaultFilterString;

            if (!PersistSort && sortedColumns.Count > 0)
            {
                // SortInfo is cleared at most once, on the first column whose index or order
                // differs. Columns missing from the restored view are skipped.
                bool addedColumns = false;
                foreach (object s in sortedColumns.Keys)
                {
                    ColumnSortInfo sortInfo = sortedColumns[s] as ColumnSortInfo;

                    GridColumn gc = DefaultView.Columns.ColumnByFieldName(sortInfo.FieldName);

                    if (gc == null)
                        continue;

                    if (gc.SortIndex != sortInfo.SortIndex)
                    {
                        if (!addedColumns)
                        {
                            DefaultView.SortInfo.Clear();
                            addedColumns = true;
                        }

                        gc.SortIndex = sortInfo.SortIndex;
                    }

                    if (gc.SortOrder != sortInfo.SortOrder)
                    {
                        if (!addedColumns)
                        {
                            DefaultView.SortInfo.Clear();
                            addedColumns = true;
                        }

                        gc.SortOrder = sortInfo.SortOrder;
                    }
                }
            }

            // Find-panel text is never carried across a restore.
            DefaultView.FindFilterText = "";

            if (DefaultView.GroupCount > 0 && !DefaultView.OptionsView.ShowGroupPanel)
                DefaultView.OptionsView.ShowGroupPanel = true;

            DefaultView.EndUpdate();

            if (!string.IsNullOrEmpty(restoploadfailmessage))
                WELVANIX.UI.Messenger.Warn(restoploadfailmessage, _parentModule != null ? _parentModule.ParentForm : FindParentForm(_gridControl));
        }


        /// <summary>
        /// Deletes "&lt;view&gt;.&lt;name&gt;.layout", or "&lt;view&gt;.layout" for null, and drops
        /// the name from the list. If the active layout was removed, the view goes back to the
        /// default layout.
        /// </summary>
        internal void DeleteLayout(string layoutName)
        {
            string layoutPath = GetNamedLayoutPath(layoutName);
            if (File.Exists(layoutPath))
                File.Delete(layoutPath);

            if (_namedLayouts.Contains(layoutName))
                _namedLayouts.Remove(layoutName);

            //clear the layout if it's the active layout
            if (_currentLayoutName == layoutName)
            {
                _currentLayoutName = "";
                this.RestoreDefaultLayout();
            }

            // Once the last named layout is gone, any leftover current name is cleared and the
            // default layout is restored.
            if (_namedLayouts.Count == 0)
            {
                if (!string.IsNullOrEmpty(_currentLayoutName))
                {
                    _currentLayoutName = "";
                    this.RestoreDefaultLayout();
                }
            }
        }

        /// <summary>
        /// Null targets the unnamed per-user file. It never matches an entry in _namedLayouts.
        /// </summary>
        internal void DeleteLayout()
        {
            DeleteLayout(null);
        }

        internal void BestFitColumns()
        {
            DefaultView.BestFitColumns();
        }

        /// <summary>
        /// Prints the grid using the print options setup in the XtraGridHelper control.
        /// </summary>
        public void PrintGrid()
        {
            // The link renders the grid with the helper's orientation and margins. The header
            // texts come from the helper's properties after CustomHeaderFooter handlers have had a
            // chance to change them.
            PrintingSystem printingSystem = new PrintingSystem();
            PrintableComponentLink link = new PrintableComponentLink(printingSystem);

            link.Component = _gridControl; //so we don't have to set print options in all the screens
            link.Landscape = _printLandscape;
            link.Margins = _printMargins;

            CustomHeaderFooterEventArgs ea = new CustomHeaderFooterEventArgs();
            ea.HeaderALeftText = this.PrintHeaderALeft;
            ea.HeaderBMiddleText = this.PrintHeaderBCenter;
            ea.HeaderCRightText = this.PrintHeaderCRight;
            OnCustomHeaderFooter(ea);

            PageHeaderFooter pageHeaderFooter = new PageHeaderFooter();
            pageHeaderFooter.Header.Content.Clear();
            pageHeaderFooter.Header.Content.Add(ea.HeaderALeftText);
            pageHeaderFooter.Header.Content.Add(ea.HeaderBMiddleText);
            pageHeaderFooter.Header.Content.Add(ea.HeaderCRightText);
            pageHeaderFooter.Header.LineAlignment = BrickAlignment.Center;

            // The footer texts come from the application settings' GridReportFooter values. The
            // PrintFooter properties are not read here.
            pageHeaderFooter.Footer.Content.Clear();
            pageHeaderFooter.Footer.Content.Add(CydeRex.Settings.WinAppSystem.GridReportFooter1Left);
            pageHeaderFooter.Footer.Content.Add(CydeRex.Settings.WinAppSystem.GridReportFooter2Center);
            pageHeaderFooter.Footer.Content.Add(CydeRex.Settings.WinAppSystem.GridReportFooter3Right);

            link.PageHeaderFooter = pageHeaderFooter;

            link.CreateDocument();


            //settings for when grids have large number of columns
            printingSystem.Document.AutoFitToPagesWidth = 1;

            link.ShowRibbonPreview();
        }

        /// <summary>
        /// Returns a new System.Data.DataTable based off the RowGrid's current settings with regard to grouping and filtering.
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable GetGridDataTableWithFilteringAndGrouping()
        {
            // Returns an empty table without columns when the data source is missing or is not a
            // DataTable. Otherwise it returns a clone of the schema holding the rows currently
            // visible in the grid.
            if (GridControl.DataSource == null)
                return new DataTable();

            DataTable datatable = _gridControl.DataSource as DataTable;
            if (datatable == null)
                return new DataTable();

            DataTable newDataTable = new DataTable();

            newDataTable = datatable.Clone();

            if (DefaultView.RowCount > 0)
            {
                List<int> selectedrows = new List<int>();

                if (DefaultView.GroupedColumns.Count == 0)
                {
                    // Without grouping, visible data rows have handles 0 to RowCount − 1, in
                    // display order after filtering and sorting.
                    for (int rowHandle = 0; rowHandle < DefaultView.RowCount; rowHandle++)
                    {
                        if (!DefaultView.IsDataRow(rowHandle))
                            continue;

                        selectedrows.Add(rowHandle);
                    }
                }
                else
                {
                    // With grouping, group rows have handles −1, −2 and so on. The walk stops at
                    // the first invalid handle, and collapsed groups are skipped, so their rows
                    // are left out.
                    for (int rowHandle = -1; DefaultView.IsValidRowHandle(rowHandle); rowHandle--)
                    {
                        if (!DefaultView.GetRowExpanded(rowHandle))
                            continue;

                        // A first child with a non-negative handle marks a lowest-level group
                        // whose children are data rows. Groups whose children are other groups are
                        // covered when the walk reaches those inner group handles.
                        if (DefaultView.GetChildRowHandle(rowHandle, 0) > -1)
                        {
                            for (int i = 0; i < DefaultView.GetChildRowCount(rowHandle); i++)
                            {
                                int row = DefaultView.GetChildRowHandle(rowHandle, i);
                                if (!DefaultView.IsDataRow(row))
                                    continue;

                                selectedrows.Add(row);
                            }
                        }
                    }
                }

                foreach (int i in selectedrows)
                {
                    DataRow dr = DefaultView.GetDataRow(i);

                    // Copies values through ItemArray, so the new rows belong to the new table and
                    // not to the source table.
                    newDataTable.Rows.Add(dr.ItemArray);
                }
            }

            // AcceptChanges marks all copied rows as Unchanged, so the result carries no pending
            // added-row state.
            newDataTable.AcceptChanges();

            return newDataTable;
        }


        /// <summary>
        /// Static so it can export any grid. It returns the dialog result on cancel, and No only
        /// when the user declines to open the finished file.
        /// </summary>
        public static DialogResult ExportToExcel(GridControl grid, string filename)
        {
            Form form = FindParentForm(grid);

            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Title = "Export to Excel or CSV";
                dlg.Filter = "Excel 2007-2019 (*.xlsx)|*.xlsx|Excel 97-2003 (*.xls)|*.xls|CSV (*.csv)|*.csv";
                dlg.RestoreDirectory = true;

                if (!string.IsNullOrEmpty(filename))
                    dlg.FileName = WELVANIX.Common.FileUtils.CleanPathChars(filename, " ");

                DialogResult result = dlg.ShowDialog();
                if (result != DialogResult.OK)
                    return result;

                GridView view = grid.MainView as GridView;
                // Print auto-width is switched off so exported columns keep their own widths. The
                // setting stays off on the view afterwards.
                if (view != null)
                    view.OptionsPrint.AutoWidth = false;

                // Matching goes by filename ending. ".xlsx" does not end in "xls", so it reaches
                // the xlsx branch, and an unmatched extension writes nothing.
                if (dlg.FileName.EndsWith("xls"))
                {
                    XlsExportOptions xlsExportOptions = new XlsExportOptions(TextExportMode.Value);
                    xlsExportOptions.ExportHyperlinks = false;
                    grid.MainView.ExportToXls(dlg.FileName, xlsExportOptions);
                }
                else if (dlg.FileName.EndsWith("xlsx"))
                {
                    XlsxExportOptions xlsxExportOptions = new XlsxExportOptions(TextExportMode.Value);
                    xlsxExportOptions.ExportHyperlinks = false;
                    grid.MainView.ExportToXlsx(dlg.FileName, xlsxExportOptions);
                }
                else if (dlg.FileName.EndsWith("csv"))
                {
                    // The CSV export uses comma separators and UTF-8 and writes cell values rather
                    // than display text.
                    var expOptions = new CsvExportOptionsEx(",", System.Text.Encoding.UTF8, TextExportMode.Value, true, true);
                    grid.MainView.ExportToCsv(dlg.FileName, expOptions);
                }

                ShellForm shellForm = App.Instance.ShellForm as ShellForm;
                if (shellForm != null)
                {
                    if (File.Exists(dlg.FileName))
                    {
                        // Opening the file follows the shell's OpenGridExports setting. "Never"
                        // skips it, "Prompt" asks first, and any other value opens the file
                        // directly. Errors from the shell launch are ignored.
                        if (shellForm.OpenGridExports == "Never") return DialogResult.OK;
                        if (shellForm.OpenGridExports == "Prompt")
                        {                            
                            if (DialogResult.No == Messenger.AskYesNo("Open " + dlg.FileName + "?", form))
                                return DialogResult.No;
                        }

                        try
                        {
                            System.Diagnostics.Process.Start(dlg.FileName);
                        }
                        catch (Exception)
                        {
                        }                     
                    }
                        
                }

                return DialogResult.OK;
            }
        }

        public DialogResult ExportGridToExcel()
        {
            return ExportGridToExcel(null);
        }

        public DialogResult ExportGridToExcel(string defaultFileName)
        {
            return ExportToExcel(_gridControl, defaultFileName);
        }

        internal void FontSmaller()
        {
            ChangeFont(-1);
        }

        internal void FontLarger()
        {
            ChangeFont(1);
        }

        internal void SetGridOptions()
        {
            using (GridOptionsForm form = new GridOptionsForm(this))
            {
                UIController.ShowModalDialog(form);              
                DefaultView.Invalidate();
            }
        }

        /// <summary>
        /// Builds one font from the Row appearance's family and point size plus the difference,
        /// then applies it to every appearance. Example: 8.25 pt with +1 gives 9.25 pt everywhere.
        /// A result of zero or less makes the Font constructor throw.
        /// </summary>
        internal void ChangeFont(int difference)
        {
            if (_gridControl == null)
                return;

            _gridControl.DefaultView.BeginUpdate();

            DevExpress.Utils.AppearanceObject rowAppearance = _gridControl.DefaultView.Appearance.GetAppearance("Row");
            Font newFont = new Font(rowAppearance.Font.FontFamily, rowAppearance.Font.SizeInPoints + difference);
            foreach (DevExpress.Utils.AppearanceObject appearance in _gridControl.DefaultView.Appearance)
                appearance.Font = newFont;

            _gridControl.DefaultView.EndUpdate();
        }

        internal void SetGridDefaults()
        {
            // The row indicator is kept visible because the layout menu icon and its click target
            // live in the indicator header.
            if (ForceIndicatorColumn && !DefaultView.OptionsView.ShowIndicator)
                DefaultView.OptionsView.ShowIndicator = true;
        }

        internal void SetGridViewDefaults()
        {
            // Printing does not expand all groups, while on screen groups expand automatically on
            // load and whenever the grouping changes.
            DefaultView.OptionsPrint.ExpandAllGroups = false;
            DefaultView.OptionsBehavior.AutoExpandAllGroups = true;//expands group when view is loaded or groups are regrouped
        }

        /// <summary>
        /// Reads "&lt;view&gt;.userconfig". Creation errors are ignored and an unreadable result
        /// becomes a fresh config. A missing file is created with defaults right away.
        /// </summary>
        private void LoadUserConfig()
        {
            string userConfigPath = GetUserConfigPath();
            if (File.Exists(userConfigPath))
            {
                using (XmlDeserializer deserializer = new XmlDeserializer())
                {
                    deserializer.IgnoreCreationErrors = true;

                    FileInfo fileInfo = new FileInfo(userConfigPath);
                    _userConfig = deserializer.Deserialize(fileInfo) as XtraGridUserConfig;
                    if (_userConfig == null)
                        _userConfig = new XtraGridUserConfig();
                }
            }
            else
            {
                _userConfig = new XtraGridUserConfig();
                SaveUserConfig();
            }

            // The initial layout is applied only if a file with that name was found, so a stale
            // name in the config is ignored.
            if (!string.IsNullOrEmpty(_userConfig.InitialLayoutName) && this._namedLayouts.Contains(_userConfig.InitialLayoutName))
                this._currentLayoutName = _userConfig.InitialLayoutName;

        }

        internal void SaveUserConfig()
        {
            string userConfigPath = GetUserConfigPath();

            using (XmlSerializer serializer = new XmlSerializer())
            {
                XmlDocument doc = serializer.Serialize(_userConfig);
                try
                {
                    // CreateText overwrites any existing file. Only IOException is swallowed, so
                    // other failures such as access denial still propagate.
                    using (StreamWriter outputFile = System.IO.File.CreateText(userConfigPath))
                    {
                        outputFile.Write(doc.OuterXml);
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        private string GetUserConfigPath()
        {
            return System.IO.Path.Combine(GetStorageFolder(), string.Format("{0}.userconfig", DefaultView.Name));
        }

        /// <summary>
        /// Example: view "gridView1" with "Sales" gives "gridView1.Sales.layout". A null or empty
        /// name gives "gridView1.layout".
        /// </summary>
        private string GetNamedLayoutPath(string layoutName)
        {
            string layoutFilename = DefaultView.Name;
            if (!string.IsNullOrEmpty(layoutName))
                layoutFilename += "." + layoutName;

            layoutFilename += ".layout";

            return System.IO.Path.Combine(GetStorageFolder(), layoutFilename);
        }

        /// <summary>
        /// Rewinds the stream and writes it to the current layout path, truncating any older file.
        /// Failed writes are ignored, and the user layout is then treated as active.
        /// </summary>
        private void SaveLayout(MemoryStream stream)
        {
            stream.Seek(0, System.IO.SeekOrigin.Begin);

            string layoutPath = GetCurrentLayoutPath();

            try
            {
                using (System.IO.FileStream fs = new System.IO.FileStream(layoutPath, System.IO.FileMode.Create))
                {
                    stream.WriteTo(fs);
                    fs.Flush();
                    fs.Close();
                }
            }
            catch (IOException)
            {
                //Do nothing, just can't save the layout.
            }

            _userLayoutIsActive = true;
        }

        private void LoadNamedLayouts()
        {
            _namedLayouts = new List<string>();

            string folder = GetStorageFolder();
            // The pattern also matches the unnamed "<view>.layout" file. The three-part check
            // below excludes it.
            string searchString = string.Format("{0}*.layout", GridControl.DefaultView.Name); // Get all layouts for the GridView.
            string[] files = Directory.GetFiles(folder, searchString);

            foreach (string file in files)
            {
                FileInfo fileInfo = new FileInfo(file);

                // Example: "gridView1.Sales.layout" splits into three parts and yields "Sales". A
                // name containing a dot gives more parts and is not listed.
                string[] parts = fileInfo.Name.Split(new char[] { '.' });
                if (parts.Length == 3)
                    _namedLayouts.Add(parts[1]);
            }
        }

        public void CreateNamedLayout()
        {
            string newLayoutName = "NewLayout";

            DevExpress.XtraEditors.Mask.MaskProperties mask = new DevExpress.XtraEditors.Mask.MaskProperties();
            mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            // The mask allows 1 to 50 letters, digits, spaces, braces, parentheses, tildes and
            // square brackets. Dots are excluded, so the file name splits into exactly three parts
            // in LoadNamedLayouts.
            mask.EditMask = @"[A-Za-z0-9 {}()~\[\]]{1,50}";

            // Proposes the first free name from NamedLayout1 to NamedLayout98. If all are taken,
            // "NewLayout" is offered.
            for (int i = 1; i < 99; i++)
            {
                string testLayoutName = string.Format("NamedLayout{0}", i);
                if (!_namedLayouts.Contains(testLayoutName))
                {
                    newLayoutName = testLayoutName;
                    break;
                }
            }

            //get the next layout name form the user and create a new layout with the default.            
            DialogResult oolResult = Messenger.AskOkCancelStringMasked("Name of new layout:", "New Named Layout", mask, FindParentForm(_gridControl), ref newLayoutName);
            if (oolResult == DialogResult.Cancel)
                return;

            using (MemoryStream stream = new MemoryStream())
            {
                DevExpress.Utils.OptionsLayoutGrid layoutOptions = GetDefaultLayoutOptions();

                DefaultView.SaveLayoutToStream(stream, layoutOptions);
                // The name is set before SaveLayout because SaveLayout writes to the path derived
                // from _currentLayoutName. The list is then reloaded from disk to include the new
                // file.
                _currentLayoutName = newLayoutName;

                SaveLayout(stream);
                LoadNamedLayouts();
            }

            DefaultView.Invalidate();
        }

        /// <summary>
        /// Overwrites the file for the current layout name, or the unnamed file when none is
        /// active.
        /// </summary>
        public void UpdateNamedLayout()
        {
            using (MemoryStream stream = new MemoryStream())
            {
                DevExpress.Utils.OptionsLayoutGrid layoutOptions = GetDefaultLayoutOptions();

                DefaultView.SaveLayoutToStream(stream, layoutOptions);
                SaveLayout(stream);
            }
        }

        /// <summary>
        /// A name with no file leaves the view as it is. _currentLayoutName still changes, which
        /// changes the indicator icon and the target of later saves.
        /// </summary>
        public void RestoreNamedLayout(string layoutName)
        {
            _currentLayoutName = layoutName;
            this.RestoreCurrentLayout();
        }

        /// <summary>
        /// The suffix is added whenever _currentLayoutName is set. Its only caller passes that same
        /// field, so the result matches GetNamedLayoutPath for the current name.
        /// </summary>
        private string GetLayoutFilename(string layoutName)
        {
            string layoutFilename = DefaultView.Name;
            if (!string.IsNullOrEmpty(_currentLayoutName))
                layoutFilename += "." + layoutName;

            layoutFilename += ".layout";

            return layoutFilename;
        }

        private string GetCurrentLayoutFilename()
        {
            return this.GetLayoutFilename(this._currentLayoutName);
        }


        private string GetCurrentLayoutPath()
        {
            string layoutPath = System.IO.Path.Combine(GetStorageFolder(), GetCurrentLayoutFilename());

            return layoutPath;

        }

        /// <summary>
        /// Also stores the parent module in _parentModule as a side effect. The filter-reset and
        /// warning code rely on that after the first path lookup.
        /// </summary>
        private string GetParentName()
        {
            string parentName = string.Empty;

            _parentModule = FindParentModule(_gridControl);
            if (_parentModule != null)
                parentName = string.Format("{0}", _parentModule.GetType().FullName);
            else
            {
                Form form = FindParentForm(_gridControl);
                parentName = string.Format("{0}", form.GetType().FullName);
            }

            return parentName;
        }

        /// <summary>
        /// Example: module type "X.Orders", user "bob" and extra info "Retail" give
        /// "&lt;appdata&gt;\X.Orders\bob\gridView1(Retail)". The folder is created if it is
        /// missing, so each call may touch the disk.
        /// </summary>
        private string GetStorageFolder()
        {
            string scopeName = GetParentName();

            string folder1 = System.IO.Path.Combine(WELVANIX.Common.PathUtils.GetUserAppDataPath(), scopeName);
            string folder = System.IO.Path.Combine(folder1, UIController.UserName);

            //this is used so that we can break the layouts according to certain criteria.
            //ex: customer master, table per customer type etc...
            if (!string.IsNullOrEmpty(_customLayoutExtraInfo))
                folder = System.IO.Path.Combine(folder, string.Format("{0}({1})", DefaultView.Name, _customLayoutExtraInfo));


            if (!System.IO.Directory.Exists(folder))
                System.IO.Directory.CreateDirectory(folder);

            return folder;
        }

        private bool StreamContentsAreEqual(System.IO.Stream stream1, System.IO.Stream stream2)
        {
            // Streams of different lengths are unequal at once. Otherwise both are rewound and
            // compared byte by byte.
            if (stream1.Length != stream2.Length)
                return false;

            stream1.Seek(0, System.IO.SeekOrigin.Begin);
            stream2.Seek(0, System.IO.SeekOrigin.Begin);

            byte[] buffer1 = new byte[stream1.Length];
            stream1.Read(buffer1, 0, (int)stream1.Length);

            byte[] buffer2 = new byte[stream2.Length];
            stream2.Read(buffer2, 0, (int)stream2.Length);

            stream1.Seek(0, System.IO.SeekOrigin.Begin);
            stream2.Seek(0, System.IO.SeekOrigin.Begin);

            while (true)
            {
                // Read a byte from each stream.
                int byte1 = stream1.ReadByte();
                // With equal lengths, reaching the end of the first stream means every byte
                // matched.
                if (byte1 == -1)
                    // All bytes read, and they are all equal.
                    return true;

                int byte2 = stream2.ReadByte();

                // If bytes don't match, stop comparing.
                if (byte1 != byte2)
                    break;
            }

            // The streams are not equal.
            return false;
        }

        #endregion

        #region Live DataSource Switching
        /// <summary>
        /// Setting the extra info first moves storage to a folder keyed by this name, so each data
        /// set keeps its own layouts and config. The columns are then rebuilt from the new table,
        /// and SetupGrid reloads everything from that folder.
        /// </summary>
        public void ChangeNamedDataSource(DataTable table, string name)
        {
            CustomLayoutExtraInfo = name;
            this.UnhookEvents();

            _gridControl.DataSource = table;
            DefaultView.PopulateColumns();

            SetupGrid();
        }
        #endregion
    }
}
