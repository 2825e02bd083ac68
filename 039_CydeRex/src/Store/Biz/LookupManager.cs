/*
 * Builds a small in-memory list of order-status code and name pairs for lookups. The class holds
 * no state, and its one static method fills a typed DataSet.
 */
using System.Data;
using System.Data.SqlClient;
using CydeRex.Data.AppDb;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;
using WELVANIX.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;

using WELVANIX.Framework;
using log4net;

using jalleRix.Store.Biz;

namespace CydeRex.Store.Biz
{
	public class LookupManager
	{
        public static System.Data.DataSet GetOrderStatusCodes(bool includeSent)
        {
            CydeRex.Store.Biz.Schema.OrderStatusDataSet nvpDataSet = new CydeRex.Store.Biz.Schema.OrderStatusDataSet();
            nvpDataSet.Tables[0].Rows.Add(new object[] { "4", "Open" });
            nvpDataSet.Tables[0].Rows.Add(new object[] { "7", "Closed" });
            // Sent (code 14) is added only on request, so with includeSent false the table holds
            // just the Open and Closed rows.
            if (includeSent)
                nvpDataSet.Tables[0].Rows.Add(new object[] { "14", "Sent" });
            return nvpDataSet;
        }
	}
}
