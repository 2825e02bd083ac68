/*
 * A DevExpress user control that shows an exchanger's fabrication activity output in a read-only
 * grid, grouped by category. The constructor sets up the grid's labor-hour group totals, the error
 * colouring, Excel export and the per-row edit button. BindControl must then be called with the
 * view model: it stores it, passes SetupOutput to ExecuteOnOutputUpdated, sets the data source and
 * hooks the toolbar buttons. The edit button checks the project's backup shop output, then opens
 * either a spreadsheet calculation form or an operation editor. A changed operation triggers a
 * recalculation of all items.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using ValmeDor.Controls;
using ValmeDor.MiddleTier;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
	public class FabricatonActivityOutputControl : XtraUserControl
	{
        /// <summary>
        /// Stays null until BindControl runs, yet the export and edit handlers read it, so
        /// BindControl has to be called before those buttons are used.
        /// </summary>
        private ExchViewModel _exchViewModel = null;

		private System.ComponentModel.IContainer components;

		private BarManager barManager1;
		private Bar bar1;
		private BarButtonItem editBtn;
		private BarButtonItem exportBtn;
		private BarButtonItem expandBtn;
		private BarButtonItem collapseBtn;
	    private BarDockControl barDockControlTop;
	    private BarDockControl barDockControlBottom;
	    private BarDockControl barDockControlLeft;
	    private BarDockControl barDockControlRight;

	    protected internal DevExpress.XtraGrid.GridControl activitiesGridControl;
	    protected internal DevExpress.XtraGrid.Views.Grid.GridView activitiesGridView;
	    private DevExpress.XtraGrid.Columns.GridColumn colActivityDescription;
	    protected internal DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit9;
	    private GridColumn colActivityLaborHours;
        private GridColumn colCategory;
        private GridColumn colActivityPrice;
	    private GridColumn colActivityOperResults;
        private GridColumn colActivityComponent;
        private GridColumn colIsError;
	    private GridColumn colEditFormula;
	    private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
	    private GridColumn colCode;

        public FabricatonActivityOutputControl()
		{
			this.InitializeComponent();

		    MouseWheelRedirector.Attach(activitiesGridControl);

            // Sums LaborHours within each Category group and rounds it to a whole number, so rows
            // of 3.4 and 2.3 hours show " (6 hours)" after the group text.
            var summary = new GridGroupSummaryItem
            {
                FieldName = "LaborHours",
                SummaryType = SummaryItemType.Sum,
                DisplayFormat = " ({0:0} hours)"
            };
		    activitiesGridView.GroupSummary.Add(summary);

            // Only the Operation Results cell is coloured, and the flag comes from the hidden
            // colIsError column. The nullable cast makes a missing flag count as no error.
            activitiesGridView.RowCellStyle += (s, a) =>
            {
                if (a.Column == colActivityOperResults)
                {
                    if ((bool?)activitiesGridView.GetRowCellValue(a.RowHandle, colIsError) == true)
                    {
                        a.Appearance.BackColor = Styles.BadCellValueBackground;
                        a.Appearance.ForeColor = Styles.BadCellValueText;
                    }
                }
            };

            exportBtn.ItemClick += (s, a) =>
		    {
		        // FilterIndex is 1-based: index 1 is the XLS entry, and any other choice is
		        // exported as XLSX.
		        var saveFileDialog1 = new SaveFileDialog
		        {
		            Filter = @"XLS Document (*.xls)|*.xls|XLSX Document (*.xlsx)|*.xlsx",
                    FileName = _exchViewModel.ItemNo + " fabrication activities.xls"
                };
                if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
		        {
		            try
		            {
		                if (saveFileDialog1.FilterIndex == 1)
		                {
		                    activitiesGridView.ExportToXls(saveFileDialog1.FileName);
		                }
		                else
		                {
		                    activitiesGridView.ExportToXlsx(saveFileDialog1.FileName);
		                }

		                // The open-file prompt comes only after a successful export; an exception
		                // from either step is shown as a warning instead of propagating.
		                MessageBoxService.PromptOpenFile(saveFileDialog1.FileName);
		            }
		            catch (Exception e)
		            {
		                XtraMessageBox.Show(e.Message, @"Cannot export file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		            }
		        }
		    };

		    repositoryItemButtonEdit1.Click += (s, a) =>
		    {
		        var activity = activitiesGridView.GetFocusedRow() as ActivityViewModel;

                // The null-conditional makes this null when there is no backup shop. The explicit
                // checks below still test the shop first, so the user gets the most specific
                // message.
                var shopConfigurationVm = IocContainer.Project.BackupShopViewModelOutput?.GetShopConfigurationViewModel(_exchViewModel);

		        // Both branches run the same four checks in the same order: shop unknown, shop not
		        // custom, configuration ID missing, configuration not installed. Only the wording
		        // differs. The first failing check warns and returns.
		        if (activity.SpreadsheetCalc != null)
		        {
		            if (IocContainer.Project.BackupShopViewModelOutput == null)
		            {
		                MessageBoxService.ShowWarning(
		                    @"The shop used to generate the output is unknown.  Run the calculations to edit the spreadsheet calculation.");
		                return;
		            }

		            if (!IocContainer.Project.BackupShopViewModelOutput.IsCustom)
		            {
		                MessageBoxService.ShowWarning(
		                    @"Cannot edit the spreadsheet calculation.  The activity output is based on a default shop location.  Run the calculations with a user defined shop to edit the spreadsheet calculation.");
                        return;
                    }

		            if (IocContainer.Project.BackupShopViewModelOutput?.GetShopConfigurationID(_exchViewModel) == null)
		            {
		                MessageBoxService.ShowWarning(
		                    @"Cannot edit the spreadsheet calculation.  The activity output is based on a shop with an undefined shop configuration.");
		                return;
		            }
		            if (shopConfigurationVm == null)
		            {
		                MessageBoxService.ShowWarning(
		                    @"Cannot edit the spreadsheet calculation.  The activity output is based on a shop configuration that is not installed on this computer.");
		                return;
                    }
		            var calcForm = new SpreadsheetCalcForm(activity.SpreadsheetCalc, shopConfigurationVm, _exchViewModel);
		            calcForm.ShowDialog();
		        }
		        else
		        {
		            if (IocContainer.Project.BackupShopViewModelOutput == null)
		            {
		                MessageBoxService.ShowWarning(
		                    @"The shop used to generate the output is unknown.  Run the calculations to edit the operation.");
		                return;
		            }

		            if (!IocContainer.Project.BackupShopViewModelOutput.IsCustom)
		            {
		                MessageBoxService.ShowWarning(
		                    @"Cannot edit the operation.  The activity output is based on a default shop location.  Run the calculations with a user defined shop to edit the operation.");
		                return;
		            }

		            if (IocContainer.Project.BackupShopViewModelOutput?.GetShopConfigurationID(_exchViewModel) == null)
		            {
		                MessageBoxService.ShowWarning(
		                    @"Cannot edit the operation.  The activity output is based on a shop with an undefined shop configuration.");
		                return;
		            }

                    if (shopConfigurationVm == null)
                    {
                        MessageBoxService.ShowWarning(
                            @"Cannot edit the operation.  The activity output is based on a shop configuration that is not installed on this computer.");
                        return;
                    }

                    // The activity is matched to an operation in the installed configuration by
                    // its operation id. An activity with no operation result compares against
                    // null.
                    var operationVm = shopConfigurationVm.Operations.FirstOrDefault(x => x.Id == activity.OperationResultViewModel?.OperationId);
                    if (operationVm == null)
                    {
                        MessageBoxService.ShowWarning(@"Unable to find the operation in the shop configuration file.");
                        return;
                    }

		            var editOperationVm = new EditOperationViewModel(operationVm, shopConfigurationVm);
		            var editOperationForm = new EditOperationForm(editOperationVm);
		            editOperationForm.ShowDialog(this);
		            // The editor's change flag decides whether to rerun, and a rerun recalculates
		            // every item rather than just this activity.
		            if (editOperationForm.OperationChanged)
		            {
		                IocContainer.ProjectController.RunCalcsAllItems();
                    }
		        }
		    };
		}

	    internal void BindControl(ExchViewModel exchViewModel)
	    {
	        _exchViewModel = exchViewModel;

	        // SetupOutput reads _exchViewModel, so the field must be assigned before this call.
	        this.ExecuteOnOutputUpdated(exchViewModel, SetupOutput);

            activitiesGridControl.DataSource = _exchViewModel.FabricationActivityOutput;

	        // Column widths are refitted to the current content on every layout pass.
	        this.Layout += (sender, args) =>
	        {
	            activitiesGridView.BestFitColumns();
	        };

            editBtn.ItemClick += (s, a) =>
            {
                // The activities editor is handed to the main window as a view rather than shown
                // as a modal dialog.
                var form = new EditActivitiesForm(_exchViewModel);
                IocContainer.ProjectController.MainWindow.SetupView(form);
            };

            expandBtn.ItemClick += (sender, args) =>
            {
                activitiesGridView.ExpandAllGroups();
            };
            collapseBtn.ItemClick += (sender, args) =>
            {
                activitiesGridView.CollapseAllGroups();
            };
        }

	    /// <summary>
	    /// True only when the module for this exchanger's type is active: shell-tube with the
	    /// shell-tube module, or air cooler with the air-cooler module. The &amp;&amp; binds
	    /// tighter than ||.
	    /// </summary>
	    bool IsShopModelingActiveForHeatExchanger =>
            Program.IsShellTubeShopModelingModuleActive && _exchViewModel is ShellTubeViewModel
            || Program.IsAirCoolerShopModelingModuleActive && _exchViewModel is AirCoolerViewModel;

        protected void SetupOutput()
	    {
	        var currency = _exchViewModel.CurrencyUom.UnitOfMeasure.Currency?.ShortName;
	        // A null currency name concatenates as empty, giving "Price\n[]"; a short name such as
	        // "EUR" gives "Price\n[EUR]".
	        this.colActivityPrice.Caption = @"Price" + "\n[" + currency + "]";

	        this.colEditFormula.Visible = IsShopModelingActiveForHeatExchanger;
	        // The edit button column shows for either exchanger type when modeling is active, but
	        // operation results show only for shell-tube exchangers.
	        this.colActivityOperResults.Visible = this.colEditFormula.Visible && _exchViewModel is ShellTubeViewModel;

	        this.activitiesGridView.ViewCaption = _exchViewModel.ActivitiesTitle;
	        activitiesGridView.RefreshData();

	        // A zero dimension in MaximumSize means no limit. So the grid is unbounded in the
	        // shell-tube modeling case, and otherwise only its width is capped at 660.
	        activitiesGridControl.MaximumSize = IsShopModelingActiveForHeatExchanger && _exchViewModel is ShellTubeViewModel
	            ? new Size(0, 0)
	            : new Size(660, 0); // forces activity descriptions to word wrap when calc solution messages are wide
        }

        protected override void Dispose(bool disposing)
		{
			// The components container owns barManager1, so disposing it also releases the
			// toolbar.
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// GroupCount of 1 with the ascending sort on colCategory groups rows by Category.
		/// colEditFormula has no FieldName, so it is unbound and shows only the glyph button;
		/// ShowButtonMode ShowAlways draws that button on every row without focusing the cell.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FabricatonActivityOutputControl));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.editBtn = new DevExpress.XtraBars.BarButtonItem();
            this.exportBtn = new DevExpress.XtraBars.BarButtonItem();
            this.expandBtn = new DevExpress.XtraBars.BarButtonItem();
            this.collapseBtn = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.activitiesGridControl = new DevExpress.XtraGrid.GridControl();
            this.activitiesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colActivityDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colActivityLaborHours = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActivityPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActivityOperResults = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActivityComponent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsError = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEditFormula = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.activitiesGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.activitiesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.editBtn,
            this.exportBtn,
            this.expandBtn,
            this.collapseBtn});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 8;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.editBtn),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportBtn),
            new DevExpress.XtraBars.LinkPersistInfo(this.expandBtn),
            new DevExpress.XtraBars.LinkPersistInfo(this.collapseBtn)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.Text = "Custom 2";
            // 
            // editBtn
            // 
            this.editBtn.Caption = "Edit Activities";
            this.editBtn.Id = 4;
            this.editBtn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editBtn.ImageOptions.SvgImage")));
            this.editBtn.Name = "editBtn";
            this.editBtn.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // exportBtn
            // 
            this.exportBtn.Caption = "Export";
            this.exportBtn.Id = 5;
            this.exportBtn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("exportBtn.ImageOptions.SvgImage")));
            this.exportBtn.Name = "exportBtn";
            this.exportBtn.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // expandBtn
            // 
            this.expandBtn.Caption = "Expand";
            this.expandBtn.Id = 6;
            this.expandBtn.Name = "expandBtn";
            // 
            // collapseBtn
            // 
            this.collapseBtn.Caption = "Collapse";
            this.collapseBtn.Id = 7;
            this.collapseBtn.Name = "collapseBtn";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.barDockControlTop.Appearance.Options.UseBackColor = true;
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(686, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 587);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(686, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 563);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(686, 24);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 563);
            // 
            // activitiesGridControl
            // 
            this.activitiesGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.activitiesGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.activitiesGridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.activitiesGridControl.Location = new System.Drawing.Point(0, 24);
            this.activitiesGridControl.LookAndFeel.SkinName = "Office 2013";
            this.activitiesGridControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.activitiesGridControl.MainView = this.activitiesGridView;
            this.activitiesGridControl.Name = "activitiesGridControl";
            this.activitiesGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit9,
            this.repositoryItemButtonEdit1});
            this.activitiesGridControl.Size = new System.Drawing.Size(686, 563);
            this.activitiesGridControl.TabIndex = 4;
            this.activitiesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.activitiesGridView});
            // 
            // activitiesGridView
            // 
            this.activitiesGridView.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.activitiesGridView.Appearance.GroupRow.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.activitiesGridView.Appearance.GroupRow.Options.UseBackColor = true;
            this.activitiesGridView.Appearance.GroupRow.Options.UseFont = true;
            this.activitiesGridView.Appearance.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.activitiesGridView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.activitiesGridView.Appearance.ViewCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.activitiesGridView.Appearance.ViewCaption.Options.UseForeColor = true;
            this.activitiesGridView.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.activitiesGridView.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.activitiesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colActivityDescription,
            this.colActivityLaborHours,
            this.colCategory,
            this.colActivityPrice,
            this.colActivityOperResults,
            this.colActivityComponent,
            this.colIsError,
            this.colEditFormula,
            this.colCode});
            this.activitiesGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.activitiesGridView.GridControl = this.activitiesGridControl;
            this.activitiesGridView.GroupCount = 1;
            this.activitiesGridView.GroupFormat = "     [#image]{1} {2}";
            this.activitiesGridView.LevelIndent = 0;
            this.activitiesGridView.Name = "activitiesGridView";
            this.activitiesGridView.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            this.activitiesGridView.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            this.activitiesGridView.OptionsBehavior.ReadOnly = true;
            this.activitiesGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.activitiesGridView.OptionsMenu.EnableFooterMenu = false;
            this.activitiesGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.activitiesGridView.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.activitiesGridView.OptionsPrint.AllowCancelPrintExport = false;
            this.activitiesGridView.OptionsPrint.AllowMultilineHeaders = true;
            this.activitiesGridView.OptionsPrint.UsePrintStyles = false;
            this.activitiesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.activitiesGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.activitiesGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.activitiesGridView.OptionsSelection.UseIndicatorForSelection = false;
            this.activitiesGridView.OptionsView.ColumnHeaderAutoHeight = DefaultBoolean.True;
            this.activitiesGridView.OptionsView.RowAutoHeight = true;
            this.activitiesGridView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.activitiesGridView.OptionsView.ShowDetailButtons = false;
            this.activitiesGridView.OptionsView.ShowGroupPanel = false;
            this.activitiesGridView.OptionsView.ShowIndicator = false;
            this.activitiesGridView.OptionsView.ShowViewCaption = true;
            this.activitiesGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCategory, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.activitiesGridView.ViewCaption = "Activities";
            // 
            // colActivityDescription
            // 
            this.colActivityDescription.AppearanceCell.Options.UseTextOptions = true;
            this.colActivityDescription.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colActivityDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colActivityDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colActivityDescription.ColumnEdit = this.repositoryItemMemoEdit9;
            this.colActivityDescription.FieldName = "Description";
            this.colActivityDescription.Name = "colActivityDescription";
            this.colActivityDescription.OptionsColumn.AllowFocus = false;
            this.colActivityDescription.Visible = true;
            this.colActivityDescription.VisibleIndex = 1;
            this.colActivityDescription.Width = 110;
            // 
            // repositoryItemMemoEdit9
            // 
            this.repositoryItemMemoEdit9.Name = "repositoryItemMemoEdit9";
            // 
            // colActivityLaborHours
            // 
            this.colActivityLaborHours.AppearanceCell.Options.UseTextOptions = true;
            this.colActivityLaborHours.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colActivityLaborHours.AppearanceHeader.Options.UseTextOptions = true;
            this.colActivityLaborHours.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colActivityLaborHours.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colActivityLaborHours.Caption = "Labor " + "\n" + "[hours]";
            this.colActivityLaborHours.DisplayFormat.FormatString = "N1";
            this.colActivityLaborHours.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colActivityLaborHours.FieldName = "LaborHours";
            this.colActivityLaborHours.MinWidth = 60;
            this.colActivityLaborHours.Name = "colActivityLaborHours";
            this.colActivityLaborHours.OptionsColumn.AllowFocus = false;
            this.colActivityLaborHours.Visible = true;
            this.colActivityLaborHours.VisibleIndex = 3;
            this.colActivityLaborHours.Width = 66;
            // 
            // colCategory
            // 
            this.colCategory.FieldName = "Category";
            this.colCategory.Name = "colCategory";
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 3;
            // 
            // colActivityPrice
            // 
            this.colActivityPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colActivityPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colActivityPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colActivityPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colActivityPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colActivityPrice.DisplayFormat.FormatString = "N0";
            this.colActivityPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colActivityPrice.FieldName = "Price";
            this.colActivityPrice.MinWidth = 60;
            this.colActivityPrice.Name = "colActivityPrice";
            this.colActivityPrice.OptionsColumn.AllowFocus = false;
            this.colActivityPrice.Visible = true;
            this.colActivityPrice.VisibleIndex = 4;
            this.colActivityPrice.Width = 66;
            // 
            // colActivityOperResults
            // 
            this.colActivityOperResults.AppearanceCell.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colActivityOperResults.AppearanceCell.Options.UseFont = true;
            this.colActivityOperResults.AppearanceCell.Options.UseTextOptions = true;
            this.colActivityOperResults.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colActivityOperResults.AppearanceHeader.Options.UseTextOptions = true;
            this.colActivityOperResults.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colActivityOperResults.Caption = "Operation Results";
            this.colActivityOperResults.ColumnEdit = this.repositoryItemMemoEdit9;
            this.colActivityOperResults.FieldName = "OperationResultViewModel.Summary";
            this.colActivityOperResults.Name = "colActivityOperResults";
            this.colActivityOperResults.OptionsColumn.AllowFocus = false;
            this.colActivityOperResults.Visible = true;
            this.colActivityOperResults.VisibleIndex = 5;
            this.colActivityOperResults.Width = 197;
            // 
            // colActivityComponent
            // 
            this.colActivityComponent.AppearanceCell.Options.UseTextOptions = true;
            this.colActivityComponent.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colActivityComponent.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colActivityComponent.Caption = "Component";
            this.colActivityComponent.ColumnEdit = this.repositoryItemMemoEdit9;
            this.colActivityComponent.FieldName = "EntityDescription";
            this.colActivityComponent.Name = "colActivityComponent";
            this.colActivityComponent.OptionsColumn.AllowFocus = false;
            this.colActivityComponent.Visible = true;
            this.colActivityComponent.VisibleIndex = 0;
            this.colActivityComponent.Width = 213;
            // 
            // colIsError
            // 
            this.colIsError.Caption = "Is Error";
            this.colIsError.FieldName = "OperationResultViewModel.IsError";
            this.colIsError.Name = "colIsError";
            // 
            // colEditFormula
            // 
            this.colEditFormula.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colEditFormula.Name = "colEditFormula";
            this.colEditFormula.OptionsColumn.FixedWidth = true;
            this.colEditFormula.Visible = true;
            this.colEditFormula.VisibleIndex = 6;
            this.colEditFormula.Width = 24;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            serializableAppearanceObject1.BackColor = System.Drawing.Color.White;
            serializableAppearanceObject1.Options.UseBackColor = true;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colCode
            // 
            this.colCode.Caption = "Code";
            this.colCode.FieldName = "Code";
            this.colCode.MinWidth = 50;
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.AllowFocus = false;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 2;
            // 
            // FabricatonActivityOutputControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.activitiesGridControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FabricatonActivityOutputControl";
            this.Size = new System.Drawing.Size(686, 587);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.activitiesGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.activitiesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
