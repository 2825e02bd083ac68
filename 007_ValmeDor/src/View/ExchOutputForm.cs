/*
 * Shows heat-exchanger output in a DevExpress vertical grid on a ribbon form, and lets the user
 * choose which rows appear, reorder them, restyle them and export the grid to XLS or XLSX. The
 * protected setup methods add category rows, editor rows and pre-made BOM and activity rows to
 * VGrid, which is assigned outside this class. They also record each row in RowDisplayOptionItems,
 * the list behind the side panel's Visible checkboxes. OnLoad wires the grid events, copies the
 * layout built in code into DefaultLayoutStream, and then applies the layout file saved by the
 * last OnFormClosing. Reset Layout replays that in-memory copy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using ValmeDor.Controls;
using ValmeDor.MiddleTier;
using ValmeDor.ViewModels;
using BarButtonGroup = DevExpress.XtraBars.BarButtonGroup;
using CategoryRow = DevExpress.XtraVerticalGrid.Rows.CategoryRow;
using ShowButtonModeEnum = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum;

namespace ValmeDor.View {
    public class ExchOutputForm : RibbonForm {

        /// <summary>
        /// One shared options instance for every XLS export; it turns off the warnings about the
        /// 256-column and 65536-row limits of the XLS format.
        /// </summary>
        private static readonly XlsExportOptions ExcelOptions = new XlsExportOptions { Suppress256ColumnsWarning = true, Suppress65536RowsWarning = true };

        /// <summary>
        /// Built from the settings directory and the form's Name, so forms with different Name
        /// values read and write separate layout files.
        /// </summary>
        private string DevexpressLayoutFile => OptimizerPaths.SettingsDirectory + @"\" + Name + "v6.1.1.xml";

        #region Row Strings

        protected string UomLengthSmall;
        protected string UomLengthLarge;
        protected string UomArea;
        protected string UomDuty;
        protected string UomElectricUnitCost;
        protected string UomGagePressure;
        protected string UomTemp;
        protected string UomUtilityUnitCost;
        protected string UomMotorPower;
        protected string UomVelocity;
        protected string UomHeatTransCoef;
        protected string UomThermResist;
        protected string UomAbsolutePressure;
        protected string UomWeight;
        protected string UomFinDensity;
        protected string UomCostPerArea;
        protected string UomCurrency;
        protected string UomCostPerWeight;

        #endregion

        /// <summary>
        /// Holds the grid layout as built in code. OnLoad captures it before the saved file is
        /// applied, and RestoreReportLayout replays it. It is disposed in Dispose.
        /// </summary>
        protected internal Stream DefaultLayoutStream = new MemoryStream();

        #region CategoryRows

        // Row Categories
        protected MyCategoryRow ExchCategoryRow = new MyCategoryRow("Heat Exchanger");
        protected MyCategoryRow PurchasePriceRow = new MyCategoryRow("Purchase Price");
        protected MyCategoryRow MaterialCategoryRow = new MyCategoryRow("Materials");
        protected MyCategoryRow DesignCondCategoryRow = new MyCategoryRow("Design Conditions");
        protected MyCategoryRow PurchasePriceDetailsRow = new MyCategoryRow("Purchase Price Details");
        /// <summary>
        /// The BOM and activity categories start hidden, unlike the other category rows here.
        /// </summary>
        protected MyCategoryRow BomCategoryRow { get; } = new MyCategoryRow("Bill of Materials") { Visible = false };
        protected MyCategoryRow ActivityCategoryRow { get; } = new MyCategoryRow("Fabrication Activities") { Visible = false };
        protected MyCategoryRow ExchRawMaterialsRow = new MyCategoryRow("Heat Exchanger Unfinished Materials");
        protected MyCategoryRow PricesCategoryRow = new MyCategoryRow("Total Prices");
        protected MyCategoryRow EmissionsCategoryRow = new MyCategoryRow("Greenhouse Gas Emissions");
        protected MyCategoryRow BundleCategoryRow = new MyCategoryRow("Bundle");
        protected MyCategoryRow NozzleCategoryRow = new MyCategoryRow("Nozzles");
        protected MyCategoryRow InstallCategoryRow = new MyCategoryRow("Installation");
        protected MyCategoryRow InstallCostCategoryRow = new MyCategoryRow("Installation Cost");
        protected MyCategoryRow XchangerSuiteFileRow = new MyCategoryRow("Xchanger Suite Rating");
        protected MyCategoryRow OperationsCategoryRow = new MyCategoryRow("Operations and Maintenance");
        protected MyCategoryRow ShearStressRow = new MyCategoryRow("Shear Stress at Tube Wall");
        protected MyCategoryRow TubeTemperaturesRow = new MyCategoryRow("Tube Temperatures");

        #endregion

        // Grid Variables
        protected List<RowDisplayOptionItem> RowDisplayOptionItems { get; } = new List<RowDisplayOptionItem>();

        /// <summary>
        /// Loaded from AppSettings in the constructor and written back in OnFormClosing; when
        /// false, SetupDefaultRowVisibility leaves category visibility alone.
        /// </summary>
        protected internal bool AutoShowCategories { get; set; }
        /// <summary>
        /// Not created in this class; OnLoad does nothing grid-related when it is still null.
        /// </summary>
        public DevExpress.XtraVerticalGrid.VGridControl VGrid;

        // BOM and activity info is separated out
        public List<EditorRow> BomEditorRows { get; } = new List<EditorRow>();
        public List<EditorRow> ActivityEditorRows { get; } = new List<EditorRow>();

        /// <summary>
        /// The records shown in VGrid. SetupDefaultRowVisibility reads their BOM and activity
        /// counts and the data used to auto-hide categories.
        /// </summary>
        protected List<ExchOutputViewModel> ExchOutputViewModels { get; set; }


        /// <summary>
        /// Starts true to match custReportBtn, which the designer sets to Down.
        /// </summary>
        private bool _customizeReportPanelVisible = true;

        public ExchOutputForm()
        {
            // Must run first, since every control used below is created here.
            InitializeComponent();
            // Replaces the designer's binding source, so the side panel edits the
            // RowDisplayOptionItems list directly.
            rowDisplayOptionItemsGridControl.DataSource = RowDisplayOptionItems;
            // Keeps items with an empty caption out of the side panel.
            colDataName.FilterInfo = new ColumnFilterInfo("[Caption] <> ''");

            // Skipped in the designer, where the application settings container is not available.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime) {
                // Read AutoShowCategories setting from config file
                AutoShowCategories = autoShowReportCategoriesBtn.Down = IocContainer.AppSettings.AutoShowReportCategories;
            }

            // Event handling for the ribbon buttons
            closeBtn.ItemClick += (sender, args) => {
                // Only resets the main view when the MDI parent is a MainWindow; otherwise the
                // click does nothing.
                var seaf = MdiParent as MainWindow;
                seaf?.ResetViewToDefault(null);
            };

            exportReportToXlsBtn.ItemClick += (sender, args) => { ExportToXLS(); };

            exportReportToXlsxBtn.ItemClick += (sender, args) => { ExportToXLSX(); };

            resetReportLayoutBtn.ItemClick += (sender, args) => {
                var result = XtraMessageBox.Show("This will reset the report layout to the program default and remove any customizations.\n\nDo you want to continue?",
                                                 "Reset Report Layout", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                if (result != DialogResult.Yes) {
                    return;
                }

                RestoreReportLayout();
            };

            custReportBtn.DownChanged += (sender, args) => {
                // changed to invert the value, because we want the button 'down' to mean the panel is open
                CustomizeReportPanelVisible = custReportBtn.Down;
            };

            autoShowReportCategoriesBtn.DownChanged += (sender, args) => {
                AutoShowCategories = autoShowReportCategoriesBtn.Down;
            };

            Load += (s,a) => {
                // Applied on Load with DPI scaling, so the side panel keeps the same physical
                // width on high-DPI screens.
                splitContainerControl1.SplitterPosition = MyDpiHelper.ScaledLength(242);
            };
        }

        /// <summary>
        /// Pre-creates 100 unbound BOM rows and 100 unbound activity rows, all sharing one memo
        /// editor. Their field names "$bom0".."$bom99" and "$act0".."$act99" are parsed by the
        /// CustomUnboundData handler in OnLoad to pick list items. SetupDefaultRowVisibility later
        /// hides the rows beyond the longest list. VGrid must be set before calling.
        /// </summary>
        protected void SetupBomAndActivityRows(RepositoryItemMemoEdit edit)
        {
            // Layout and drawing are suspended so adding 200 rows does not repaint the grid each
            // time.
            VGrid.SuspendLayout();
            VGrid.SuspendDrawing();

            // Bom
            for (int i = 0; i < 100; ++i)
            {
                var editorRow = new EditorRow($"$bom{i}")
                {
                    Name = "rowBom" + i,
                    Height = 56,
                };
                editorRow.Properties.UnboundType = UnboundColumnType.Object;
                editorRow.Properties.RowEdit = edit;
                
                // The rows go into the grid at top level and into these lists, but not into
                // RowDisplayOptionItems.
                BomEditorRows.Add(editorRow);
                VGrid.Rows.Add(editorRow);
            }

            // Activities
            for (int i = 0; i < 100; ++i)
            {
                var editorRow = new EditorRow($"$act{i}")
                {
                    Name = "actBom" + i,
                    Height = 68,
                };
                editorRow.Properties.UnboundType = UnboundColumnType.Object;
                editorRow.Properties.RowEdit = edit;
                
                ActivityEditorRows.Add(editorRow);
                VGrid.Rows.Add(editorRow);
            }

            VGrid.ResumeLayout();
            VGrid.ResumeDrawing();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // A failed save is ignored so the form still closes; the layout from the last
            // successful save remains on disk.
            try {
                VGrid.SaveLayoutToXml(DevexpressLayoutFile);
            } catch { }
            IocContainer.AppSettings.AutoShowReportCategories = autoShowReportCategoriesBtn.Down;
            base.OnFormClosing(e);

        }

        internal virtual void RestoreReportLayout()
        {
            // Reads the code-built layout captured in OnLoad, then rewinds the stream so a later
            // reset can read it again.
            VGrid.RestoreLayoutFromStream(DefaultLayoutStream);
            DefaultLayoutStream.Seek(0, SeekOrigin.Begin);

            // The side panel and ribbon toggles are refreshed because restoring the layout changes
            // row visibility and appearance behind them.
            rowDisplayOptionItemsGridControl.RefreshDataSource();
            // update the button
            InitializeButtonValues();
            RefreshGrid();
        }

        public bool CustomizeReportPanelVisible
        {
            get { return _customizeReportPanelVisible; }
            set
            {
                // If customize panel is set to visible, then publish the customize panel.  Otherwise, collapse the panel.
                splitContainerControl1.PanelVisibility =
                    value ? SplitPanelVisibility.Both : SplitPanelVisibility.Panel2;
                _customizeReportPanelVisible = value;
            }
        }

        /// <summary>
        /// Highlights differences between records compared in pairs. An even record is compared
        /// with the next one and an odd record with the previous one, so records 2 and 3 are
        /// checked against each other. Raw cell values are compared, not display text. Each call
        /// adds another handler.
        /// </summary>
        public void ApplyProjectComparisonStyles(ProjectComparisonViewModel projectComparisonViewModel)
        {
            VGrid.RecordCellStyle += (s, e) =>
            {
                // The row named "rowItem" keeps its normal style.
                if (e.Row.Name == "rowItem") {
                    return;
                }
                // Get unformatted data
                var rowValue1 = VGrid.GetCellValue(e.Row, e.RecordIndex);
                var rowValue2 = e.RecordIndex % 2 == 0
                                    ? VGrid.GetCellValue(e.Row, e.RecordIndex + 1)
                                    : VGrid.GetCellValue(e.Row, e.RecordIndex - 1);
                // If the values are not the same, color the background
                if ((rowValue1 == null && rowValue2 == null) || (rowValue1 != null && rowValue1.Equals(rowValue2))) {
                    e.Appearance.BackColor = Color.White;
                } else {
                    e.Appearance.BackColor = Color.FromArgb(202, 219, 240);
                }
            };
        }

        /// <summary>
        /// Export report to XLS
        /// </summary>
        public void ExportToXLS()
        {
            // Get output file name from dialog using default file name.
            var outputPath = new SaveFileDialog { Filter = @"XLS Document (*.xls)|*.xls", FileName = @"Document.xls" };
            // Cancelling the dialog exports nothing.
            if (outputPath.ShowDialog(this) == DialogResult.OK) {
                try {
                    VGrid.ExportToXls(outputPath.FileName, ExcelOptions);
                    MessageBoxService.PromptOpenFile(outputPath.FileName);
                } catch (Exception ex) {
                    XtraMessageBox.Show(ex.Message, "Cannot export file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        public void ExportToXLSX()
        {
            // Get output file name from dialog using default file name.
            var outputPath = new SaveFileDialog {
                Filter = @"XLSX Document (*.xlsx)|*.xlsx", 
                FileName = @"Document.xlsx"
            };
            if (outputPath.ShowDialog(this) == DialogResult.OK)
            {
                try {
                    // XLSX has no 256-column or 65536-row limit, so no export options are passed
                    // here.
                    VGrid.ExportToXlsx(outputPath.FileName);
                    MessageBoxService.PromptOpenFile(outputPath.FileName);
                } catch (Exception ex) {
                    XtraMessageBox.Show(ex.Message, "Cannot export file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Puts a category and its editor rows into both the side panel list and the grid. The
        /// category entry is added before its rows so the panel shows it as a heading. Each row is
        /// then moved under the category in list order and given the horizontal alignment passed
        /// in, Near by default.
        /// </summary>
        protected void AddRows(CategoryRow category, List<EditorRow> rows, HorzAlignment alignment = HorzAlignment.Near)
        {
            RowDisplayOptionItems.Add(new RowDisplayOptionItem(category));

            foreach (EditorRow row in rows) {
                if (!BomEditorRows.Contains(row) || !ActivityEditorRows.Contains(row)) {
                    RowDisplayOptionItems.Add(new RowDisplayOptionItem(row));
                }
            }

            VGrid.Rows.Add(category);
            foreach (var row in rows) {
                row.Properties.Row.Appearance.TextOptions.HAlignment = alignment;
                VGrid.MoveRow(row, category, false);
            }
        }

        /// <summary>
        /// Appends nine empty, hidden categories. The side panel lists them so the user can show
        /// them and drag rows into them.
        /// </summary>
        protected void AddCustomCategoryRows()
        {
            var categoryRows = new List<MyCategoryRow>
            {
                new MyCategoryRow("Custom Category 1"),
                new MyCategoryRow("Custom Category 2"),
                new MyCategoryRow("Custom Category 3"),
                new MyCategoryRow("Custom Category 4"),
                new MyCategoryRow("Custom Category 5"),
                new MyCategoryRow("Custom Category 6"),
                new MyCategoryRow("Custom Category 7"),
                new MyCategoryRow("Custom Category 8"),
                new MyCategoryRow("Custom Category 9"),

            };
            foreach (var row in categoryRows) {
                row.Visible = false;
                RowDisplayOptionItems.Add(new RowDisplayOptionItem(row));
                VGrid.Rows.Add(row);
            }
        }

        protected void SetupVGrid() {
            VGrid.OptionsSelectionAndFocus.EnableAppearanceFocusedRow = true;
            // Appearance is stored with the layout, so font and colour changes from the APPEARANCE
            // tab survive the save in OnFormClosing and the restore in OnLoad.
            VGrid.OptionsLayout.StoreAppearance = true;
            VGrid.OptionsBehavior.DragRowHeaders = true;
            // Kept flat with no indent; the drag handlers raise it to 20 only while a row is being
            // dragged.
            VGrid.OptionsView.LevelIndent = 0;

            // Set the "Item" row to bold
            var itemRow = VGrid.Rows.GetRowByFieldName("Item");
            // A grid without an "Item" field simply gets no bold row.
            if (itemRow != null)
            {
                itemRow.Appearance.FontStyleDelta = FontStyle.Bold;
            }
            
        }
        
        /// <summary>
        /// Syncs the ribbon toggles and colour swatches with the grid's current state after a
        /// layout is loaded or reset. The swatches use PaintAppearance, the colours actually drawn,
        /// rather than the stored appearance, which may be empty.
        /// </summary>
        private void InitializeButtonValues() {
            showCategoriesItem.Down = VGrid.OptionsView.ShowRootCategories;
            headerBoldItem.Down = VGrid.Appearance.RowHeaderPanel.Font.Bold;
            valueBoldItem.Down = VGrid.Appearance.RecordValue.Font.Bold;

            DrawColorRectangle(valuesFillItem, VGrid.ViewInfo.PaintAppearance.RecordValue.BackColor);
            DrawColorRectangle(headerFillItem, VGrid.ViewInfo.PaintAppearance.RowHeaderPanel.BackColor);
        }

        protected override void OnLoad(EventArgs e1) {

            // Base OnLoad is required so form layout is correct
            base.OnLoad(e1);

            // For non-output grids, return after base OnLoad
            if (VGrid == null) { return; }

            // Lets the mouse wheel scroll both grids through MouseWheelRedirector.
            MouseWheelRedirector.Attach(VGrid);
            MouseWheelRedirector.Attach(rowDisplayOptionItemsGridControl);

            // Event handling for grid control

            customizeGridView.RowStyle += (sender, args) => {
                    // A missing or non-bool value counts as not a category, thanks to the nullable
                    // comparison with true.
                    var currentRowIsCategoryRow = customizeGridView.GetRowCellValue(args.RowHandle, colIsCategoryRow) as bool? == true;
                    if (currentRowIsCategoryRow) {

                        args.Appearance.BackColor = Color.WhiteSmoke;
                        args.Appearance.ForeColor = Color.FromArgb(0, 102, 204);
                        args.Appearance.FontStyleDelta = FontStyle.Bold;
                    }
                };
            // When the user leaves a cell in the side panel, RefreshCaptions runs so derived forms
            // can update captions.
            customizeGridView.HiddenEditor += (sender, args) => { RefreshCaptions(); };

            VGrid.ProcessDragRow += (sender, args) => {
                // Indents nested rows during the drag so the user can see where a row will land;
                // EndDragRow sets it back to 0.
                VGrid.OptionsView.LevelIndent = 20;
                args.Effect = RowDragEffect.MoveToEnd;
            };

            VGrid.EndDragRow += (sender, e) => {
                VGrid.OptionsView.LevelIndent = 0;
                var info = VGrid.CalcHitInfo(VGrid.PointToClient(e.ScreenLocation));
                // Dropping on a category: a category dragged upward (higher index than the target)
                // goes before the target, and one dragged downward uses MoveToEnd. A plain row is
                // inserted after the category header. A drop on any other row uses MoveToEnd.
                if (info.Row is CategoryRow) {
                    if (e.Row is CategoryRow) {
                        e.Effect = e.Row.Index > info.Row.Index ? RowDragEffect.InsertBefore : RowDragEffect.MoveToEnd;
                    } else {
                        e.Effect = RowDragEffect.InsertAfter;
                    }
                } else {
                    e.Effect = RowDragEffect.MoveToEnd;
                }
            };

            // Fill in the unbound data for BOM table display
            VGrid.CustomUnboundData += (s, a) => {
                
                // For field "$bom7" the suffix parses to 7. The value is BomItems[7] of this
                // record's view model, or null when that record has 7 or fewer items, which leaves
                // the cell blank for shorter lists.
                if (a.Row.Properties.FieldName.Contains("$bom") && a.IsGetData && int.TryParse(a.Row.Properties.FieldName.Replace("$bom", ""), out var rowNum)) {
                    // Get current view model item
                    var vm = VGrid.GetRecordObject(a.ListSourceRowIndex) as ExchOutputViewModel;
                    // Make sure array has this many items
                    if (rowNum >= vm.BomItems.Count) { a.Value = null; } else {
                        // Set display value
                        a.Value = vm.BomItems[rowNum];
                    }
                }

                // Same lookup for activity rows: "$act3" reads ActivityItems[3], or null when this
                // record's list is shorter.
                if (a.Row.Properties.FieldName.Contains("$act") && a.IsGetData &&
                    int.TryParse(a.Row.Properties.FieldName.Replace("$act", ""), out var actrowNum)) {
                    // Get current view model item
                    var vm = VGrid.GetRecordObject(a.ListSourceRowIndex) as ExchOutputViewModel;
                    // Make sure array has this many items
                    if (actrowNum >= vm.ActivityItems.Count) {
                        a.Value = null;
                    }
                    else {
                        // Set display value
                        a.Value = vm.ActivityItems[actrowNum];
                    }
                }
            };

            // Button events
            showCategoriesItem.DownChanged += (sender, args) => {
                VGrid.OptionsView.ShowRootCategories = showCategoriesItem.Down;
            };

            VGrid.FocusedRowChanged += (sender, args) => {
                // No focused row means there is nothing to sync the Bold toggle and swatch to.
                if (args.Row == null) { return; }
                rowFontBoldItem.Down = args.Row.Appearance.Font.Bold;
                DrawColorRectangle(selectedRowFillItem, args.Row.Appearance.BackColor);
            };

            rowFontBoldItem.DownChanged += (sender, args) => {
                // Only writes when the toggle and the font differ, so the Down value set by
                // FocusedRowChanged does not write the style back.
                if (rowFontBoldItem.Down != VGrid.FocusedRow.Appearance.Font.Bold) {
                    VGrid.FocusedRow.Appearance.FontStyleDelta = rowFontBoldItem.Down ? FontStyle.Bold : FontStyle.Regular;
                }
            };
            rowFontIncreaseItem.ItemClick +=
                (sender, args) => {
                    // Each click changes the focused row's size by one step; there is no upper or
                    // lower bound here.
                    ++VGrid.FocusedRow.Appearance.FontSizeDelta;
                };
            rowFontDecreaseItem.ItemClick +=
                (sender, args) => {
                    --VGrid.FocusedRow.Appearance.FontSizeDelta;
                };

            headerBoldItem.ItemClick +=
                (sender, args) => {
                    // The header and value Bold buttons use the same guard as the row toggle,
                    // applied to the whole header panel or all values.
                    if (headerBoldItem.Down != VGrid.Appearance.RowHeaderPanel.Font.Bold) {
                        VGrid.Appearance.RowHeaderPanel.FontStyleDelta = headerBoldItem.Down ? FontStyle.Bold : FontStyle.Regular;
                    }
                };
            headerFontIncreaseItem.ItemClick +=
                (sender, args) => {
                    ++VGrid.Appearance.RowHeaderPanel.FontSizeDelta;
                };
            headerFontDecreaseItem.ItemClick +=
                (sender, args) => {
                    --VGrid.Appearance.RowHeaderPanel.FontSizeDelta;
                };

            valueBoldItem.ItemClick +=
                (sender, args) => {
                    if (valueBoldItem.Down != VGrid.Appearance.RecordValue.Font.Bold) {
                        VGrid.Appearance.RecordValue.FontStyleDelta = valueBoldItem.Down ? FontStyle.Bold : FontStyle.Regular;
                    }
                };
            valuesFontIncreaseItem.ItemClick +=
                (sender, args) => {
                    ++VGrid.Appearance.RecordValue.FontSizeDelta;
                };
            valuesFontDecreaseItem.ItemClick +=
                (sender, args) => {
                    --VGrid.Appearance.RecordValue.FontSizeDelta;
                };


            rowMoveDownItem.ItemClick +=
                (sender, args) => {
                    // A category moves relative to the next visible top-level category. When there
                    // is none, GetNextCategoryRow returns the row itself as the target.
                    if (VGrid.FocusedRow is CategoryRow) {
                        VGrid.MoveRow(VGrid.FocusedRow, GetNextCategoryRow(VGrid.FocusedRow), RowDragEffect.MoveToEnd);
                    } else {
                        BaseRow nextRow = VGrid.GetNext(VGrid.FocusedRow);
                        // A row sitting just above a category header skips the header and is
                        // inserted before the row after it, so it becomes the first row under that
                        // category.
                        if (nextRow is CategoryRow) {
                            nextRow = VGrid.GetNext(nextRow);
                            VGrid.MoveRow(VGrid.FocusedRow, nextRow, RowDragEffect.InsertBefore);
                        } else {
                            VGrid.MoveRow(VGrid.FocusedRow, nextRow, RowDragEffect.MoveToEnd);
                        }
                    }
                };

            rowMoveUpItem.ItemClick +=
                (sender, args) => {
                    // Mirror of Move Down. A category moves before the previous visible category,
                    // or targets itself when there is none.
                    if (VGrid.FocusedRow is CategoryRow) {
                        VGrid.MoveRow(VGrid.FocusedRow, GetPreviousCategoryRow(VGrid.FocusedRow), RowDragEffect.InsertBefore);
                    } else {
                        BaseRow prevRow = VGrid.GetPrev(VGrid.FocusedRow);
                        // A row just below a category header passes the header and is moved to end
                        // relative to the row before it, which takes it out of its current
                        // category.
                        if (prevRow is CategoryRow) {
                            prevRow = VGrid.GetPrev(prevRow);
                            VGrid.MoveRow(VGrid.FocusedRow, prevRow, RowDragEffect.MoveToEnd);
                        } else {
                            VGrid.MoveRow(VGrid.FocusedRow, prevRow, RowDragEffect.InsertBefore);
                        }
                    }
                };

            selectedRowFillItem.ItemClick += (sender, args) => {
                // The dialog opens on the focused row's colour, and the swatch is redrawn only
                // when the user confirms.
                var colorDialog1 = new ColorDialog { Color = VGrid.FocusedRow.Appearance.BackColor, FullOpen = true };
                if (colorDialog1.ShowDialog(this) == DialogResult.OK) {
                    VGrid.FocusedRow.Appearance.BackColor = colorDialog1.Color;
                    DrawColorRectangle(selectedRowFillItem, VGrid.FocusedRow.Appearance.BackColor);
                }
            };

            headerFillItem.ItemClick += (sender, args) => {
                // Header and value fills start the dialog from the painted colour but store the
                // choice in the grid's own Appearance, which is what the layout saves.
                var colorDialog1 = new ColorDialog { Color = VGrid.ViewInfo.PaintAppearance.RowHeaderPanel.BackColor, FullOpen = true };
                if (colorDialog1.ShowDialog(this) == DialogResult.OK) {
                    VGrid.Appearance.RowHeaderPanel.BackColor = colorDialog1.Color;
                    DrawColorRectangle(headerFillItem, VGrid.Appearance.RowHeaderPanel.BackColor);
                }
            };

            valuesFillItem.ItemClick += (sender, args) => {
                var colorDialog1 = new ColorDialog { Color = VGrid.ViewInfo.PaintAppearance.RecordValue.BackColor, FullOpen = true };
                if (colorDialog1.ShowDialog(this) == DialogResult.OK) {
                    VGrid.Appearance.RecordValue.BackColor = colorDialog1.Color;
                    DrawColorRectangle(valuesFillItem, VGrid.Appearance.RecordValue.BackColor);
                }
            };

            /* Keep the default layout, then restore the saved layout if it exists.
             */

            VGrid.SaveLayoutToStream(DefaultLayoutStream);
            try {
                DefaultLayoutStream.Seek(0, SeekOrigin.Begin);
                // A missing or unreadable layout file throws here and leaves the default layout.
                // The ribbon toggles are then not synced, because InitializeButtonValues sits
                // after this call in the try.
                VGrid.RestoreLayoutFromXml(DevexpressLayoutFile);
                // A layout saved during a drag can hold the 20-unit indent, so it is forced back
                // to 0.
                VGrid.OptionsView.LevelIndent = 0;
                InitializeButtonValues();
            } catch { }

            // Select first row
            VGrid.FocusedRow = VGrid.Rows[0];
        }

        /// <summary>
        /// Shows BOM and activity rows up to the longest list across all view models. With BOM
        /// counts of 2 and 5, rows 0–4 are visible and rows 5–99 are hidden. It needs at least one
        /// view model, since Max on an empty sequence throws. When AutoShowCategories is set, it
        /// also hides some categories that have no data in any record.
        /// </summary>
        protected virtual void SetupDefaultRowVisibility()
        {
            VGrid.SuspendLayout();
            VGrid.SuspendDrawing();
            var maxBom = ExchOutputViewModels.Max(x => x.BomItems.Count);
            foreach (var editorRow in BomEditorRows)
            {
                // IndexOf matches the row's number in its "$bom" field name, because the rows were
                // added in order.
                if (BomEditorRows.IndexOf(editorRow) >= maxBom) {
                    editorRow.Visible = false;
                }
                else {
                    editorRow.Visible = true;
                }
            }
            var maxAct = ExchOutputViewModels.Max(x => x.ActivityItems.Count);
            foreach (var editorRow in ActivityEditorRows)
            {
                if (ActivityEditorRows.IndexOf(editorRow) >= maxAct) {
                    editorRow.Visible = false;
                }
                else {
                    editorRow.Visible = true;
                }
            }
            VGrid.ResumeLayout();
            VGrid.ResumeDrawing();

            if (!AutoShowCategories) { return; }

            // When AutoShow is enabled, we want to hide categories that don't have any data
            var installCost = ExchOutputViewModels.Any(x => x.InstallationCost != null);
            InstallCategoryRow.Visible = installCost;
            InstallCostCategoryRow.Visible = installCost;
            OperationsCategoryRow.Visible = ExchOutputViewModels.Any(x => x.OperatingCost != null);
            XchangerSuiteFileRow.Visible = ExchOutputViewModels.Any(x => x.XchangerSuiteFile != null);
        }

        /// <summary>
        /// Get the CategoryRow that comes after the BaseRow
        /// </summary>
        /// <returns>Next CategoryRow</returns>
        private BaseRow GetNextCategoryRow(BaseRow baseRow) {

            // Scans only top-level rows after the given one, skipping hidden categories. When none
            // is found it returns the same row, so the caller's move targets the row itself.
            for (var i = baseRow.Index + 1; i < VGrid.Rows.Count; i++) {
                if (VGrid.Rows[i] is CategoryRow && VGrid.Rows[i].Visible) {
                    return VGrid.Rows[i];
                }
            }
            return baseRow;
        }

        /// <summary>
        /// Get the CategoryRow that comes before the BaseRow
        /// </summary>
        /// <returns>Previous CategoryRow</returns>
        private BaseRow GetPreviousCategoryRow(BaseRow baseRow) {

            // Scans top-level rows backward from the given one for the nearest visible category;
            // with none it returns the same row.
            for (var i = baseRow.Index - 1; i >= 0; i--) {
                if (VGrid.Rows[i] is CategoryRow && VGrid.Rows[i].Visible) {
                    return VGrid.Rows[i];
                }
            }
            return baseRow;
        }

        /// <summary>
        /// Paints the colour as a 14×4 strip at (1,12) directly onto the button's glyph bitmap,
        /// then refreshes the item so the new swatch shows. An empty colour is drawn as white.
        /// </summary>
        private void DrawColorRectangle(BarButtonItem barEditItem, Color color)
        {
            using (Graphics g = Graphics.FromImage(barEditItem.Glyph))
            {
                if (color.IsEmpty) {
                    color = Color.White;
                }
                using (SolidBrush b = new SolidBrush(color)) {
                    g.FillRectangle(b, new Rectangle(1, 12, 14, 4));
                }
            }
            barEditItem.Refresh();
        }

        /// <summary>
        /// Hook for derived forms, called at the end of RestoreReportLayout; it does nothing in
        /// this class.
        /// </summary>
        public virtual void RefreshGrid() { }

        /// <summary>
        /// Hook for derived forms, called when the side panel's editor closes; it does nothing in
        /// this class.
        /// </summary>
        public virtual void RefreshCaptions() { }


        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // Commits the checkbox value at once, so the bound BaseRow.Visible changes the grid
            // without the user leaving the cell.
            customizeGridView.CloseEditor();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            // Disposed after the base so the layout stream stays open for as long as the form
            // itself is being torn down.
            DefaultLayoutStream.Dispose();
        }

        /// <summary>
        /// Designer-built layout: a split panel with the row-option grid on the left and the report
        /// on the right, plus a HOME and an APPEARANCE ribbon page. The side panel's columns bind
        /// through property paths such as "BaseRow.Visible" and
        /// "BaseRow.ParentRow.Properties.Caption", so editing a checkbox changes the grid row
        /// directly.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ExchOutputForm));
            SuperToolTip superToolTip1 = new SuperToolTip();
            ToolTipItem toolTipItem1 = new ToolTipItem();
            SuperToolTip superToolTip2 = new SuperToolTip();
            ToolTipItem toolTipItem2 = new ToolTipItem();
            colDataName = new GridColumn();
            colIsCategoryRow = new GridColumn();
            colCategory = new GridColumn();
            colRowVisible = new GridColumn();
            repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            rowDisplayOptionItemsGridControl = new DevExpress.XtraGrid.GridControl();
            myVerticalGridRowBindingSource = new BindingSource(components);
            customizeGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            splitContainerControl1 = new SplitContainerControl();
            labelControl1 = new LabelControl();
            panelControl1 = new PanelControl();
            ribbonControl1 = new RibbonControl();
            closeBtn = new BarButtonItem();
            exportReportToXlsBtn = new BarButtonItem();
            exportReportToXlsxBtn = new BarButtonItem();
            custReportBtn = new BarButtonItem();
            resetReportLayoutBtn = new BarButtonItem();
            autoShowReportCategoriesBtn = new BarButtonItem();
            rowFontBoldItem = new BarButtonItem();
            showCategoriesItem = new BarButtonItem();
            rowFontIncreaseItem = new BarButtonItem();
            rowFontDecreaseItem = new BarButtonItem();
            headerBoldItem = new BarButtonItem();
            headerFontIncreaseItem = new BarButtonItem();
            headerFontDecreaseItem = new BarButtonItem();
            barButtonGroup1 = new BarButtonGroup();
            barButtonGroup2 = new BarButtonGroup();
            rowMoveUpItem = new BarButtonItem();
            rowMoveDownItem = new BarButtonItem();
            barButtonGroup3 = new BarButtonGroup();
            valueBoldItem = new BarButtonItem();
            valuesFontIncreaseItem = new BarButtonItem();
            valuesFontDecreaseItem = new BarButtonItem();
            barButtonGroup4 = new BarButtonGroup();
            selectedRowFillItem = new BarButtonItem();
            headerFillItem = new BarButtonItem();
            valuesFillItem = new BarButtonItem();
            ribbonPage1 = new RibbonPage();
            ribbonPageGroup1 = new RibbonPageGroup();
            ribbonPageGroup2 = new RibbonPageGroup();
            ribbonPageGroup8 = new RibbonPageGroup();
            ribbonPageGroup5 = new RibbonPageGroup();
            ribbonPageGroup3 = new RibbonPageGroup();
            ribbonPage2 = new RibbonPage();
            ribbonPageGroup4 = new RibbonPageGroup();
            ribbonPageGroup6 = new RibbonPageGroup();
            ribbonPageGroup7 = new RibbonPageGroup();
            ((ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
            ((ISupportInitialize)rowDisplayOptionItemsGridControl).BeginInit();
            ((ISupportInitialize)myVerticalGridRowBindingSource).BeginInit();
            ((ISupportInitialize)customizeGridView).BeginInit();
            ((ISupportInitialize)splitContainerControl1).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)ribbonControl1).BeginInit();
            SuspendLayout();
            // 
            // colDataName
            // 
            colDataName.Caption = "HxDataName";
            colDataName.FieldName = "Caption";
            colDataName.Name = "colDataName";
            colDataName.Visible = true;
            colDataName.VisibleIndex = 1;
            colDataName.Width = 161;
            // 
            // colIsCategoryRow
            // 
            colIsCategoryRow.FieldName = "IsCategoryRow";
            colIsCategoryRow.Name = "colIsCategoryRow";
            // 
            // colCategory
            // 
            colCategory.Caption = "Category";
            colCategory.FieldName = "BaseRow.ParentRow.Properties.Caption";
            colCategory.Name = "colCategory";
            // 
            // colRowVisible
            // 
            colRowVisible.Caption = "Visible";
            colRowVisible.ColumnEdit = repositoryItemCheckEdit1;
            colRowVisible.FieldName = "BaseRow.Visible";
            colRowVisible.Name = "colRowVisible";
            colRowVisible.Visible = true;
            colRowVisible.VisibleIndex = 0;
            colRowVisible.Width = 20;
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            repositoryItemCheckEdit1.CheckedChanged += repositoryItemCheckEdit1_CheckedChanged;
            // 
            // rowDisplayOptionItemsGridControl
            // 
            rowDisplayOptionItemsGridControl.DataSource = myVerticalGridRowBindingSource;
            rowDisplayOptionItemsGridControl.Dock = DockStyle.Fill;
            rowDisplayOptionItemsGridControl.Location = new Point(0, 20);
            rowDisplayOptionItemsGridControl.MainView = customizeGridView;
            rowDisplayOptionItemsGridControl.Name = "rowDisplayOptionItemsGridControl";
            rowDisplayOptionItemsGridControl.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemCheckEdit1 });
            rowDisplayOptionItemsGridControl.Size = new Size(250, 419);
            rowDisplayOptionItemsGridControl.TabIndex = 2;
            rowDisplayOptionItemsGridControl.ViewCollection.AddRange(new BaseView[] { customizeGridView });
            // 
            // CustomizeGridView
            // 
            customizeGridView.Columns.AddRange(new GridColumn[] { colCategory, colDataName, colRowVisible, colIsCategoryRow });
            customizeGridView.GridControl = rowDisplayOptionItemsGridControl;
            customizeGridView.GroupFormat = "";
            customizeGridView.Name = "customizeGridView";
            customizeGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            customizeGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            customizeGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            customizeGridView.OptionsSelection.UseIndicatorForSelection = false;
            customizeGridView.OptionsView.ShowButtonMode = ShowButtonModeEnum.ShowForFocusedRow;
            customizeGridView.OptionsView.ShowColumnHeaders = false;
            customizeGridView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            customizeGridView.OptionsView.ShowGroupExpandCollapseButtons = false;
            customizeGridView.OptionsView.ShowGroupPanel = false;
            customizeGridView.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
            customizeGridView.OptionsView.ShowIndicator = false;
            customizeGridView.OptionsView.ShowVerticalLines = DefaultBoolean.False;
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Collapsed = true;
            splitContainerControl1.Dock = DockStyle.Fill;
            splitContainerControl1.Location = new Point(14, 14);
            splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            splitContainerControl1.Panel1.Controls.Add(rowDisplayOptionItemsGridControl);
            splitContainerControl1.Panel1.Controls.Add(labelControl1);
            splitContainerControl1.Panel1.Text = "Panel1";
            splitContainerControl1.Panel2.Padding = new Padding(0, 0, 10, 10);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new Size(991, 439);
            splitContainerControl1.SplitterPosition = 250;
            splitContainerControl1.TabIndex = 3;
            splitContainerControl1.Text = "splitContainerControl1";
            // 
            // LabelControl1
            // 
            labelControl1.Appearance.Font = new Font("Tahoma", 10F);
            labelControl1.Appearance.ForeColor = Color.Black;
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Appearance.Options.UseForeColor = true;
            labelControl1.Dock = DockStyle.Top;
            labelControl1.Location = new Point(0, 0);
            labelControl1.Name = "labelControl1";
            labelControl1.Padding = new Padding(0, 0, 0, 4);
            labelControl1.Size = new Size(203, 20);
            labelControl1.TabIndex = 4;
            labelControl1.Text = "Select data to include in the report:";
            // 
            // panelControl1
            // 
            panelControl1.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl1.BorderStyle = BorderStyles.NoBorder;
            panelControl1.Controls.Add(splitContainerControl1);
            panelControl1.Dock = DockStyle.Fill;
            panelControl1.Location = new Point(0, 143);
            panelControl1.Name = "panelControl1";
            panelControl1.Padding = new Padding(14);
            panelControl1.Size = new Size(1019, 467);
            panelControl1.TabIndex = 4;
            // 
            // ribbonControl1
            // 
            ribbonControl1.AllowMinimizeRibbon = false;
            ribbonControl1.AllowTrimPageText = false;
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Items.AddRange(new BarItem[] { ribbonControl1.ExpandCollapseItem, closeBtn, exportReportToXlsBtn, exportReportToXlsxBtn, custReportBtn, resetReportLayoutBtn, autoShowReportCategoriesBtn, rowFontBoldItem, showCategoriesItem, rowFontIncreaseItem, rowFontDecreaseItem, headerBoldItem, headerFontIncreaseItem, headerFontDecreaseItem, barButtonGroup1, barButtonGroup2, rowMoveUpItem, rowMoveDownItem, barButtonGroup3, valueBoldItem, valuesFontIncreaseItem, valuesFontDecreaseItem, barButtonGroup4, selectedRowFillItem, headerFillItem, valuesFillItem });
            ribbonControl1.Location = new Point(0, 0);
            ribbonControl1.MaxItemId = 1;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.Pages.AddRange(new RibbonPage[] { ribbonPage1, ribbonPage2 });
            ribbonControl1.ShowDisplayOptionsMenuButton = DefaultBoolean.False;
            ribbonControl1.ShowExpandCollapseButton = DefaultBoolean.False;
            ribbonControl1.ShowQatLocationSelector = false;
            ribbonControl1.ShowToolbarCustomizeItem = false;
            ribbonControl1.Size = new Size(1019, 143);
            ribbonControl1.Toolbar.ShowCustomizeItem = false;
            ribbonControl1.ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // closeBtn
            // 
            closeBtn.Caption = "Close";
            closeBtn.Id = 1;
            closeBtn.ImageOptions.Image = Properties.Resources.Close_16x16;
            closeBtn.ImageOptions.LargeImage = Properties.Resources.Close_32x32;
            closeBtn.Name = "closeBtn";
            // 
            // exportReportToXlsBtn
            // 
            exportReportToXlsBtn.Caption = "Export to XLS File";
            exportReportToXlsBtn.Id = 2;
            exportReportToXlsBtn.ImageOptions.Image = (Image)resources.GetObject("exportReportToXlsBtn.ImageOptions.Image");
            exportReportToXlsBtn.ImageOptions.LargeImage = (Image)resources.GetObject("exportReportToXlsBtn.ImageOptions.LargeImage");
            exportReportToXlsBtn.Name = "exportReportToXlsBtn";
            // 
            // exportReportToXlsxBtn
            // 
            exportReportToXlsxBtn.Caption = "Export to XLSX File";
            exportReportToXlsxBtn.Id = 3;
            exportReportToXlsxBtn.ImageOptions.Image = (Image)resources.GetObject("exportReportToXlsxBtn.ImageOptions.Image");
            exportReportToXlsxBtn.ImageOptions.LargeImage = (Image)resources.GetObject("exportReportToXlsxBtn.ImageOptions.LargeImage");
            exportReportToXlsxBtn.Name = "exportReportToXlsxBtn";
            // 
            // custReportBtn
            // 
            custReportBtn.ButtonStyle = BarButtonStyle.Check;
            custReportBtn.Caption = "Data Panel";
            custReportBtn.Down = true;
            custReportBtn.Id = 4;
            custReportBtn.ImageOptions.Image = (Image)resources.GetObject("custReportBtn.ImageOptions.Image");
            custReportBtn.ImageOptions.LargeImage = (Image)resources.GetObject("custReportBtn.ImageOptions.LargeImage");
            custReportBtn.Name = "custReportBtn";
            // 
            // resetReportLayoutBtn
            // 
            resetReportLayoutBtn.Caption = "Reset Layout";
            resetReportLayoutBtn.CausesValidation = true;
            resetReportLayoutBtn.Id = 5;
            resetReportLayoutBtn.ImageOptions.Image = (Image)resources.GetObject("resetReportLayoutBtn.ImageOptions.Image");
            resetReportLayoutBtn.ImageOptions.LargeImage = (Image)resources.GetObject("resetReportLayoutBtn.ImageOptions.LargeImage");
            resetReportLayoutBtn.Name = "resetReportLayoutBtn";
            // 
            // autoShowReportCategoriesBtn
            // 
            autoShowReportCategoriesBtn.ButtonStyle = BarButtonStyle.Check;
            autoShowReportCategoriesBtn.Caption = "Auto Show Categories";
            autoShowReportCategoriesBtn.Id = 6;
            autoShowReportCategoriesBtn.ImageOptions.Image = (Image)resources.GetObject("autoShowReportCategoriesBtn.ImageOptions.Image");
            autoShowReportCategoriesBtn.ImageOptions.LargeImage = (Image)resources.GetObject("autoShowReportCategoriesBtn.ImageOptions.LargeImage");
            autoShowReportCategoriesBtn.Name = "autoShowReportCategoriesBtn";
            // 
            // rowFontBoldItem
            // 
            rowFontBoldItem.ButtonStyle = BarButtonStyle.Check;
            rowFontBoldItem.Caption = "Bold";
            rowFontBoldItem.Id = 7;
            rowFontBoldItem.ImageOptions.Image = (Image)resources.GetObject("rowFontBoldItem.ImageOptions.Image");
            rowFontBoldItem.ImageOptions.LargeImage = (Image)resources.GetObject("rowFontBoldItem.ImageOptions.LargeImage");
            rowFontBoldItem.Name = "rowFontBoldItem";
            rowFontBoldItem.RibbonStyle = RibbonItemStyles.SmallWithoutText;
            // 
            // showCategoriesItem
            // 
            showCategoriesItem.ButtonStyle = BarButtonStyle.Check;
            showCategoriesItem.Caption = "Category Rows";
            showCategoriesItem.Down = true;
            showCategoriesItem.Id = 3;
            showCategoriesItem.ImageOptions.Image = (Image)resources.GetObject("showCategoriesItem.ImageOptions.Image");
            showCategoriesItem.ImageOptions.LargeImage = (Image)resources.GetObject("showCategoriesItem.ImageOptions.LargeImage");
            showCategoriesItem.Name = "showCategoriesItem";
            // 
            // rowFontIncreaseItem
            // 
            rowFontIncreaseItem.Caption = "Increase Font";
            rowFontIncreaseItem.Id = 4;
            rowFontIncreaseItem.ImageOptions.Image = (Image)resources.GetObject("rowFontIncreaseItem.ImageOptions.Image");
            rowFontIncreaseItem.Name = "rowFontIncreaseItem";
            rowFontIncreaseItem.RibbonStyle = RibbonItemStyles.SmallWithoutText;
            // 
            // rowFontDecreaseItem
            // 
            rowFontDecreaseItem.Caption = "Decrease Font";
            rowFontDecreaseItem.Id = 5;
            rowFontDecreaseItem.ImageOptions.Image = (Image)resources.GetObject("rowFontDecreaseItem.ImageOptions.Image");
            rowFontDecreaseItem.Name = "rowFontDecreaseItem";
            rowFontDecreaseItem.RibbonStyle = RibbonItemStyles.SmallWithoutText;
            // 
            // headerBoldItem
            // 
            headerBoldItem.ButtonStyle = BarButtonStyle.Check;
            headerBoldItem.Caption = "Bold";
            headerBoldItem.Id = 6;
            headerBoldItem.ImageOptions.Image = (Image)resources.GetObject("headerBoldItem.ImageOptions.Image");
            headerBoldItem.Name = "headerBoldItem";
            headerBoldItem.RibbonStyle = RibbonItemStyles.SmallWithoutText;
            // 
            // headerFontIncreaseItem
            // 
            headerFontIncreaseItem.Caption = "Increase Font";
            headerFontIncreaseItem.Id = 7;
            headerFontIncreaseItem.ImageOptions.Image = (Image)resources.GetObject("headerFontIncreaseItem.ImageOptions.Image");
            headerFontIncreaseItem.Name = "headerFontIncreaseItem";
            headerFontIncreaseItem.RibbonStyle = RibbonItemStyles.SmallWithoutText;
            // 
            // headerFontDecreaseItem
            // 
            headerFontDecreaseItem.Caption = "Decrease Font";
            headerFontDecreaseItem.Id = 8;
            headerFontDecreaseItem.ImageOptions.Image = (Image)resources.GetObject("headerFontDecreaseItem.ImageOptions.Image");
            headerFontDecreaseItem.Name = "headerFontDecreaseItem";
            headerFontDecreaseItem.RibbonStyle = RibbonItemStyles.SmallWithoutText;
            // 
            // barButtonGroup1
            // 
            barButtonGroup1.Id = 9;
            barButtonGroup1.ItemLinks.Add(rowFontBoldItem);
            barButtonGroup1.ItemLinks.Add(rowFontIncreaseItem);
            barButtonGroup1.ItemLinks.Add(rowFontDecreaseItem);
            barButtonGroup1.Name = "barButtonGroup1";
            // 
            // barButtonGroup2
            // 
            barButtonGroup2.Id = 10;
            barButtonGroup2.ItemLinks.Add(headerBoldItem);
            barButtonGroup2.ItemLinks.Add(headerFontIncreaseItem);
            barButtonGroup2.ItemLinks.Add(headerFontDecreaseItem);
            barButtonGroup2.Name = "barButtonGroup2";
            // 
            // rowMoveUpItem
            // 
            rowMoveUpItem.Caption = "Move Up";
            rowMoveUpItem.Id = 11;
            rowMoveUpItem.ImageOptions.Image = (Image)resources.GetObject("rowMoveUpItem.ImageOptions.Image");
            rowMoveUpItem.ImageOptions.LargeImage = (Image)resources.GetObject("rowMoveUpItem.ImageOptions.LargeImage");
            rowMoveUpItem.Name = "rowMoveUpItem";
            rowMoveUpItem.RibbonStyle = RibbonItemStyles.SmallWithoutText;
            toolTipItem1.Text = "Move selected row up";
            superToolTip1.Items.Add(toolTipItem1);
            rowMoveUpItem.SuperTip = superToolTip1;
            // 
            // rowMoveDownItem
            // 
            rowMoveDownItem.Caption = "Move Down";
            rowMoveDownItem.Id = 12;
            rowMoveDownItem.ImageOptions.Image = (Image)resources.GetObject("rowMoveDownItem.ImageOptions.Image");
            rowMoveDownItem.ImageOptions.LargeImage = (Image)resources.GetObject("rowMoveDownItem.ImageOptions.LargeImage");
            rowMoveDownItem.Name = "rowMoveDownItem";
            rowMoveDownItem.RibbonStyle = RibbonItemStyles.SmallWithoutText;
            toolTipItem2.Text = "Move selected row down";
            superToolTip2.Items.Add(toolTipItem2);
            rowMoveDownItem.SuperTip = superToolTip2;
            // 
            // barButtonGroup3
            // 
            barButtonGroup3.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            barButtonGroup3.Id = 1;
            barButtonGroup3.Name = "barButtonGroup3";
            // 
            // valueBoldItem
            // 
            valueBoldItem.ButtonStyle = BarButtonStyle.Check;
            valueBoldItem.Caption = "Bold";
            valueBoldItem.Id = 8;
            valueBoldItem.ImageOptions.Image = (Image)resources.GetObject("valueBoldItem.ImageOptions.Image");
            valueBoldItem.ImageOptions.LargeImage = (Image)resources.GetObject("valueBoldItem.ImageOptions.LargeImage");
            valueBoldItem.Name = "valueBoldItem";
            valueBoldItem.RibbonStyle = RibbonItemStyles.SmallWithoutText;
            // 
            // valuesFontIncreaseItem
            // 
            valuesFontIncreaseItem.Caption = "Increase Font";
            valuesFontIncreaseItem.Id = 9;
            valuesFontIncreaseItem.ImageOptions.Image = (Image)resources.GetObject("valuesFontIncreaseItem.ImageOptions.Image");
            valuesFontIncreaseItem.ImageOptions.LargeImage = (Image)resources.GetObject("valuesFontIncreaseItem.ImageOptions.LargeImage");
            valuesFontIncreaseItem.Name = "valuesFontIncreaseItem";
            valuesFontIncreaseItem.RibbonStyle = RibbonItemStyles.SmallWithoutText;
            // 
            // valuesFontDecreaseItem
            // 
            valuesFontDecreaseItem.Caption = "Decrease Font";
            valuesFontDecreaseItem.Id = 10;
            valuesFontDecreaseItem.ImageOptions.Image = (Image)resources.GetObject("valuesFontDecreaseItem.ImageOptions.Image");
            valuesFontDecreaseItem.ImageOptions.LargeImage = (Image)resources.GetObject("valuesFontDecreaseItem.ImageOptions.LargeImage");
            valuesFontDecreaseItem.Name = "valuesFontDecreaseItem";
            valuesFontDecreaseItem.RibbonStyle = RibbonItemStyles.SmallWithoutText;
            // 
            // barButtonGroup4
            // 
            barButtonGroup4.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            barButtonGroup4.Id = 11;
            barButtonGroup4.ItemLinks.Add(valueBoldItem);
            barButtonGroup4.ItemLinks.Add(valuesFontIncreaseItem);
            barButtonGroup4.ItemLinks.Add(valuesFontDecreaseItem);
            barButtonGroup4.Name = "barButtonGroup4";
            // 
            // selectedRowFillItem
            // 
            selectedRowFillItem.Caption = "Fill";
            selectedRowFillItem.Id = 12;
            selectedRowFillItem.ImageOptions.Image = (Image)resources.GetObject("selectedRowFillItem.ImageOptions.Image");
            selectedRowFillItem.ImageOptions.LargeImage = (Image)resources.GetObject("selectedRowFillItem.ImageOptions.LargeImage");
            selectedRowFillItem.Name = "selectedRowFillItem";
            selectedRowFillItem.RibbonStyle = RibbonItemStyles.SmallWithoutText;
            selectedRowFillItem.Visibility = BarItemVisibility.Never;
            // 
            // headerFillItem
            // 
            headerFillItem.Caption = "Fill";
            headerFillItem.Id = 13;
            headerFillItem.ImageOptions.Image = (Image)resources.GetObject("headerFillItem.ImageOptions.Image");
            headerFillItem.ImageOptions.LargeImage = (Image)resources.GetObject("headerFillItem.ImageOptions.LargeImage");
            headerFillItem.Name = "headerFillItem";
            headerFillItem.RibbonStyle = RibbonItemStyles.SmallWithoutText;
            headerFillItem.Visibility = BarItemVisibility.Never;
            // 
            // valuesFillItem
            // 
            valuesFillItem.Caption = "Fill";
            valuesFillItem.Id = 14;
            valuesFillItem.ImageOptions.Image = (Image)resources.GetObject("valuesFillItem.ImageOptions.Image");
            valuesFillItem.ImageOptions.LargeImage = (Image)resources.GetObject("valuesFillItem.ImageOptions.LargeImage");
            valuesFillItem.Name = "valuesFillItem";
            valuesFillItem.RibbonStyle = RibbonItemStyles.SmallWithoutText;
            valuesFillItem.Visibility = BarItemVisibility.Never;
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new RibbonPageGroup[] { ribbonPageGroup1, ribbonPageGroup2, ribbonPageGroup8, ribbonPageGroup5, ribbonPageGroup3 });
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "HOME";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(exportReportToXlsBtn);
            ribbonPageGroup1.ItemLinks.Add(exportReportToXlsxBtn);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.ShowCaptionButton = false;
            ribbonPageGroup1.Text = "Export";
            // 
            // ribbonPageGroup2
            // 
            ribbonPageGroup2.ItemLinks.Add(resetReportLayoutBtn);
            ribbonPageGroup2.ItemLinks.Add(autoShowReportCategoriesBtn);
            ribbonPageGroup2.Name = "ribbonPageGroup2";
            ribbonPageGroup2.ShowCaptionButton = false;
            ribbonPageGroup2.Text = "Layout";
            // 
            // ribbonPageGroup8
            // 
            ribbonPageGroup8.AllowTextClipping = false;
            ribbonPageGroup8.ItemLinks.Add(rowMoveUpItem);
            ribbonPageGroup8.ItemLinks.Add(rowMoveDownItem);
            ribbonPageGroup8.Name = "ribbonPageGroup8";
            ribbonPageGroup8.ShowCaptionButton = false;
            ribbonPageGroup8.Text = "Move Row";
            // 
            // ribbonPageGroup5
            // 
            ribbonPageGroup5.AllowTextClipping = false;
            ribbonPageGroup5.ItemLinks.Add(custReportBtn);
            ribbonPageGroup5.ItemLinks.Add(showCategoriesItem);
            ribbonPageGroup5.Name = "ribbonPageGroup5";
            ribbonPageGroup5.ShowCaptionButton = false;
            ribbonPageGroup5.Text = "Show";
            // 
            // ribbonPageGroup3
            // 
            ribbonPageGroup3.AllowTextClipping = false;
            ribbonPageGroup3.ItemLinks.Add(closeBtn);
            ribbonPageGroup3.Name = "ribbonPageGroup3";
            ribbonPageGroup3.ShowCaptionButton = false;
            ribbonPageGroup3.Text = "Close";
            // 
            // ribbonPage2
            // 
            ribbonPage2.Groups.AddRange(new RibbonPageGroup[] { ribbonPageGroup4, ribbonPageGroup6, ribbonPageGroup7 });
            ribbonPage2.Name = "ribbonPage2";
            ribbonPage2.Text = "APPEARANCE";
            // 
            // ribbonPageGroup4
            // 
            ribbonPageGroup4.AllowTextClipping = false;
            ribbonPageGroup4.ItemLinks.Add(barButtonGroup1);
            ribbonPageGroup4.ItemLinks.Add(selectedRowFillItem);
            ribbonPageGroup4.Name = "ribbonPageGroup4";
            ribbonPageGroup4.ShowCaptionButton = false;
            ribbonPageGroup4.Text = "Selected Row Font";
            // 
            // ribbonPageGroup6
            // 
            ribbonPageGroup6.AllowTextClipping = false;
            ribbonPageGroup6.ItemLinks.Add(barButtonGroup2);
            ribbonPageGroup6.ItemLinks.Add(headerFillItem);
            ribbonPageGroup6.Name = "ribbonPageGroup6";
            ribbonPageGroup6.ShowCaptionButton = false;
            ribbonPageGroup6.Text = "Headers Font";
            // 
            // ribbonPageGroup7
            // 
            ribbonPageGroup7.AllowTextClipping = false;
            ribbonPageGroup7.ItemLinks.Add(barButtonGroup4);
            ribbonPageGroup7.ItemLinks.Add(valuesFillItem);
            ribbonPageGroup7.Name = "ribbonPageGroup7";
            ribbonPageGroup7.ShowCaptionButton = false;
            ribbonPageGroup7.Text = "Values Font";
            // 
            // ExchOutputForm
            // 
            Appearance.BackColor = Color.FromArgb(252, 252, 252);
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1019, 610);
            Controls.Add(panelControl1);
            Controls.Add(ribbonControl1);
            Name = "ExchOutputForm";
            Ribbon = ribbonControl1;
            Text = "OutputForm";
            ((ISupportInitialize)repositoryItemCheckEdit1).EndInit();
            ((ISupportInitialize)rowDisplayOptionItemsGridControl).EndInit();
            ((ISupportInitialize)myVerticalGridRowBindingSource).EndInit();
            ((ISupportInitialize)customizeGridView).EndInit();
            ((ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)ribbonControl1).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        private IContainer components;
        private DevExpress.XtraGrid.Views.Grid.GridView customizeGridView;
        private GridColumn colDataName;
        private GridColumn colRowVisible;
        /// <summary>
        /// Protected internal so code outside this class can reach the side panel grid.
        /// </summary>
        protected internal DevExpress.XtraGrid.GridControl rowDisplayOptionItemsGridControl;
        private GridColumn colCategory;
        protected internal SplitContainerControl splitContainerControl1;
        private LabelControl labelControl1;
        /// <summary>
        /// Its CheckedChanged event closes the side panel editor so visibility changes apply at
        /// once.
        /// </summary>
        protected internal RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private BindingSource myVerticalGridRowBindingSource;
        private PanelControl panelControl1;
        private RibbonControl ribbonControl1;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private BarButtonItem closeBtn;
        private RibbonPageGroup ribbonPageGroup2;
        private RibbonPageGroup ribbonPageGroup3;
        private BarButtonItem exportReportToXlsBtn;
        private BarButtonItem exportReportToXlsxBtn;
        /// <summary>
        /// Check-style button whose Down state drives CustomizeReportPanelVisible.
        /// </summary>
        private BarButtonItem custReportBtn;
        private BarButtonItem resetReportLayoutBtn;
        /// <summary>
        /// Its Down state mirrors AutoShowCategories and is saved to AppSettings in OnFormClosing.
        /// </summary>
        private BarButtonItem autoShowReportCategoriesBtn;
        private BarButtonItem rowFontBoldItem;
        private RibbonPageGroup ribbonPageGroup4;
        private BarButtonItem showCategoriesItem;
        private RibbonPageGroup ribbonPageGroup5;
        private BarButtonItem rowFontIncreaseItem;
        private BarButtonItem rowFontDecreaseItem;
        private BarButtonItem headerBoldItem;
        private BarButtonItem headerFontIncreaseItem;
        private RibbonPageGroup ribbonPageGroup6;
        private BarButtonItem headerFontDecreaseItem;
        private BarButtonGroup barButtonGroup1;
        private BarButtonGroup barButtonGroup2;
        private BarButtonItem rowMoveUpItem;
        private BarButtonItem rowMoveDownItem;
        private BarButtonGroup barButtonGroup3;
        private RibbonPageGroup ribbonPageGroup7;
        private BarButtonItem valueBoldItem;
        private BarButtonItem valuesFontIncreaseItem;
        private BarButtonItem valuesFontDecreaseItem;
        private RibbonPage ribbonPage2;
        private BarButtonGroup barButtonGroup4;
        private RibbonPageGroup ribbonPageGroup8;
        private GridColumn colIsCategoryRow;
        /// <summary>
        /// The three fill buttons hold glyphs that DrawColorRectangle repaints with the current
        /// colour; the designer sets their visibility to Never.
        /// </summary>
        private BarButtonItem selectedRowFillItem;
        private BarButtonItem headerFillItem;
        private BarButtonItem valuesFillItem;
    }
}
