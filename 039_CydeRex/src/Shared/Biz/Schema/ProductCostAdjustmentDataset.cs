using System;
using System.Data;

namespace CydeRex.Shared.Biz.Schema
{
    /// <summary>
    /// The shape of the cost adjustments grid: one table, "Table", with an item's cost adjustment and
    /// the product columns shown beside it.
    /// </summary>
    public class ProductCostAdjustmentDataset : DataSet
    {
        public ProductCostAdjustmentDataset()
        {
            DataSetName = "ProductCostAdjustmentDataset";
            DataTable table = Tables.Add("Table");
            table.Columns.Add("RowId", typeof(int));
            table.Columns.Add("Upc", typeof(string));
            table.Columns.Add("StartDate", typeof(DateTime));
            table.Columns.Add("EndDate", typeof(DateTime));
            table.Columns.Add("Amount", typeof(decimal));
            table.Columns.Add("CostAdjustmentType", typeof(string));
            table.Columns.Add("GroupCode", typeof(string));
            table.Columns.Add("CreateDateTime", typeof(DateTime));
            table.Columns.Add("ChangeDateTime", typeof(DateTime));
            table.Columns.Add("BatchId", typeof(int));
            foreach (string column in new[] { "BrandName", "BrandItemDescription", "ProductSize", "ProductUOM", "DepartmentId", "DepartmentName", "ProductTypeDescription",
                "ProductStatusDescription", "ProductAvailableDate", "StatusModifiedDate", "SectionId", "CategoryClassDesc", "ReceiveByWeight",
                "DisplayBrand", "DisplayDescription", "DisplayComment1", "DisplayComment2", "DisplayCOmment3", "ItemAttribute1", "ItemAttribute2",
                "ItemAttribute3", "ItemAttribute4", "ItemAttribute5", "ItemAttribute6", "ItemAttribute7", "ItemAttribute8", "ItemAttribute9",
                "ItemAttribute10", "SoldAs", "ReviewedDate", "WicPrintRestrict", "GroupBrandName", "GroupItemDescription", "GroupPrintQty",
                "GroupSizeRange", "BakeryMixType", "BakeryMixAmount", "BakeryMixUOMCode", "BakeryTransferAdjustment", "GroupComment",
                "ProhibitChanges", "ScaleItem" })
                table.Columns.Add(column, typeof(object));
        }
    }
}
