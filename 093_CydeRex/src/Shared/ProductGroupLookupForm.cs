/*
 * A modal dialog that lists product groups in a read-only grid and hands the chosen one back
 * through SelectedTagId, SelectedTagName and SelectedTagGroup. On load the grid is bound to data
 * from ProductGroupService, limited to the "INSTORE" group type when the licensed store type is
 * Jda. The OK button, a double-click on the grid, and the Enter key (through AcceptButton) all run
 * ProcessOkButton. ProcessOkButton copies the focused row's values and closes the dialog with
 * DialogResult.OK. The New Group button opens ProductGroupForm and saves the new group only when
 * no group with the same group type and name exists. It then appends the group to the bound
 * DataTable and focuses it, so the user can pick it at once.
 */
namespace CydeRex.Shared {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using WELVANIX.UI;
    using WELVANIX.UI.Controls;
    using CydeRex.Data;
    using static CydeRex.Settings;
    using CydeRex.Shared.Biz;
    using CydeRex.Shared.Dal.FactoryClasses;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using CydeRex.Shared.Dal.EntityClasses;
    using CydeRex.Shared.Dal.HelperClasses;
    using CydeRex.UiCore;
    using SD.LLBLGen.Pro.ORMSupportClasses;


    public class ProductGroupLookupForm : Form {

        /// <summary>
        /// These fields keep their defaults (0 and null) until a data row is accepted, unless a
        /// caller assigns them through the properties first.
        /// </summary>
        private int _selectedTagId;
        private string _selectedTagName;
        private string _selectedTagGroup;
        DevExpress.XtraGrid.GridControl productGroupGrid;
        DevExpress.XtraGrid.Views.Grid.GridView productGroupGridView;
        DevExpress.XtraEditors.SimpleButton okButton;
        DevExpress.XtraEditors.SimpleButton cancelButton;
        DevExpress.XtraGrid.Columns.GridColumn gcTagId;
        DevExpress.XtraGrid.Columns.GridColumn gcTagGroup;
        DevExpress.XtraGrid.Columns.GridColumn gcTagName;
        DevExpress.XtraGrid.Columns.GridColumn gcUseForPricing;
        DevExpress.XtraGrid.Columns.GridColumn gcUseForAllowance;
        DevExpress.XtraGrid.Columns.GridColumn gcUseForCost;
        DevExpress.XtraGrid.Columns.GridColumn gcActive;
        DevExpress.XtraEditors.SimpleButton newGroupButton;
        XtraGridHelper productGroupGridHelper;
        GridColumn gcItemCount;


        public int SelectedTagId {
            get { return _selectedTagId; }
            set { _selectedTagId = value; }
        }

        public string SelectedTagName {
            get { return _selectedTagName; }
            set { _selectedTagName = value; }
        }

