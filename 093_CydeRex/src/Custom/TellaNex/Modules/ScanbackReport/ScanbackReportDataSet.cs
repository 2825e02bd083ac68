using System;
using System.Data;

namespace CydeRex.Custom.TellaNex.Modules.ScanbackReport
{
    /// <summary>
    /// The scan-back summary's data as its report binds it: one ItemSummary row per item of the
    /// ending offers, and the StoreInfo row that heads each page.
    /// </summary>
    public class ScanbackReportDataSet : DataSet
    {
        public ScanbackReportDataSet()
        {
            DataSetName = "ScanbackReportDataSet";
            DataTable items = Tables.Add("ItemSummary");
            items.Columns.Add("Upc", typeof(string));
            items.Columns.Add("Offer_R_Num", typeof(string));
            items.Columns.Add("Brand", typeof(string));
            items.Columns.Add("Description", typeof(string));
            items.Columns.Add("RegRetail", typeof(decimal));
            items.Columns.Add("AdRetail", typeof(decimal));
            items.Columns.Add("UnitsSold", typeof(decimal));
            items.Columns.Add("ScanAmount", typeof(decimal));
            items.Columns.Add("AmountEarned", typeof(decimal));
            DataTable store = Tables.Add("StoreInfo");
            store.Columns.Add("StoreNumber", typeof(int));
            store.Columns.Add("StoreName", typeof(string));
            store.Columns.Add("Contact", typeof(string));
            store.Columns.Add("Phone", typeof(string));
        }
    }
}
