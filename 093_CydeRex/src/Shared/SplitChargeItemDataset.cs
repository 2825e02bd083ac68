using System.Data;

namespace CydeRex.Shared
{
    /// <summary>
    /// The dataset the split charge screen's item grid is laid out on (DataMember "Table"): the items a split
    /// charge is assigned to. At run time the grid is given the table GetProductsBySplitCharge returns.
    /// </summary>
    public class SplitChargeItemDataset : DataSet
    {
        public SplitChargeItemDataset()
        {
            DataSetName = "SplitChargeItemDataset";
            Tables.Add(Table("Table", "UPC", "BrandName", "BrandItemDescription", "ProductSize", "ProductUOM", "DepartmentId",
                "DepartmentName", "ProductTypeDescription", "ProductStatusDescription", "SupplierId", "SupplierName"));
        }

        static DataTable Table(string name, params string[] columns)
        {
            var table = new DataTable(name);
            foreach (string column in columns) table.Columns.Add(column);
            return table;
        }
    }
}
