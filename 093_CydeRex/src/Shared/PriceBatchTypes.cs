/*
 * Shows product batch types in a grid, grouped by group name and sorted by priority and then by
 * name, and lets the user add or edit them through a modal PriceBatchTypeForm. On load, a data
 * warehouse licence blocks creation and editing, then the grid is filled from
 * ProductBatchTypeService. New and edited types are saved through the service first, then copied
 * into the bound DataTable or the focused row, so the grid shows them without a full reload.
 * Editing starts from a click on the hyperlink in the name column.
 */
using System;
using System.Data;
using DevExpress.XtraEditors.Controls;
using static CydeRex.Settings;
using CydeRex.Shared.Args;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.EntityClasses;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using CydeRex;

namespace CydeRex.Shared
{

    [SmallImage("colors")]
    [Caption("Price Batch Types")]
    [SecurityRole("Setup")]
    [StartArgsType(typeof(PriceBatchTypesStartArgs))]
    public partial class PriceBatchTypes
    {
        public PriceBatchTypes(PriceBatchTypesStartArgs args)
        {
            Args = args;
            InitializeComponent();
        }

        private void PriceBatchTypes_Load(object sender, EventArgs e)
        {
            if (Licensing.StoreType == StoreType.DataWarehouse)
            {
                newButton.Enabled = false;
                priceBatchTypesGridView.OptionsBehavior.Editable = false;
                // Removing the hyperlink editor also removes the OpenLink route to editing, so
                // together with the disabled New button the screen becomes read-only.
                colTypeName.ColumnEdit = null;
            }
            RefreshData();
        }

        private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        public void RefreshData()
        {
            using (new CursorChanger())
            {
                var typesService = new ProductBatchTypeService();
                // newButton_ItemClick casts this source to a DataTable and adds rows to it
                // directly, so the service result has to stay a DataTable.
                priceBatchTypesGrid.DataSource = typesService.GetProductBatchTypes(true);
            }
        }

        private void newButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var form = new PriceBatchTypeForm();
            var result = form.ShowDialog(this.ParentForm);
            // Any result other than OK leaves both the database and the grid unchanged.
            if (result != System.Windows.Forms.DialogResult.OK)
                return;
            var service = new ProductBatchTypeService();
            // The entity is created through the service before the row is built, so the new row
            // carries the id the service assigned; IsDisabled comes from the entity, not from the
            // dialog.
            ProductBatchTypeEntity newBatchType = service.CreateProductBatchTypeEntity(form.GroupName, form.TypeName, form.Priority, form.AffectsPricing, form.IsPromoted);
            DataTable theTable = priceBatchTypesGrid.DataSource as DataTable;
            DataRow dr = theTable.NewRow();
            dr["ProductBatchTypeId"] = newBatchType.ProductBatchTypeId;
            dr["TypeName"] = newBatchType.TypeName;
            dr["GroupName"] = newBatchType.GroupName;
            dr["AffectsPricing"] = newBatchType.AffectsPricing;
            dr["Priority"] = newBatchType.Priority;
            dr["IsPromoted"] = newBatchType.IsPromoted;
            dr["IsDisabled"] = newBatchType.IsDisabled;
            theTable.Rows.Add(dr);
            // With grouping and sorting, the new row's position depends on its group, priority and
            // name, so it is found by id from row 0; if it is not found, focus stays where it was.
            var rh = priceBatchTypesGridView.LocateByValue(0, colProductBatchTypeId, newBatchType.ProductBatchTypeId);
            if (rh != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                priceBatchTypesGridView.FocusedRowHandle = rh;
        }

        private void riTypeName_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Group rows have negative handles, and so does an absent focus; neither has cells to
            // read.
            if (priceBatchTypesGridView.FocusedRowHandle < 0)
                return;
            // These direct casts need non-null values of exactly these types, with Priority stored
            // as a short; only IsPromoted and IsDisabled tolerate null, which becomes false.
            var id = (int)priceBatchTypesGridView.GetFocusedRowCellValue(colProductBatchTypeId);
            var typeName = (string)priceBatchTypesGridView.GetFocusedRowCellValue(colTypeName);
            var groupName = (string)priceBatchTypesGridView.GetFocusedRowCellValue(colGroupName);
            var affectsPricing = (bool)priceBatchTypesGridView.GetFocusedRowCellValue(colAffectsPricing);
            var priority = (short)priceBatchTypesGridView.GetFocusedRowCellValue(colPriority);
            var isPromoted = BooleanUtils.IfNull(priceBatchTypesGridView.GetFocusedRowCellValue(colIsPromoted), false);
            var isDisabled = BooleanUtils.IfNull(priceBatchTypesGridView.GetFocusedRowCellValue(colIsDisabled), false);

            var form = new PriceBatchTypeForm(groupName, typeName, affectsPricing, priority, isPromoted, isDisabled);
            var result = form.ShowDialog(this.ParentForm);
            if (result != System.Windows.Forms.DialogResult.OK)
                return;
            using (new CursorChanger())
            {
                var service = new ProductBatchTypeService();
                // The entity is reloaded by id and all six fields are overwritten before saving;
                // because the cells are set after the save, an exception from the save leaves the
                // row as it was.
                ProductBatchTypeEntity batchType = service.GetProductBatchTypeEntity(id);
                batchType.TypeName = form.TypeName;
                batchType.GroupName = form.GroupName;
                batchType.AffectsPricing = form.AffectsPricing;
                batchType.Priority = form.Priority;
                batchType.IsPromoted = form.IsPromoted;
                batchType.IsDisabled = form.IsDisabled;
                service.SaveProductBatchTypeEntity(batchType);

                priceBatchTypesGridView.SetFocusedRowCellValue(colTypeName, form.TypeName);
                priceBatchTypesGridView.SetFocusedRowCellValue(colGroupName, form.GroupName);
                priceBatchTypesGridView.SetFocusedRowCellValue(colPriority, form.Priority);
                priceBatchTypesGridView.SetFocusedRowCellValue(colAffectsPricing, form.AffectsPricing);
                priceBatchTypesGridView.SetFocusedRowCellValue(colIsPromoted, form.IsPromoted);
                priceBatchTypesGridView.SetFocusedRowCellValue(colIsDisabled, form.IsDisabled);
                priceBatchTypesGridView.RefreshData();
            }
        }
    }
}
