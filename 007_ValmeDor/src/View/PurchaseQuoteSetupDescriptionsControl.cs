/*
 * Shows the chosen PurchaseLineItem rows in a grid so that quantity, units, description and
 * requirements can be edited. The exchanger column is read-only. Dotted field names such as
 * "PartViewModel.ProcurementForm" bind to nested properties.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ValmeDor.ViewModels;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValmeDor.Controls;

namespace ValmeDor.View
{
	public class PurchaseQuoteSetupDescriptionsControl : XtraUserControl
	{
        private IContainer components;
        private GridControl groupingGridControl;
        private GridView groupingGridView;
        /// <summary>
        /// Typed to PurchaseLineItem only so the grid has its columns at design time. SetDataSource
        /// later replaces it with the real list.
        /// </summary>
        private BindingSource purchaseLineItemBindingSource;
        private GridColumn colDescription;
        private GridColumn colPartViewModel;
        private GridColumn colQuantity;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private GridColumn colNotes;
        private GridColumn colQuantityUnits;
        private GridColumn colForm;

		public PurchaseQuoteSetupDescriptionsControl()
		{
			InitializeComponent();
            // Runs after InitializeComponent so the grid already exists among the children being
            // attached.
            MouseWheelRedirector.AttachWithChildren(this);
		}

        public void SetDataSource(object datasource)
        {
            this.groupingGridControl.DataSource = datasource;
            // Selects every row once the new data is bound.
            groupingGridView.SelectAll();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.groupingGridControl = new GridControl();
            this.purchaseLineItemBindingSource = new BindingSource(this.components);
            this.groupingGridView = new GridView();
            this.colDescription = new GridColumn();
            this.repositoryItemMemoEdit1 = new RepositoryItemMemoEdit();
            this.colNotes = new GridColumn();
            this.repositoryItemMemoExEdit1 = new RepositoryItemMemoExEdit();
            this.colPartViewModel = new GridColumn();
            this.colQuantity = new GridColumn();
            this.colQuantityUnits = new GridColumn();
            this.colForm = new GridColumn();
            ((ISupportInitialize)(this.groupingGridControl)).BeginInit();
            ((ISupportInitialize)(this.purchaseLineItemBindingSource)).BeginInit();
            ((ISupportInitialize)(this.groupingGridView)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupingGridControl
            // 
            this.groupingGridControl.DataSource = this.purchaseLineItemBindingSource;
            this.groupingGridControl.Dock = DockStyle.Fill;
            this.groupingGridControl.Location = new Point(0, 0);
            this.groupingGridControl.MainView = this.groupingGridView;
            this.groupingGridControl.Name = "groupingGridControl";
            this.groupingGridControl.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemMemoExEdit1});
            this.groupingGridControl.Size = new Size(939, 408);
            this.groupingGridControl.TabIndex = 6;
            this.groupingGridControl.ViewCollection.AddRange(new BaseView[] {
            this.groupingGridView});
            // 
            // purchaseLineItemBindingSource
            // 
            this.purchaseLineItemBindingSource.DataSource = typeof(PurchaseLineItem);
            // 
            // groupingGridView
            // 
            this.groupingGridView.Columns.AddRange(new GridColumn[] {
            this.colForm,
            this.colNotes,
            this.colDescription,
            this.colPartViewModel,
            this.colQuantity,
            this.colQuantityUnits});
            this.groupingGridView.GridControl = this.groupingGridControl;
            this.groupingGridView.Name = "groupingGridView";
            this.groupingGridView.OptionsDetail.EnableMasterViewMode = false;
            this.groupingGridView.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.groupingGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.groupingGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.groupingGridView.OptionsView.ColumnAutoWidth = false;
            this.groupingGridView.OptionsView.RowAutoHeight = true;
            this.groupingGridView.OptionsView.ShowGroupPanel = false;
            this.groupingGridView.OptionsView.ShowIndicator = false;
            // 
            // colDescription
            // 
            this.colDescription.AppearanceCell.Options.UseTextOptions = true;
            this.colDescription.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.colDescription.Caption = "Description";
            this.colDescription.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            this.colDescription.Width = 402;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.repositoryItemMemoEdit1.ScrollBars = ScrollBars.None;
            // 
            // colNotes
            // 
            this.colNotes.Caption = "Requirements";
            this.colNotes.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colNotes.FieldName = "Requirements";
            this.colNotes.Name = "colNotes";
            this.colNotes.Visible = true;
            this.colNotes.VisibleIndex = 3;
            this.colNotes.Width = 200;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // colPartViewModel
            // 
            this.colPartViewModel.Caption = "Heat Exchanger";
            this.colPartViewModel.FieldName = "ExchViewModel.ItemAndOption";
            this.colPartViewModel.Name = "colPartViewModel";
            this.colPartViewModel.OptionsColumn.AllowEdit = false;
            this.colPartViewModel.OptionsColumn.ReadOnly = true;
            this.colPartViewModel.Visible = true;
            this.colPartViewModel.VisibleIndex = 4;
            this.colPartViewModel.Width = 180;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "Qty.";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 0;
            this.colQuantity.Width = 60;
            // 
            // colQuantityUnits
            // 
            this.colQuantityUnits.Caption = "Units";
            this.colQuantityUnits.FieldName = "QuantityUnits";
            this.colQuantityUnits.Name = "colQuantityUnits";
            this.colQuantityUnits.Visible = true;
            this.colQuantityUnits.VisibleIndex = 1;
            this.colQuantityUnits.Width = 42;
            // 
            // colForm
            // 
            this.colForm.Caption = "Form";
            this.colForm.FieldName = "PartViewModel.ProcurementForm";
            this.colForm.Name = "colForm";
            this.colForm.Visible = true;
            this.colForm.VisibleIndex = 5;
            // 
            // PurchaseQuoteSetupDescriptionsControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupingGridControl);
            this.Name = "PurchaseRequestSetupDescriptionsControl";
            this.Size = new Size(939, 408);
            ((ISupportInitialize)(this.groupingGridControl)).EndInit();
            ((ISupportInitialize)(this.purchaseLineItemBindingSource)).EndInit();
            ((ISupportInitialize)(this.groupingGridView)).EndInit();
            ((ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
