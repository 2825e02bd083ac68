using System.Data;

namespace CydeRex.Store.Biz.Schema
{
    /// <summary>
    /// Name-value pairs of order status codes for pickers: one table of Code and Description.
    /// </summary>
    public class OrderStatusDataSet : DataSet
    {
        public OrderStatusDataSet()
        {
            DataSetName = "OrderStatusDataSet";
            DataTable table = Tables.Add("OrderStatus");
            table.Columns.Add("Code", typeof(string));
            table.Columns.Add("Description", typeof(string));
        }
    }
}
