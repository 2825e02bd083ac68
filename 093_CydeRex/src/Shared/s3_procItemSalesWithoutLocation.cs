using System.Data;

namespace CydeRex.Shared
{
    /// <summary>
    /// The dataset the sales-without-location screen's grids are laid out on: the procedure's item rows ("Items")
    /// and its counts by store and department ("Counts"). A refresh gives the grids the tables the procedure returns.
    /// </summary>
    public class s3_procItemSalesWithoutLocation : DataSet
    {
        public s3_procItemSalesWithoutLocation()
        {
            DataSetName = "s3_procItemSalesWithoutLocation";
            Tables.Add(Table("Items", "store_key", "short_name", "sales_quantity", "product_key", "upc", "brand_name", "item_description",
                "product_size", "unit_of_measure", "department_key", "department_name", "subdepartment_key", "subdepartment_name",
                "product_type_code", "product_type_desc", "product_status_desc", "create_date_key", "change_date_key", "delete_date_key",
                "nc_subdept", "nc_category", "nc_section", "nc_family", "wic_print_restrict", "nielsen_class_code", "bakery_mix_type",
                "bakery_mix_amount", "bakery_mix_uom_code", "bakery_transfer_adjustment"));
            Tables.Add(Table("Counts", "store_key", "short_name", "department_key", "department_name", "how_many"));
        }

        static DataTable Table(string name, params string[] columns)
        {
            var table = new DataTable(name);
            foreach (string column in columns) table.Columns.Add(column);
            return table;
        }
    }
}
