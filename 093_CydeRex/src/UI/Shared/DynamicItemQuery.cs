/*
 * Queries item_view for the items that match a caller-supplied SQL WHERE clause. It reshapes the
 * rows into a grid with one row per UPC and field and one value column per store. The constructor
 * seeds ItemFields from DataDictionary and leaves StoreFields empty; callers fill StoreFields and
 * set WhereClause before calling GetCount or GetData. GetData also stores the distinct UPC count
 * of what it fetched in ItemCount.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace CydeRex.UI.Shared
{
    public class DynamicItemQuery
    {
        public List<short> StoreIds { get; set; }
        public List<DataDictionaryField> ItemFields { get; set; }
        public List<DataDictionaryField> StoreFields { get; set; }
        public string WhereClause { get; set; }
        /// <summary>
        /// Set only by GetData, to the number of distinct UPCs in the fetched rows; it stays 0
        /// until then.
        /// </summary>
        public int ItemCount { get; set; }

        public DynamicItemQuery(List<short> storeIds)
        {
            StoreIds = storeIds;

            ItemFields = new List<DataDictionaryField>();
            ItemFields.Add(DataDictionary.Fields[FieldCaptions.Upc]);
            ItemFields.Add(DataDictionary.Fields[FieldCaptions.Brand]);
            ItemFields.Add(DataDictionary.Fields[FieldCaptions.Description]);
            ItemFields.Add(DataDictionary.Fields[FieldCaptions.Size]);
            ItemFields.Add(DataDictionary.Fields[FieldCaptions.Uom]);
            ItemFields.Add(DataDictionary.Fields[FieldCaptions.Department]);
            ItemFields.Add(DataDictionary.Fields[FieldCaptions.ItemType]);
            ItemFields.Add(DataDictionary.Fields[FieldCaptions.ItemStatus]);

            StoreFields = new List<DataDictionaryField>();
        }

        /// <summary>
        /// Counts distinct UPCs on the server. WhereClause must be set, since a null value throws
        /// on Contains, and the connection must already be open because ExecuteReader does not open
        /// it. The tag joins are added only when the clause contains the exact text [TagName],
        /// which lets the clause refer to Tag through the t prefix.
        /// </summary>
        public int GetCount(SqlConnection cn)
        {
            var query = new StringBuilder();
            query.AppendFormat(@"
	SELECT COUNT(DISTINCT iv.UPC) FROM item_view iv");

            if (WhereClause.Contains("[TagName]"))
            {
                query.Append(@"
INNER JOIN ProductTag pt ON pt.UPC = iv.UPC");
                query.Append(@"
INNER JOIN Tag t ON t.TagId  = pt.TagId");
            }

            query.AppendFormat(@"
 WHERE {0}", WhereClause);

            string sql = query.ToString();

            var cmdText = new SqlCommand(sql, cn);

            int count = 0;
            using (SqlDataReader reader = cmdText.ExecuteReader())
            {
                // If no row comes back, count stays 0.
                if (reader.HasRows)
                {
                    reader.Read();
                    count = reader.GetInt32(0);
                }
            }

            return count;
        }

        /// <summary>
        /// Unlike GetCount, this works on a closed connection, because SqlDataAdapter.Fill opens
        /// and closes it.
        /// </summary>
        public DataTable GetData(SqlConnection cn)
        {
            var query = new StringBuilder();
            query.Append(@"SELECT 
iv.Upc
,iv.BrandName
,iv.BrandItemDescription
,iv.ProductSize
,iv.ProductUOM
,iv.DepartmentName
,iv.ProductTypeDescription
,iv.ProductStatusDescription
,iv.StoreId
");
			// Each store field adds its column, wrapped in a CAST aliased back to the column name
			// when CastType is set. Its display column is added too when that differs, so the loop
			// below can read row[DisplayColumnName] in either case.
			foreach (var field in StoreFields)
			{
				if (String.IsNullOrEmpty(field.CastType))
					query.AppendFormat(@"
	,iv.{0}", field.ColumnName);
				else
					query.AppendFormat(@"
	,CAST(iv.{0} AS {1}) AS {0}", field.ColumnName, field.CastType);

				if (field.DisplayColumnName != field.ColumnName)
					query.AppendFormat(@"
	,iv.{0}", field.DisplayColumnName);
			}

            query.Append(@"
FROM item_view iv ");

            // The join rule must match GetCount so that the count and the data cover the same
            // rows.
            if (WhereClause.Contains("[TagName]"))
            {
                query.Append(@"
INNER JOIN ProductTag pt ON pt.UPC = iv.UPC");
                query.Append(@"
INNER JOIN Tag t ON t.TagId  = pt.TagId");
            }

            query.AppendFormat(@"
WHERE {0}", WhereClause);

            string sql = query.ToString();

            var cmdText = new SqlCommand(sql, cn);
            var da = new SqlDataAdapter(cmdText);

            var itemTable = new DataTable();
            da.Fill(itemTable);

            ItemCount = GetUpcCount(itemTable);

            var results = new DataTable();
            results.Columns.Add("Upc", typeof(String));
	        results.Columns.Add("BrandName", typeof (String));
	        results.Columns.Add("BrandItemDescription", typeof (String));
	        results.Columns.Add("ProductSize", typeof (decimal));
	        results.Columns.Add("ProductUOM", typeof (String));
	        results.Columns.Add("DepartmentName", typeof (String));
	        results.Columns.Add("ProductTypeDescription", typeof (String));
	        results.Columns.Add("ProductStatusDescription", typeof (String));
			results.Columns.Add("IsOddNumberedItem", typeof(Boolean));
	        results.Columns.Add("FieldSort", typeof (int));
	        results.Columns.Add("FieldName", typeof (String));

            foreach (short storeId in StoreIds)
            {
                // {0:g0} on a short prints plain digits, so store 12 yields FieldValue12. The loop
                // below builds the same name from each row's StoreId.
                string colName = String.Format("FieldValue{0:g0}", storeId);
                results.Columns.Add(colName, typeof(object));
            }
            

            // Maps "UPC.ColumnName" to a result row index, so that source rows from several stores
            // for the same UPC and field merge into one result row.
            var itemRowIndx = new Dictionary<string, int>();
            DataRow resultRow = null;
            bool needsNewRow = false;

            results.BeginLoadData();
            // Worked example: take StoreIds {1, 2}, StoreFields {PosValid, TaxA} and UPC 123
            // returned once for each store. The first source row creates rows 123.PosValid and
            // 123.TaxA with FieldValue1 filled. The second reuses both rows and fills FieldValue2,
            // giving two result rows and ItemCount 1.
            foreach (DataRow row in itemTable.Rows)
            {
                var rowUpc = (String)row["UPC"];

                // FieldSort restarts at 1 for every source row, so it follows the order of
                // StoreFields.
                int fieldSort = 0;
                foreach (DataDictionaryField field in StoreFields)
                {
                    var indxKey = String.Format("{0}.{1}", rowUpc, field.ColumnName);
                    if (itemRowIndx.ContainsKey(indxKey))
                        resultRow = results.Rows[itemRowIndx[indxKey]];
                    else
                    {
                        resultRow = results.NewRow();
                        needsNewRow = true;
                    }

                    resultRow["Upc"] = row["Upc"];
                    resultRow["BrandName"] = row["BrandName"];
                    resultRow["BrandItemDescription"] = row["BrandItemDescription"];
                    resultRow["ProductSize"] = row["ProductSize"];
                    resultRow["ProductUOM"] = row["ProductUOM"];
                    resultRow["DepartmentName"] = row["DepartmentName"];
                    resultRow["ProductTypeDescription"] = row["ProductTypeDescription"];
                    resultRow["ProductStatusDescription"] = row["ProductStatusDescription"];
                    

                    fieldSort++;
                    resultRow["FieldSort"] = fieldSort;
                    resultRow["FieldName"] = field.Caption;

                    // The cast unboxes StoreId and needs the column to come back as a smallint.
                    // Rows from stores not in StoreIds still create result rows but leave every
                    // FieldValue column unset. row["storeId"] finds StoreId because DataTable
                    // column lookup falls back to a case-insensitive match.
                    if (StoreIds.Contains((short)row["StoreId"]))
                    {
                        var colName = String.Format("FieldValue{0:g0}", row["storeId"]);
                        resultRow[colName] = row[field.DisplayColumnName];
                    }

                    // A new row is added only once, and its index is recorded so that later source
                    // rows with the same key reuse it.
                    if (needsNewRow)
                    {
                        results.Rows.Add(resultRow);
                        var rowIndx = results.Rows.IndexOf(resultRow);
                        itemRowIndx.Add(indxKey, rowIndx);
                        needsNewRow = false;
                    }
                }
            }
            results.EndLoadData();

            return results;
        }

        /// <summary>
        /// Counts distinct UPC text in the fetched rows. String.Format turns DBNull into an empty
        /// string, so rows without a UPC count once, together.
        /// </summary>
        private int GetUpcCount(DataTable table)
        {
            var distinctUpcs = new List<string>();
            foreach (DataRow row in table.Rows)
            {
                var upc = String.Format("{0}", row["upc"]);
                if (!distinctUpcs.Contains(upc))
                    distinctUpcs.Add(upc);
            }
            return distinctUpcs.Count;
        }
    }
}
