/*
 * Shows an operating-cost summary as a title label, a summary grid, a spacer label and an
 * event-details grid stacked top-down. The constructor builds the designer controls and then wraps
 * each of these four in a print link, in that order. BindControl hooks grid auto-sizing and
 * registers a callback that fills both grids, the title and the cost column header from the
 * ExchViewModel. A one-row placeholder list stands in when the view model has no operating events.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ValmeDor.ViewModels;
using System.ComponentModel;
using System.Windows.Forms;

namespace ValmeDor.View
{
    public class OperatingCostOutputControl : DevExpress.XtraEditors.XtraUserControl, IPrintableOutputControl
    {
        #region public

        /// <summary>
        /// Set once in the constructor; the list order (title, summary grid, spacer, event grid) is
        /// the order the parts are listed for printing.
        /// </summary>
        public System.Collections.Generic.List<DevExpress.XtraPrinting.PrintableComponentLink> PrintLinks { get; }

        /// <summary>
        /// Constructor
        /// </summary>
        public OperatingCostOutputControl()
        {
            InitializeComponent();

            // Must follow InitializeComponent, because the linked controls are null until it has
            // run.
            PrintLinks = new System.Collections.Generic.List<DevExpress.XtraPrinting.PrintableComponentLink> {
                new DevExpress.XtraPrinting.PrintableComponentLink { Component = this.label },
                new DevExpress.XtraPrinting.PrintableComponentLink { Component = this.outputGridControl },
                new DevExpress.XtraPrinting.PrintableComponentLink { Component = this.whiteSpaceLabel },
                new DevExpress.XtraPrinting.PrintableComponentLink { Component = this.eventDetailsGridControl }
            };
        }
        /// <summary>
        /// Associates the ViewModel to this control and bind with datasource for all input controls
        /// </summary>
        /// <param name="exchViewModel"></param>
        public void BindControl(ExchViewModel exchViewModel)
        {
            // The false argument is passed to both grids alike, so they auto-size the same way.
            ValmeDor.Controls.GridViewHelper.SetupAutoSizeGridEvents(this.eventDetailsGridView, false);
            ValmeDor.Controls.GridViewHelper.SetupAutoSizeGridEvents(this.outputGridView1, false);
            
            // Use New items if no items are defined (dirty but shows no data)
            var emptyOperatingCostItems = new BindingList<OperatingEventViewModelBase>
            {
                new OperatingEventViewModelBase{ Name = "Nothing specified" },
            };

            this.ExecuteOnOutputUpdated(exchViewModel, (() =>
            {
                // An empty event list would leave an empty grid, so the placeholder list is bound
                // instead; it is created once per BindControl call and reused on each callback.
                if (exchViewModel.OperatingEventsOutput.Count > 0)
                {
                    this.eventDetailsGridControl.DataSource = exchViewModel.OperatingEventsOutput;
                }
                else
                {
                    this.eventDetailsGridControl.DataSource = emptyOperatingCostItems;
                }

                // The summary grid is rebound on every callback, whether or not events exist.
                this.outputGridControl.DataSource = exchViewModel.GetOperatingCostOutputItems();
                label.Text = $"Operation Summary for {exchViewModel.ItemAndOption}";
                // The newline splits the header into two lines, e.g. CurrencyUom "EUR" gives
                // "Cost" over "[EUR]"; ColumnHeaderAutoHeight lets the header grow to fit both.
                colTotalCost1.Caption = $"Cost\n[{ exchViewModel.CurrencyUom }]";
            }));

            // *** These are here because the height of the gridController is determined after we set the datasource. This is a cheat to get
            //     the gridcontroller height updated for printing.
            eventDetailsGridControl.Load += (sender, args) => { ValmeDor.Controls.GridViewHelper.AutoSizeGrid(eventDetailsGridView, false, 0); };
        }
       
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label = new ValmeDor.Controls.MyLabelControl();
            this.outputGridControl = new ValmeDor.Controls.OutputGridControl();
            this.outputGridView1 = new ValmeDor.Controls.OutputGridView();
            this.whiteSpaceLabel = new ValmeDor.Controls.MyLabelControl();
            this.eventDetailsGridControl = new DevExpress.XtraGrid.GridControl();
            this.operatingEventViewModelBaseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.eventDetailsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTotalCost1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSummaryText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.outputGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventDetailsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.operatingEventViewModelBaseBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventDetailsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // label
            // 
            this.label.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.label.Appearance.Options.UseFont = true;
            this.label.Appearance.Options.UseForeColor = true;
            this.label.Dock = System.Windows.Forms.DockStyle.Top;
            this.label.Location = new System.Drawing.Point(0, 0);
            this.label.Name = "label";
            this.label.Padding = new System.Windows.Forms.Padding(4, 0, 0, 18);
            this.label.Size = new System.Drawing.Size(126, 32);
            this.label.TabIndex = 40;
            this.label.Text = "Operation Summary";
            this.label.UseMnemonic = false;
            // 
            // outputGridControl
            // 
            this.outputGridControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.outputGridControl.Location = new System.Drawing.Point(0, 32);
            this.outputGridControl.MainView = this.outputGridView1;
            this.outputGridControl.Name = "outputGridControl";
            this.outputGridControl.Size = new System.Drawing.Size(600, 80);
            this.outputGridControl.TabIndex = 41;
            this.outputGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.outputGridView1});
            // 
            // outputGridView1
            // 
            this.outputGridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.outputGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.outputGridView1.GridControl = this.outputGridControl;
            this.outputGridView1.Name = "outputGridView1";
            this.outputGridView1.OptionsBehavior.Editable = false;
            this.outputGridView1.OptionsBehavior.ReadOnly = true;
            this.outputGridView1.OptionsPrint.AutoWidth = false;
            this.outputGridView1.OptionsPrint.PrintHeader = false;
            this.outputGridView1.OptionsPrint.PrintHorzLines = false;
            this.outputGridView1.OptionsPrint.PrintVertLines = false;
            this.outputGridView1.OptionsPrint.UsePrintStyles = false;
            this.outputGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.outputGridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.outputGridView1.OptionsSelection.EnableAppearanceHideSelection = false;
            this.outputGridView1.OptionsSelection.UseIndicatorForSelection = false;
            this.outputGridView1.OptionsView.RowAutoHeight = true;
            this.outputGridView1.OptionsView.ShowColumnHeaders = false;
            this.outputGridView1.OptionsView.ShowGroupPanel = false;
            this.outputGridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.outputGridView1.OptionsView.ShowIndicator = false;
            this.outputGridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.outputGridView1.ShowUomWithValue = true;
            this.outputGridView1.ValueAlignment = DevExpress.Utils.HorzAlignment.Near;
            // 
            // whiteSpaceLabel
            // 
            this.whiteSpaceLabel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.whiteSpaceLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.whiteSpaceLabel.Appearance.Options.UseBackColor = true;
            this.whiteSpaceLabel.Appearance.Options.UseFont = true;
            this.whiteSpaceLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.whiteSpaceLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.whiteSpaceLabel.Location = new System.Drawing.Point(0, 112);
            this.whiteSpaceLabel.Name = "whiteSpaceLabel";
            this.whiteSpaceLabel.Size = new System.Drawing.Size(600, 20);
            this.whiteSpaceLabel.TabIndex = 42;
            this.whiteSpaceLabel.UseMnemonic = false;
            // 
            // eventDetailsGridControl
            // 
            this.eventDetailsGridControl.DataSource = this.operatingEventViewModelBaseBindingSource;
            this.eventDetailsGridControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.eventDetailsGridControl.Location = new System.Drawing.Point(0, 132);
            this.eventDetailsGridControl.MainView = this.eventDetailsGridView;
            this.eventDetailsGridControl.Name = "eventDetailsGridControl";
            this.eventDetailsGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.eventDetailsGridControl.Size = new System.Drawing.Size(600, 230);
            this.eventDetailsGridControl.TabIndex = 44;
            this.eventDetailsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.eventDetailsGridView});
            // 
            // operatingEventViewModelBaseBindingSource
            // 
            this.operatingEventViewModelBaseBindingSource.DataSource = typeof(ValmeDor.ViewModels.OperatingEventViewModelBase);
            // 
            // eventDetailsGridView
            // 
            this.eventDetailsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTotalCost1,
            this.colSummaryText});
            this.eventDetailsGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.eventDetailsGridView.GridControl = this.eventDetailsGridControl;
            this.eventDetailsGridView.Name = "eventDetailsGridView";
            this.eventDetailsGridView.OptionsBehavior.Editable = false;
            this.eventDetailsGridView.OptionsBehavior.ReadOnly = true;
            this.eventDetailsGridView.OptionsCustomization.AllowFilter = false;
            this.eventDetailsGridView.OptionsCustomization.AllowSort = false;
            this.eventDetailsGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.eventDetailsGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.eventDetailsGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.eventDetailsGridView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.eventDetailsGridView.OptionsView.RowAutoHeight = true;
            this.eventDetailsGridView.OptionsView.ShowGroupPanel = false;
            this.eventDetailsGridView.OptionsView.ShowIndicator = false;
            // 
            // colTotalCost1
            // 
            this.colTotalCost1.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalCost1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTotalCost1.DisplayFormat.FormatString = "#,###";
            this.colTotalCost1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalCost1.FieldName = "TotalCost";
            this.colTotalCost1.Name = "colTotalCost1";
            this.colTotalCost1.Visible = true;
            this.colTotalCost1.VisibleIndex = 1;
            this.colTotalCost1.Width = 103;
            // 
            // colSummaryText
            // 
            this.colSummaryText.AppearanceCell.Options.UseTextOptions = true;
            this.colSummaryText.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSummaryText.Caption = "Event";
            this.colSummaryText.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colSummaryText.FieldName = "SummaryText";
            this.colSummaryText.Name = "colSummaryText";
            this.colSummaryText.OptionsColumn.ReadOnly = true;
            this.colSummaryText.Visible = true;
            this.colSummaryText.VisibleIndex = 0;
            this.colSummaryText.Width = 476;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // OperatingCostOutputControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.eventDetailsGridControl);
            this.Controls.Add(this.whiteSpaceLabel);
            this.Controls.Add(this.outputGridControl);
            this.Controls.Add(this.label);
            this.Name = "OperatingCostOutputControl";
            this.Size = new System.Drawing.Size(600, 525);
            ((System.ComponentModel.ISupportInitialize)(this.outputGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventDetailsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.operatingEventViewModelBaseBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventDetailsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        protected internal ValmeDor.Controls.MyLabelControl label;
        private ValmeDor.Controls.OutputGridControl outputGridControl;
        private ValmeDor.Controls.OutputGridView outputGridView1;
        private ValmeDor.Controls.MyLabelControl whiteSpaceLabel;
        private DevExpress.XtraGrid.GridControl eventDetailsGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView eventDetailsGridView;
        /// <summary>
        /// Gives the event grid its column schema at design time; BindControl replaces the grid's
        /// DataSource with a list directly.
        /// </summary>
        private System.Windows.Forms.BindingSource operatingEventViewModelBaseBindingSource;
        private GridColumn colTotalCost1;
        private GridColumn colSummaryText;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
    }
}
