/*
 * Shows a form for tuning one equipment category's shop labor rates against actual fabrication
 * prices entered in a grid. The constructor picks which project items fill the grid and which
 * default rates to show by comparing the passed rates object with each of the shop's four rate
 * properties. It then wires the buttons that auto-tune, recalculate, reset and export. A flag
 * captured by lambdas is set whenever the project's shop input changes. When the form closes with
 * that flag set, the user is asked whether to save the rates as defaults, and then every item is
 * recalculated. The accuracy column is colored by the size of each row's price error.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using ValmeDor.Controls;
using ValmeDor.MiddleTier;
using ValmeDor.Units;
using ValmeDor.View.HeatExchangers;
using ValmeDor.ViewModels;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ValmeDor.View
{
    internal class TuneShopRatesForm : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private ValmeDor.Controls.ExcelButton autoTuneLaborRatesBtn;
        private ValmeDor.Controls.ExcelButton resetBtn;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Gives the designer its column schema only; at runtime the constructor replaces the
        /// grid's DataSource with its own row list.
        /// </summary>
        private System.Windows.Forms.BindingSource exchViewModelBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colItemAndOption;
        private DevExpress.XtraGrid.Columns.GridColumn colPurchasePriceError;
        private DevExpress.XtraGrid.Columns.GridColumn colPurchasePriceTotalBid;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalPurchasePrice;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private ValmeDor.Controls.ExcelButton calcAllBtn;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colLaborPriceTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialPriceTotal;
        private ValmeDor.Controls.ExcelButton exportBtn;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colLaborRate;
        private DevExpress.XtraGrid.Columns.GridColumn colTubeMaterial;
        private DevExpress.XtraGrid.Columns.GridColumn colLaborPercentage;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialPercentage;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Panel panel3;
        private ValmeDor.View.HeatExchangers.EquipmentRatesUserControl equipmentRatesUserControl1;
        private ValmeDor.View.HeatExchangers.EquipmentRatesUserControl equipmentRatesUserControl2;
        
        /// <summary>
        /// equipmentRatesViewModel is expected to be one of shopViewModel's four rate properties;
        /// if none of them matches, the grid stays empty and no default rates are found.
        /// </summary>
        internal TuneShopRatesForm(ShopViewModel shopViewModel, EquipmentRatesViewModel equipmentRatesViewModel)
        {
            InitializeComponent();

            MouseWheelRedirector.Attach(gridControl1);

            IocContainer.ProjectController.CheckInputRevised(false);
            var project = IocContainer.Project;
            // Captured by the PropertyChanged lambda below and read by the FormClosing handler, so
            // any change to the project's shop input made while the form is open triggers the save
            // prompt.
            var shopViewModelIsDirty = false;
            Text = $"Tune {equipmentRatesViewModel.EquipmentName} Rates: {project.ShopViewModelInput.Location}";
            project.ShopViewModelInput.PropertyChanged += (sender, args) =>
            {
                shopViewModelIsDirty = true;
            };

            GridViewHelper.ColorRequiredTextRed(gridView1);

            // Finds the shop with the same Id in the shared shop list; null when no such shop is
            // listed, which hides the reset button and the default-rates panel below.
            var activeProjectShopViewModel = IocContainer.Shops.FirstOrDefault(x => x.Id == shopViewModel.Id);

            EquipmentRatesViewModel defaultEquipmentRatesViewModel = null;
            var rows = new BindingList<ExchViewModel>();
            // Each check below fills the rows and the default rates for one category; if more than
            // one matched, their rows would accumulate and the last match would set the defaults.
            if (equipmentRatesViewModel == shopViewModel.AirCoolerRates)
            {
                defaultEquipmentRatesViewModel = activeProjectShopViewModel?.AirCoolerRates;
                EnumerableHelper.AddRange(rows, IocContainer.Project.AirCoolers);
            }

            if (equipmentRatesViewModel == shopViewModel.ShellTubeRates)
            {
                defaultEquipmentRatesViewModel = activeProjectShopViewModel?.ShellTubeRates;
                EnumerableHelper.AddRange(rows, IocContainer.Project.ShellAndTubes);
            }

            if (equipmentRatesViewModel == shopViewModel.VesselDrumRates)
            {
                defaultEquipmentRatesViewModel = activeProjectShopViewModel?.VesselDrumRates;
                EnumerableHelper.AddRange(rows, IocContainer.Project.VesselDrums);
            }

            if (equipmentRatesViewModel == shopViewModel.VesselColumnRates)
            {
                defaultEquipmentRatesViewModel = activeProjectShopViewModel?.VesselColumnRates;
                EnumerableHelper.AddRange(rows, IocContainer.Project.VesselColumns);
            }

            if (activeProjectShopViewModel == null)
            {
                resetBtn.Visible = false;
                equipmentRatesUserControl2.Visible = false;
            }
            else
            {
                equipmentRatesUserControl2.BindControl(defaultEquipmentRatesViewModel, $"{equipmentRatesViewModel.EquipmentName} - Default Rates for {shopViewModel.Location}");
            }

            gridControl1.DataSource = rows;

            project.ShopViewModelInput.AllowValueConversions = true;
            // Headers are drawn as HTML, so each caption gets a smaller gray second line naming
            // the unit; the price fields hold thousands of the project currency.
            var gridCaptionSuffix = $"1000 {IocContainer.Project.Currency.ShortName}";
            colPurchasePriceTotalBid.Caption = $"Actual Fabrication Price\n<size=-1><color=130, 130, 130>{gridCaptionSuffix}";
            colTotalPurchasePrice.Caption = $"Estimated Fabrication Price\n<size=-1><color=130, 130, 130>{gridCaptionSuffix}";
            colLaborPriceTotal.Caption = $"Labor\n<size=-1><color=130, 130, 130>{gridCaptionSuffix}";
            colMaterialPriceTotal.Caption = $"Material\n<size=-1><color=130, 130, 130>{gridCaptionSuffix}";
            // If BackupShopViewModelOutput is null the currency name is empty and the unit line
            // reads just "/hr".
            colLaborRate.Caption = $"Labor Rate\n<size=-1><color=130, 130, 130>{IocContainer.Project.BackupShopViewModelOutput?.Currency.ShortName}/hr";

            equipmentRatesUserControl1.BindControl(equipmentRatesViewModel, $"{equipmentRatesViewModel.EquipmentName} - Active Project Rates");

            FormClosing += (s, a) =>
            {
                // Commits a cell edit still in progress so the typed price reaches its row before
                // the window closes.
                gridView1.PostEditor();

                if (shopViewModelIsDirty)
                {
                    var result = MessageBoxService.Show(
                        "Use these rates as the default for new projects?",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        this);

                    if (result == DialogResult.Yes)
                    {
                        IocContainer.ShopRepository.UpsertShop(project.ShopViewModelInput);
                        IocContainer.ShopRepository.SaveToDisk();
                    }

                    // Runs whether the user answered Yes or No, but only when the shop input
                    // changed, so estimates match the edited rates.
                    IocContainer.ProjectController.RunCalcsAllItems();
                }
            };

            autoTuneLaborRatesBtn.Click += (a, b) =>
            {
                // Checks the whole project collection, not just this grid's rows, for at least one
                // actual price above zero; with none the tuner has nothing to fit.
                if (!project.ExchCollectionViewModel.Any(x => x.PurchasePriceTotalBid > 0))
                {
                    MessageBoxService.Show(
                        "Specify the actual fabrication price for the heat exchangers.",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning,
                        null);
                    return;
                }

                ShopRateTuner.CalculateLaborRatesUsingQuotes(project.ShopViewModelInput, equipmentRatesViewModel);
                // Recalculation refreshes the estimated prices and accuracy values so the grid
                // shows the effect of the tuned rates.
                IocContainer.ProjectController.RunCalcsAllItems();
            };

            repositoryItemTextEdit1.EditValueChanged += (s, a) =>
            {
                // Posts on every edit-value change so each entry in the Actual Price cell is
                // written to the row immediately, not only when the cell loses focus.
                gridView1.PostEditor();
            };
            
            calcAllBtn.Click += (a, b) =>
            {
                // Recalculates only the items listed in this form, unlike the all-items runs after
                // tuning and on close.
                IocContainer.ProjectController.RunCalcs(rows.ToList());
            };

            resetBtn.Click += (a, b) =>
            {
                IocContainer.ShopRepository.ResetShopRatesToDefaultRates(project.ShopViewModelInput);
            };

            exportBtn.Click += (a, b) =>
            {
                var dialog = new SaveFileDialog { Filter = "XLS Document (*.xls)|*.xls", FileName = "Document.xls" };
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;

                try
                {
                    // A data-aware export writes cell values and columns rather than a picture of
                    // the grid.
                    gridControl1.ExportToXls(
                        dialog.FileName,
                        new DevExpress.XtraPrinting.XlsExportOptionsEx
                        {
                            ExportType = DevExpress.Export.ExportType.DataAware
                        });

                    MessageBoxService.PromptOpenFile(dialog.FileName);
                }
                catch (Exception ex)
                {
                    // Any export failure, such as a locked or unwritable file, only shows its
                    // message, and the form stays open.
                    XtraMessageBox.Show(ex.Message, "Cannot export file", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            };

            // Restyles only the accuracy column: empty cells get the neutral background, and other
            // cells are colored by absolute error. For example, -0.25 gives 0.25, which is yellow;
            // 0.31 is red; exactly 0.2 is green because the tests are strict.
            gridView1.RowCellStyle += (s, a) =>
            {
                if (a.Column != colPurchasePriceError)
                    return;

                // The cell value is unboxed as a nullable double, so a row without an error value
                // comes back as null rather than zero.
                var valueAsDouble = (double?)gridView1.GetRowCellValue(a.RowHandle, colPurchasePriceError);

                if (!valueAsDouble.HasValue)
                {
                    a.Appearance.BackColor = Color.WhiteSmoke;
                    return;
                }

                var error = Math.Abs(valueAsDouble.Value);

                if (error > 0.3)        
                {
                    a.Appearance.BackColor = Styles.BadRed;
                }
                else if (error > 0.2)        
                {
                    a.Appearance.BackColor = Styles.CautionYellow;
                }
                else
                {
                    a.Appearance.BackColor = Styles.GoodGreen;
                }
            };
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
        /// Builds the layout. The grid binds the actual price through the nullable text editor,
        /// whose "Required" text marks empty cells. The labor and material price columns are
        /// defined but hidden. The two ratio columns are unbound, computed by the grid from their
        /// expressions: with labor 40.0 and an estimated 100.0 in thousands, the labor ratio is
        /// 0.4, shown as 40% by the P0 format.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            this.colPurchasePriceError = new DevExpress.XtraGrid.Columns.GridColumn();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.autoTuneLaborRatesBtn = new ValmeDor.Controls.ExcelButton();
            this.resetBtn = new ValmeDor.Controls.ExcelButton();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.exchViewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemAndOption = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurchasePriceTotalBid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colTotalPurchasePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLaborPriceTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialPriceTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLaborRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTubeMaterial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLaborPercentage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialPercentage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.calcAllBtn = new ValmeDor.Controls.ExcelButton();
            this.exportBtn = new ValmeDor.Controls.ExcelButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.equipmentRatesUserControl1 = new ValmeDor.View.HeatExchangers.EquipmentRatesUserControl();
            this.equipmentRatesUserControl2 = new ValmeDor.View.HeatExchangers.EquipmentRatesUserControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exchViewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // colPurchasePriceError
            // 
            this.colPurchasePriceError.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colPurchasePriceError.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.colPurchasePriceError.AppearanceCell.Options.UseBackColor = true;
            this.colPurchasePriceError.AppearanceCell.Options.UseFont = true;
            this.colPurchasePriceError.AppearanceHeader.Options.UseTextOptions = true;
            this.colPurchasePriceError.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colPurchasePriceError.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colPurchasePriceError.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colPurchasePriceError.Caption = "Fabrication Price Accuracy";
            this.colPurchasePriceError.DisplayFormat.FormatString = "P0";
            this.colPurchasePriceError.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPurchasePriceError.FieldName = "PurchasePriceError";
            this.colPurchasePriceError.Name = "colPurchasePriceError";
            this.colPurchasePriceError.OptionsColumn.AllowFocus = false;
            this.colPurchasePriceError.OptionsColumn.ReadOnly = true;
            this.colPurchasePriceError.Visible = true;
            this.colPurchasePriceError.VisibleIndex = 3;
            this.colPurchasePriceError.Width = 80;
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "help.chm";
            // 
            // autoTuneLaborRatesBtn
            // 
            this.autoTuneLaborRatesBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.autoTuneLaborRatesBtn.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.autoTuneLaborRatesBtn.Appearance.Options.UseFont = true;
            this.autoTuneLaborRatesBtn.Appearance.Options.UseForeColor = true;
            this.autoTuneLaborRatesBtn.Location = new System.Drawing.Point(17, 45);
            this.autoTuneLaborRatesBtn.Name = "autoTuneLaborRatesBtn";
            this.autoTuneLaborRatesBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.autoTuneLaborRatesBtn.Size = new System.Drawing.Size(199, 23);
            toolTipTitleItem1.Text = "Auto-Tune Shop Labor Rate";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Estimate shop labor rate based on actual heat exchanger prices";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.autoTuneLaborRatesBtn.SuperTip = superToolTip1;
            this.autoTuneLaborRatesBtn.TabIndex = 10;
            this.autoTuneLaborRatesBtn.Text = "Auto-Tune Shop Labor Rate";
            // 
            // resetBtn
            // 
            this.resetBtn.Location = new System.Drawing.Point(23, 208);
            this.resetBtn.Name = "resetBtn";
            this.resetBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.resetBtn.Size = new System.Drawing.Size(241, 23);
            toolTipTitleItem2.Text = "Reset Shop";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Set labor rates and material factors to the values installed with ValmeDor";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.resetBtn.SuperTip = superToolTip2;
            this.resetBtn.TabIndex = 12;
            this.resetBtn.Text = "Set Project Rates to Default Rates\r\n";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2});
            this.barManager1.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1110, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 512);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1110, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 512);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1110, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 512);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Estimate Labor Rates Using Quotes";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Reset Rates to Default";
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.exchViewModelBindingSource;
            gridLevelNode1.RelationName = "Level1";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl1.Location = new System.Drawing.Point(17, 74);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(8, 3, 8, 8);
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.gridControl1.Size = new System.Drawing.Size(725, 421);
            this.gridControl1.TabIndex = 147;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // exchViewModelBindingSource
            // 
            this.exchViewModelBindingSource.DataSource = typeof(ValmeDor.ViewModels.ExchViewModel);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.AppearancePrint.Row.BackColor = System.Drawing.Color.White;
            this.gridView1.AppearancePrint.Row.Options.UseBackColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemAndOption,
            this.colPurchasePriceError,
            this.colPurchasePriceTotalBid,
            this.colTotalPurchasePrice,
            this.colLaborPriceTotal,
            this.colMaterialPriceTotal,
            this.colTypeName,
            this.colLaborRate,
            this.colTubeMaterial,
            this.colLaborPercentage,
            this.colMaterialPercentage});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFormat = "{1}s";
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView1.OptionsPrint.AllowMultilineHeaders = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView1.OptionsView.AllowHtmlDrawHeaders = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // colItemAndOption
            // 
            this.colItemAndOption.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colItemAndOption.AppearanceCell.Options.UseBackColor = true;
            this.colItemAndOption.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemAndOption.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colItemAndOption.Caption = "Item";
            this.colItemAndOption.FieldName = "ItemAndOption";
            this.colItemAndOption.Name = "colItemAndOption";
            this.colItemAndOption.OptionsColumn.AllowFocus = false;
            this.colItemAndOption.OptionsColumn.ReadOnly = true;
            this.colItemAndOption.Visible = true;
            this.colItemAndOption.VisibleIndex = 0;
            this.colItemAndOption.Width = 169;
            // 
            // colPurchasePriceTotalBid
            // 
            this.colPurchasePriceTotalBid.AppearanceHeader.Options.UseTextOptions = true;
            this.colPurchasePriceTotalBid.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colPurchasePriceTotalBid.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colPurchasePriceTotalBid.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colPurchasePriceTotalBid.Caption = "Actual Price";
            this.colPurchasePriceTotalBid.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPurchasePriceTotalBid.DisplayFormat.FormatString = "#,###.0";
            this.colPurchasePriceTotalBid.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPurchasePriceTotalBid.FieldName = "PurchasePriceTotalBidRoundedInThousands";
            this.colPurchasePriceTotalBid.Name = "colPurchasePriceTotalBid";
            this.colPurchasePriceTotalBid.Visible = true;
            this.colPurchasePriceTotalBid.VisibleIndex = 2;
            this.colPurchasePriceTotalBid.Width = 80;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "#,###.0";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "#,###.0";
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.NullText = "Required";
            // 
            // colTotalPurchasePrice
            // 
            this.colTotalPurchasePrice.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colTotalPurchasePrice.AppearanceCell.Options.UseBackColor = true;
            this.colTotalPurchasePrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalPurchasePrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colTotalPurchasePrice.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colTotalPurchasePrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTotalPurchasePrice.Caption = "Estimated Price";
            this.colTotalPurchasePrice.DisplayFormat.FormatString = "#,###.0";
            this.colTotalPurchasePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalPurchasePrice.FieldName = "PurchasePriceTotalRoundedInThousands";
            this.colTotalPurchasePrice.Name = "colTotalPurchasePrice";
            this.colTotalPurchasePrice.OptionsColumn.AllowFocus = false;
            this.colTotalPurchasePrice.OptionsColumn.ReadOnly = true;
            this.colTotalPurchasePrice.Visible = true;
            this.colTotalPurchasePrice.VisibleIndex = 1;
            this.colTotalPurchasePrice.Width = 80;
            // 
            // colLaborPriceTotal
            // 
            this.colLaborPriceTotal.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colLaborPriceTotal.AppearanceCell.Options.UseBackColor = true;
            this.colLaborPriceTotal.AppearanceHeader.Options.UseTextOptions = true;
            this.colLaborPriceTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colLaborPriceTotal.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLaborPriceTotal.DisplayFormat.FormatString = "#,###.0";
            this.colLaborPriceTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLaborPriceTotal.FieldName = "LaborPriceTotalThousands";
            this.colLaborPriceTotal.Name = "colLaborPriceTotal";
            this.colLaborPriceTotal.OptionsColumn.AllowFocus = false;
            this.colLaborPriceTotal.OptionsColumn.ReadOnly = true;
            this.colLaborPriceTotal.Width = 79;
            // 
            // colMaterialPriceTotal
            // 
            this.colMaterialPriceTotal.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colMaterialPriceTotal.AppearanceCell.Options.UseBackColor = true;
            this.colMaterialPriceTotal.AppearanceHeader.Options.UseTextOptions = true;
            this.colMaterialPriceTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMaterialPriceTotal.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colMaterialPriceTotal.DisplayFormat.FormatString = "#,###.0";
            this.colMaterialPriceTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMaterialPriceTotal.FieldName = "MaterialPriceTotalThousands";
            this.colMaterialPriceTotal.Name = "colMaterialPriceTotal";
            this.colMaterialPriceTotal.OptionsColumn.AllowFocus = false;
            this.colMaterialPriceTotal.OptionsColumn.ReadOnly = true;
            this.colMaterialPriceTotal.Width = 80;
            // 
            // colTypeName
            // 
            this.colTypeName.FieldName = "TypeName";
            this.colTypeName.Name = "colTypeName";
            // 
            // colLaborRate
            // 
            this.colLaborRate.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colLaborRate.AppearanceCell.Options.UseBackColor = true;
            this.colLaborRate.AppearanceHeader.Options.UseTextOptions = true;
            this.colLaborRate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colLaborRate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colLaborRate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLaborRate.DisplayFormat.FormatString = "#,###";
            this.colLaborRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLaborRate.FieldName = "LaborRate";
            this.colLaborRate.Name = "colLaborRate";
            this.colLaborRate.OptionsColumn.AllowFocus = false;
            this.colLaborRate.OptionsColumn.ReadOnly = true;
            this.colLaborRate.Visible = true;
            this.colLaborRate.VisibleIndex = 4;
            this.colLaborRate.Width = 60;
            // 
            // colTubeMaterial
            // 
            this.colTubeMaterial.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colTubeMaterial.AppearanceCell.Options.UseBackColor = true;
            this.colTubeMaterial.AppearanceHeader.Options.UseTextOptions = true;
            this.colTubeMaterial.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colTubeMaterial.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colTubeMaterial.Caption = "Tube Material";
            this.colTubeMaterial.FieldName = "Tubes.MaterialName";
            this.colTubeMaterial.Name = "colTubeMaterial";
            this.colTubeMaterial.OptionsColumn.AllowFocus = false;
            this.colTubeMaterial.Visible = true;
            this.colTubeMaterial.VisibleIndex = 7;
            this.colTubeMaterial.Width = 95;
            // 
            // colLaborPercentage
            // 
            this.colLaborPercentage.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colLaborPercentage.AppearanceCell.Options.UseBackColor = true;
            this.colLaborPercentage.AppearanceHeader.Options.UseTextOptions = true;
            this.colLaborPercentage.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colLaborPercentage.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colLaborPercentage.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLaborPercentage.Caption = "Labor Price Ratio";
            this.colLaborPercentage.DisplayFormat.FormatString = "P0";
            this.colLaborPercentage.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colLaborPercentage.FieldName = "colLaborPercentage";
            this.colLaborPercentage.Name = "colLaborPercentage";
            this.colLaborPercentage.OptionsColumn.AllowFocus = false;
            this.colLaborPercentage.OptionsColumn.ReadOnly = true;
            this.colLaborPercentage.UnboundExpression = "[LaborPriceTotalThousands] / [PurchasePriceTotalRoundedInThousands]";
            this.colLaborPercentage.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colLaborPercentage.Visible = true;
            this.colLaborPercentage.VisibleIndex = 5;
            this.colLaborPercentage.Width = 70;
            // 
            // colMaterialPercentage
            // 
            this.colMaterialPercentage.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colMaterialPercentage.AppearanceCell.Options.UseBackColor = true;
            this.colMaterialPercentage.AppearanceHeader.Options.UseTextOptions = true;
            this.colMaterialPercentage.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colMaterialPercentage.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colMaterialPercentage.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colMaterialPercentage.Caption = "Material Price Ratio";
            this.colMaterialPercentage.DisplayFormat.FormatString = "P0";
            this.colMaterialPercentage.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colMaterialPercentage.FieldName = "colMaterialPercentage";
            this.colMaterialPercentage.Name = "colMaterialPercentage";
            this.colMaterialPercentage.OptionsColumn.AllowFocus = false;
            this.colMaterialPercentage.OptionsColumn.ReadOnly = true;
            this.colMaterialPercentage.UnboundExpression = "[MaterialPriceTotalThousands] / [PurchasePriceTotalRoundedInThousands]";
            this.colMaterialPercentage.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colMaterialPercentage.Visible = true;
            this.colMaterialPercentage.VisibleIndex = 6;
            this.colMaterialPercentage.Width = 70;
            // 
            // calcAllBtn
            // 
            this.calcAllBtn.Location = new System.Drawing.Point(222, 45);
            this.calcAllBtn.Name = "calcAllBtn";
            this.calcAllBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.calcAllBtn.Size = new System.Drawing.Size(162, 23);
            toolTipTitleItem3.Text = "Re-Calculate Estimated Prices\r\n";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.calcAllBtn.SuperTip = superToolTip3;
            this.calcAllBtn.TabIndex = 153;
            this.calcAllBtn.Text = "Recalculate Fabrication Price";
            // 
            // exportBtn
            // 
            this.exportBtn.Location = new System.Drawing.Point(390, 45);
            this.exportBtn.Name = "exportBtn";
            this.exportBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.exportBtn.Size = new System.Drawing.Size(122, 23);
            this.exportBtn.TabIndex = 158;
            this.exportBtn.Text = "Export to Excel...";
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl1.Location = new System.Drawing.Point(761, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(2, 512);
            this.panelControl1.TabIndex = 163;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(17, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(511, 13);
            this.labelControl1.TabIndex = 168;
            this.labelControl1.Text = "Specify the actual fabrication prices and press the Auto-Tune Labor Rate Button to estimate the labor rate\r\n";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.equipmentRatesUserControl2);
            this.panel3.Controls.Add(this.equipmentRatesUserControl1);
            this.panel3.Controls.Add(this.resetBtn);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(763, 0);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(20, 20, 0, 0);
            this.panel3.Size = new System.Drawing.Size(347, 512);
            this.panel3.TabIndex = 182;
            // 
            // equipmentRatesUserControl1
            // 
            this.equipmentRatesUserControl1.Location = new System.Drawing.Point(23, 23);
            this.equipmentRatesUserControl1.Name = "equipmentRatesUserControl1";
            this.equipmentRatesUserControl1.Size = new System.Drawing.Size(299, 179);
            this.equipmentRatesUserControl1.TabIndex = 38;
            // 
            // equipmentRatesUserControl2
            // 
            this.equipmentRatesUserControl2.Enabled = false;
            this.equipmentRatesUserControl2.Location = new System.Drawing.Point(23, 306);
            this.equipmentRatesUserControl2.Name = "equipmentRatesUserControl2";
            this.equipmentRatesUserControl2.Size = new System.Drawing.Size(299, 189);
            this.equipmentRatesUserControl2.TabIndex = 39;
            // 
            // TuneShopRatesForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1110, 512);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.exportBtn);
            this.Controls.Add(this.calcAllBtn);
            this.Controls.Add(this.autoTuneLaborRatesBtn);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.helpProvider1.SetHelpKeyword(this, "432");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TopicId);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TuneShopRatesForm";
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tune Shop";
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exchViewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