        public string SelectedTagGroup {
            get { return _selectedTagGroup; }
            set { _selectedTagGroup = value; }
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ProductGroupLookupForm() {
            InitializeComponent();
        }

        private void cancelButton_Click(object sender, System.EventArgs e) {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void okButton_Click(object sender, System.EventArgs e) {
            ProcessOkButton();

        }

        private void ProcessOkButton() {

            // The focused row can be the auto-filter row, which Shown focuses, or no data row at
            // all. In those cases OK and double-click do nothing and the dialog stays open.
            if (!productGroupGridView.IsDataRow(productGroupGridView.FocusedRowHandle))
                return;

            // These casts require the TagId cell to hold an int and the name and group cells to
            // hold strings.
            _selectedTagId = (int)productGroupGridView.GetFocusedRowCellValue(gcTagId);
            _selectedTagName = (string)productGroupGridView.GetFocusedRowCellValue(gcTagName);
            _selectedTagGroup = (string)productGroupGridView.GetFocusedRowCellValue(gcTagGroup);

            DialogResult = DialogResult.OK;
            Close();
        }

        private void ProductGroupLookupForm_Load(object sender, System.EventArgs e) {
            ProductGroupService svc = new ProductGroupService();
            // Jda stores see only the INSTORE group type, and every other store type gets the full
            // list.
            if (Licensing.StoreType == StoreType.Jda) {
                productGroupGrid.DataSource = svc.GetProductGroupsByGroupType("INSTORE");
            }
            else {
                productGroupGrid.DataSource = svc.GetProductGroups();
            }
        }

        private void newGroupButton_Click(object sender, EventArgs e) {

            ProductGroupForm f = new ProductGroupForm();
            f.Text = "New Product Group";

            DialogResult dr = f.ShowDialog(this.ParentForm);
            // Any result other than OK from the editor, such as Cancel, leaves the grid and
            // database untouched.
            if (dr != DialogResult.OK) return;

            ProductGroupService svc = new ProductGroupService();

            // The lookup matches on group type and name. A returned entity whose IsNew is false is
            // already stored, so the duplicate is reported and nothing is saved.
            TagEntity existingTag = svc.GetTagEntity(f.TagEntity.TagGroup, f.TagEntity.TagName);
            if (!existingTag.IsNew) {
                Messenger.Show("Product Group already exists.", this);
            }
            else {
                // The grid row is built after the save, so it uses the entity's values as they
                // stand then, including TagId.
                svc.SaveEntity(f.TagEntity, true);
                AddNewTagToGrid(f.TagEntity);
            }

        }

        private void AddNewTagToGrid(TagEntity tag) {
            
            // This assumes the grid is bound to a DataTable with these column names. ItemCount is
            // not set for the new row.
            DataTable tagTable = productGroupGrid.DataSource as DataTable;
            DataRow row = tagTable.NewRow();

            row["TagId"] = tag.TagId;
            row["TagName"] = tag.TagName;
            row["TagGroup"] = tag.TagGroup;
            row["IsActive"] = tag.IsActive;
            row["UseForPricing"] = tag.UseForPricing;
            row["UseForAllowance"] = tag.UseForAllowance;
            row["UseForCostBatch"] = tag.UseForCostBatch;

            tagTable.Rows.Add(row);

            // The search starts at row 0 and looks for the new TagId. Int32.MinValue means no row
            // matched, and focus is then left where it was.
            int rowHandleToSelect = productGroupGridView.LocateByValue(0, gcTagId, tag.TagId);
            if (rowHandleToSelect != Int32.MinValue) {
                productGroupGridView.FocusedRowHandle = rowHandleToSelect;
                okButton.Focus();
            }
        }


        private void ProductGroupLookupForm_Shown(object sender, EventArgs e) {
            // Focusing the auto-filter row on the Group Type column lets the user start typing a
            // filter as soon as the dialog appears.
            productGroupGridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            productGroupGridView.FocusedColumn = gcTagGroup;
        }

        private void productGroupGridView_DoubleClick(object sender, System.EventArgs e) {
            ProcessOkButton();
        }

        

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.productGroupGrid = new DevExpress.XtraGrid.GridControl();
            this.productGroupGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcTagId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTagGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTagName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUseForPricing = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUseForAllowance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUseForCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.newGroupButton = new DevExpress.XtraEditors.SimpleButton();
            this.productGroupGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.gcItemCount = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.productGroupGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productGroupGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productGroupGridHelper)).BeginInit();
            this.SuspendLayout();
            // 
            // productGroupGrid
            // 
            this.productGroupGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.productGroupGrid.Location = new System.Drawing.Point(12, 12);
            this.productGroupGrid.MainView = this.productGroupGridView;
            this.productGroupGrid.Name = "productGroupGrid";
            this.productGroupGrid.Size = new System.Drawing.Size(683, 496);
            this.productGroupGrid.TabIndex = 0;
            this.productGroupGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.productGroupGridView});
            // 
            // productGroupGridView
            // 
            this.productGroupGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcTagId,
            this.gcTagGroup,
            this.gcTagName,
            this.gcUseForPricing,
            this.gcUseForAllowance,
            this.gcUseForCost,
            this.gcActive,
            this.gcItemCount});
            this.productGroupGridView.GridControl = this.productGroupGrid;
            this.productGroupGridView.Name = "productGroupGridView";
            this.productGroupGridView.OptionsBehavior.AllowIncrementalSearch = true;
            this.productGroupGridView.OptionsBehavior.Editable = false;
            this.productGroupGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.productGroupGridView.OptionsView.ShowAutoFilterRow = true;
            this.productGroupGridView.OptionsView.ShowGroupPanel = false;
            this.productGroupGridView.DoubleClick += new System.EventHandler(this.productGroupGridView_DoubleClick);
            // 
            // gcTagId
            // 
            this.gcTagId.Caption = "TagId";
            this.gcTagId.FieldName = "TagId";
            this.gcTagId.Name = "gcTagId";
            this.gcTagId.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gcTagGroup
            // 
            this.gcTagGroup.Caption = "Group Type";
            this.gcTagGroup.FieldName = "TagGroup";
            this.gcTagGroup.Name = "gcTagGroup";
            this.gcTagGroup.Visible = true;
            this.gcTagGroup.VisibleIndex = 0;
            this.gcTagGroup.Width = 136;
            // 
            // gcTagName
            // 
            this.gcTagName.Caption = "Group Name";
            this.gcTagName.FieldName = "TagName";
            this.gcTagName.Name = "gcTagName";
            this.gcTagName.Visible = true;
            this.gcTagName.VisibleIndex = 1;
            this.gcTagName.Width = 266;
            // 
            // gcUseForPricing
            // 
            this.gcUseForPricing.AppearanceCell.Options.UseTextOptions = true;
            this.gcUseForPricing.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcUseForPricing.AppearanceHeader.Options.UseTextOptions = true;
            this.gcUseForPricing.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcUseForPricing.Caption = "Pricing";
            this.gcUseForPricing.FieldName = "UseForPricing";
            this.gcUseForPricing.Name = "gcUseForPricing";
            this.gcUseForPricing.OptionsColumn.FixedWidth = true;
            this.gcUseForPricing.Visible = true;
            this.gcUseForPricing.VisibleIndex = 3;
            this.gcUseForPricing.Width = 65;
            // 
            // gcUseForAllowance
            // 
            this.gcUseForAllowance.AppearanceCell.Options.UseTextOptions = true;
            this.gcUseForAllowance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcUseForAllowance.AppearanceHeader.Options.UseTextOptions = true;
            this.gcUseForAllowance.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcUseForAllowance.Caption = "Allowance";
            this.gcUseForAllowance.FieldName = "UseForAllowance";
            this.gcUseForAllowance.Name = "gcUseForAllowance";
            this.gcUseForAllowance.OptionsColumn.FixedWidth = true;
            this.gcUseForAllowance.Visible = true;
            this.gcUseForAllowance.VisibleIndex = 4;
            this.gcUseForAllowance.Width = 65;
            // 
            // gcUseForCost
            // 
            this.gcUseForCost.AppearanceCell.Options.UseTextOptions = true;
            this.gcUseForCost.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcUseForCost.AppearanceHeader.Options.UseTextOptions = true;
            this.gcUseForCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcUseForCost.Caption = "Cost";
            this.gcUseForCost.FieldName = "UseForCostBatch";
            this.gcUseForCost.Name = "gcUseForCost";
            this.gcUseForCost.OptionsColumn.FixedWidth = true;
            this.gcUseForCost.Visible = true;
            this.gcUseForCost.VisibleIndex = 5;
            this.gcUseForCost.Width = 65;
            // 
            // gcActive
            // 
            this.gcActive.AppearanceCell.Options.UseTextOptions = true;
            this.gcActive.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcActive.AppearanceHeader.Options.UseTextOptions = true;
            this.gcActive.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcActive.Caption = "Active";
            this.gcActive.FieldName = "IsActive";
            this.gcActive.Name = "gcActive";
            this.gcActive.OptionsColumn.FixedWidth = true;
            this.gcActive.Visible = true;
            this.gcActive.VisibleIndex = 6;
            this.gcActive.Width = 65;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(539, 524);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(620, 524);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // newGroupButton
            // 
            this.newGroupButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.newGroupButton.Location = new System.Drawing.Point(13, 524);
            this.newGroupButton.Name = "newGroupButton";
            this.newGroupButton.Size = new System.Drawing.Size(75, 23);
            this.newGroupButton.TabIndex = 3;
            this.newGroupButton.Text = "&New Group";
            this.newGroupButton.Click += new System.EventHandler(this.newGroupButton_Click);
            // 
            // productGroupGridHelper
            // 
            this.productGroupGridHelper.CurrentLayoutName = null;
            this.productGroupGridHelper.EmptyGridText = "No data to display";
            this.productGroupGridHelper.FindPanelVisible = false;
            this.productGroupGridHelper.GridControl = this.productGroupGrid;
            this.productGroupGridHelper.NamedLayouts = null;
            this.productGroupGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.productGroupGridHelper.UserConfig = null;
            // 
            // gcItemCount
            // 
            this.gcItemCount.Caption = "Item Count";
            this.gcItemCount.FieldName = "ItemCount";
            this.gcItemCount.Name = "gcItemCount";
            this.gcItemCount.Visible = true;
            this.gcItemCount.VisibleIndex = 2;
            // 
            // ProductGroupLookupForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(707, 559);
            this.Controls.Add(this.newGroupButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.productGroupGrid);
            this.Name = "ProductGroupLookupForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Product Group Lookup";
            this.Load += new System.EventHandler(this.ProductGroupLookupForm_Load);
            this.Shown += new System.EventHandler(this.ProductGroupLookupForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.productGroupGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productGroupGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productGroupGridHelper)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
