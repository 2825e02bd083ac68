/*
 * Finds the rows deleted from a named QuickBooks table and emits one output row per deleted
 * record. When the connection settings ask for it, it also purges each record from a local cache
 * database and an index. Exec maps the table name to an entity name, a kind and one of two search
 * commands, then runs that command with itself as callback. FireItem gathers each returned item
 * into the inherited results list, and Exec walks that list once the call returns. Exec must set
 * _ctx before the call, because FireItem builds its copies through it.
 */
using System;
using System.Collections.Generic;
using rqo40A;
using System.Security.Cryptography;

namespace MelmeTro.QuickbooksadoOps
{
  public class OnlineGetDeleted : OnlineCore, RSBOperation, RSBCallback
  {
    /// <summary>
    /// Builds the operation's description markup: one required table input, two optional
    /// modified-date bounds and wildcard outputs. Exec never reads the date inputs by name; they
    /// reach the search command only inside the copied input item.
    /// </summary>
    public string Info()
    {
      TextBuffer rsb = new TextBuffer();
      rsb.Append("<rsb:info                            desc='Gets the deleted rows from the specified table in QuickBooks.'>");
      rsb.Append("<input name='table'                  desc='The table to get deleted items from.' required='true' />");
      rsb.Append("<input name='endmodifieddate'        desc='Latest modified date to search for. Limits the search to records modified on or before this date.  When setting the value of a date property, the formats MM-DD-YY, MM-DD-YYYY, MM/DD/YY, and MM/DD/YYYY are also acceptable. Dates in these formats will be automatically parsed and stored in YYYY-MM-DD format.'/>");
      rsb.Append("<input name='startmodifieddate'      desc='Earliest modified date to search for. Limits the search to records modified on or after this date. When setting the value of a date property, the formats MM-DD-YY, MM-DD-YYYY, MM/DD/YY, and MM/DD/YYYY are also acceptable. Dates in these formats will be automatically parsed and stored in YYYY-MM-DD format.'/>");
      rsb.Append("<output name='*'              desc='Entities may be returned with many values.' />");
      rsb.Append("</rsb:info>");
      string info = rsb.GetText();
      return info;
    }


    public void Exec(RSBContext ctx)
    {
      // Saved before ctx.Call below, because FireItem runs during that call and creates its copies
      // through _ctx.
      _ctx = ctx;

      // Works on a separate copy of the caller's input, so the querytype and txntype attributes
      // added later go to the search command and not onto the context's own input item.
      RSBItem inputItem = ctx.CreateItem();
      inputItem.CopyFrom(ctx.GetInputItem());

      OnlineConnection.SetupConnection(ctx, inputItem);
      rM eq = ((EE)ctx).x();
      Eq conn = eq.r("_connection");

      // The cache and index settings are read once, before the loop, and reused for every deleted
      // row.
      string autocache = conn.E("autocache");
      string cachedriver = conn.E("cachedriver");
      string cacheconnection = conn.E("cacheconnection");
      string autoindex = conn.E("autoindex");
      string indexlocation = conn.E("indexlocation");
      string location = conn.E("location");

      string table = ctx.GetInput("table");
      if (EngineHelpers.IsEmpty(table))
      {
        throw new EngineException("The table must be specified to perform the get.");
      }

      // Matching ignores case through ToLower; "Invoices" gives entity Invoice, kind Transaction
      // and qbSearchDeletedTransactions. List tables use qbSearchDeletedEntities. Line-item tables
      // reuse their parent's entity name with kind LineItem, so "invoicelineitems" also searches
      // Invoice. A name not listed leaves command empty.
      string entityName = "";
      string type = "";
      string command = "";
      if (table.ToLower().Equals("accounts"))
      {
        entityName = "Account";
        type = "List";
        command = "qbSearchDeletedEntities";
      }
      else if (table.ToLower().Equals("class"))
      {
        entityName = "Class";
        type = "List";
        command = "qbSearchDeletedEntities";
      }
      else if (table.ToLower().Equals("companyinfo"))
      {
        entityName = "Company";
        type = "List";
        command = "qbSearchDeletedEntities";
      }
      else if (table.ToLower().Equals("customers"))
      {
        entityName = "Customer";
        type = "List";
        command = "qbSearchDeletedEntities";
      }
      else if (table.ToLower().Equals("datedriventerms"))
      {
        entityName = "OtherList";
        type = "List";
        command = "qbSearchDeletedEntities";
      }
      else if (table.ToLower().Equals("employees"))
      {
        entityName = "Employee";
        type = "List";
        command = "qbSearchDeletedEntities";
      }
      else if (table.ToLower().Equals("items"))
      {
        entityName = "Item";
        type = "List";
        command = "qbSearchDeletedEntities";
      }
      else if (table.ToLower().Equals("salesrep"))
      {
        entityName = "SalesRep";
        type = "List";
        command = "qbSearchDeletedEntities";
      }
      else if (table.ToLower().Equals("standardterms"))
      {
        entityName = "StandardTerms";
        type = "List";
        command = "qbSearchDeletedEntities";
      }
      else if (table.ToLower().Equals("vendors"))
      {
        entityName = "Vendor";
        type = "List";
        command = "qbSearchDeletedEntities";
      }
      else if (table.ToLower().Equals("billpayments"))
      {
        entityName = "BillPayment";
        type = "Transaction";
        command = "qbSearchDeletedTransactions";
      }
      else if (table.ToLower().Equals("bills"))
      {
        entityName = "Bill";
        type = "Transaction";
        command = "qbSearchDeletedTransactions";
      }
      else if (table.ToLower().Equals("checks"))
      {
        entityName = "Check";
        type = "Transaction";
        command = "qbSearchDeletedTransactions";
      }
      else if (table.ToLower().Equals("creditmemos"))
      {
        entityName = "CreditMemo";
        type = "Transaction";
        command = "qbSearchDeletedTransactions";
      }
      else if (table.ToLower().Equals("deposits"))
      {
        entityName = "Deposit";
        type = "Transaction";
        command = "qbSearchDeletedTransactions";
      }
      else if (table.ToLower().Equals("estimates"))
      {
        entityName = "Estimate";
        type = "Transaction";
        command = "qbSearchDeletedTransactions";
      }
      else if (table.ToLower().Equals("invoices"))
      {
        entityName = "Invoice";
        type = "Transaction";
        command = "qbSearchDeletedTransactions";
      }
      else if (table.ToLower().Equals("purchaseorders"))
      {
        entityName = "PurchaseOrder";
        type = "Transaction";
        command = "qbSearchDeletedTransactions";
      }
      else if (table.ToLower().Equals("receivepayments"))
      {
        entityName = "ReceivePayment";
        type = "Transaction";
        command = "qbSearchDeletedTransactions";
      }
      else if (table.ToLower().Equals("salesorders"))
      {
        entityName = "SalesOrder";
        type = "Transaction";
        command = "qbSearchDeletedTransactions";
      }
      else if (table.ToLower().Equals("salesreceipts"))
      {
        entityName = "SalesReceipt";
        type = "Transaction";
        command = "qbSearchDeletedTransactions";
      }
      else if (table.ToLower().Equals("timetracking"))
      {
        entityName = "TimeTracking";
        type = "Transaction";
        command = "qbSearchDeletedTransactions";
      }
      else if (table.ToLower().Equals("vehiclemileage"))
      {
        entityName = "VehicleMileage";
        type = "Transaction";
        command = "qbSearchDeletedTransactions";
      }
      else if (table.ToLower().Equals("vendorcredits"))
      {
        entityName = "VendorCredit";
        type = "Transaction";
        command = "qbSearchDeletedTransactions";
      }
      else if (table.ToLower().Equals("billexpenseitems"))
      {
        entityName = "Bill";
        type = "LineItem";
        command = "qbSearchDeletedTransactions";
      }
      else if (table.ToLower().Equals("billlineitems"))
      {
        entityName = "Bill";
        type = "LineItem";
        command = "qbSearchDeletedTransactions";
      }
      else if (table.ToLower().Equals("billpaymentsapplied"))
      {
        entityName = "BillPayment";
        type = "LineItem";
        command = "qbSearchDeletedTransactions";
      }
      else if (table.ToLower().Equals("checkexpenseitems"))
      {
        entityName = "Check";
        type = "LineItem";
        command = "qbSearchDeletedTransactions";
      }
      else if (table.ToLower().Equals("checklineitems"))
      {
        entityName = "Check";
        type = "LineItem";
        command = "qbSearchDeletedTransactions";
      }
      else if (table.ToLower().Equals("creditmemolineitems"))
      {
        entityName = "CreditMemo";
        type = "LineItem";
        command = "qbSearchDeletedTransactions";
      }
      else if (table.ToLower().Equals("depositlineitems"))
      {
        entityName = "Deposit";
        type = "LineItem";
        command = "qbSearchDeletedTransactions";
      }
      else if (table.ToLower().Equals("estimatelineitems"))
      {
        entityName = "Estimate";
        type = "LineItem";
        command = "qbSearchDeletedTransactions";
      }
      else if (table.ToLower().Equals("invoicelineitems"))
      {
        entityName = "Invoice";
        type = "LineItem";
        command = "qbSearchDeletedTransactions";
      }
      else if (table.ToLower().Equals("itemlineitems"))
      {
        entityName = "Item";
        type = "LineItem";
        command = "qbSearchDeletedEntities";
      }
      else if (table.ToLower().Equals("purchaseorderlineitems"))
      {
        entityName = "PurchaseOrder";
        type = "LineItem";
        command = "qbSearchDeletedTransactions";
      }
      else if (table.ToLower().Equals("receivepaymentsapplied"))
      {
        entityName = "ReceivePayment";
        type = "LineItem";
        command = "qbSearchDeletedTransactions";
      }
      else if (table.ToLower().Equals("salesorderlineitems"))
      {
        entityName = "SalesOrder";
        type = "LineItem";
        command = "qbSearchDeletedTransactions";
      }
      else if (table.ToLower().Equals("salesreceiptlineitems"))
      {
        entityName = "SalesReceipt";
        type = "LineItem";
        command = "qbSearchDeletedTransactions";
      }
      else if (table.ToLower().Equals("vendorcreditexpenseitems"))
      {
        entityName = "VendorCredit";
        type = "LineItem";
        command = "qbSearchDeletedTransactions";
      }
      else if (table.ToLower().Equals("vendorcreditlineitems"))
      {
        entityName = "VendorCredit";
        type = "LineItem";
        command = "qbSearchDeletedTransactions";
      }

      // An unrecognized table leaves command empty and stops here, before any call is made.
      if (EngineHelpers.IsEmpty(command))
      {
        throw new EngineException("The table may not get deleted items.");
      }

      // Both attributes carry the same entity name, whichever of the two commands was chosen.
      inputItem.SetAttr("querytype", entityName);
      inputItem.SetAttr("txntype", entityName);

      // Passing this as the callback routes every returned item into FireItem, which fills results
      // before the loop below reads it.
      ctx.Call(command, inputItem, (RSBCallback)this);

      for (int rr = 0; rr < results.x(); rr++)
      {
        RSBItem item = (RSBItem)results.E(rr);

        string id = "";
        // Only attributes prefixed "qb:" are copied out, with the prefix removed. pos is the first
        // colon's index plus one, which is 3, so "qb:listid" is output as "listid".
        string[] attrs = item.ListAttrs();
        for (int aa = 0; aa < attrs.Length; aa++)
        {
          string dname = attrs[aa];
          if (!dname.StartsWith("qb:")) continue;
          int pos = dname.IndexOf(":") + 1;
          ctx.SetOutput(StringPieces.Slice(dname, pos), item.GetAttr(dname, 0), 0);
        } // end for aa

        // The row id comes from qb:listid for list searches and from qb:txnid for transaction
        // searches. When that attribute is empty, id stays "" and no id output is set.
        if (command.Equals("qbSearchDeletedEntities"))
        {
          if (!EngineHelpers.IsEmpty(item.GetAttr("qb:listid")))
          {
            id = item.GetAttr("qb:listid");
            ctx.SetOutput("id", id);
          }
        }
        else if (command.Equals("qbSearchDeletedTransactions"))
        {
          if (!EngineHelpers.IsEmpty(item.GetAttr("qb:txnid")))
          {
            id = item.GetAttr("qb:txnid");
            ctx.SetOutput("id", id);
          }
        }

        // automatically remove from cache if they are in the cache to begin with
        if (autocache != null && autocache.ToLower().Equals("true") && cacheconnection != null && cacheconnection.Length > 0)
        {
          // The purge runs only when autocache is "true" in any letter case and cacheconnection is
          // non-empty. The driver defaults to "sqlite" when cachedriver is null or empty, and a
          // new cache object is made for each row.
          Tx cachedb = new Tx(string.IsNullOrEmpty(cachedriver) ? "sqlite" : cachedriver, cacheconnection);
          try
          {
            cachedb.U();

            List<UC> rc = new List<UC>();

            string sql = "DELETE FROM " + table + " WHERE ";
            string colname = "";
            // Line-item tables hold the parent key in a column named after the entity, so entity
            // Bill gives BillId and the DELETE matches every cached row with that parent id. All
            // other tables key on ID.
            if (type.ToLower().Equals("lineitem"))
            {
              colname = entityName + "Id";
            }
            else
            {
              colname = "ID";
            }

            // These outputs describe the deleted key for the current row and are set only when the
            // cache purge runs.
            ctx.SetOutput("table", table);
            ctx.SetOutput("colname", colname, 0);
            ctx.SetOutput("colvalue", id, 0);
            ctx.SetOutput("coltype", "string", 0);

            // Single quotes in the id are doubled so they stay inside the SQL literal; id A'B
            // gives ID='A''B'.
            sql = sql + colname + "='" + id.Replace("'", "''") + "'";

            int cnt = cachedb.x(sql, rc);
          }
          finally
          {
            // Placed in finally so T() runs even when the delete throws.
            cachedb.T();
          }
        }

        // automatically index the results if autoindex=true and indexlocation is specified
        if (autoindex != null && autoindex.ToLower().Equals("true") && indexlocation != null && indexlocation.Length > 0)
        {
          // Indexing uses the same kind of gate as the cache: autoindex must be "true" and
          // indexlocation non-empty. N() sits in finally so it runs even when the calls in try
          // throw.
          H index = new H(indexlocation, location);
          try
          {
            index.x();
            index.U(table, id);
          }
          finally
          {
            index.N();
          }
        }

        // Emits the outputs set during this iteration as one row, so one row is emitted per item
        // in results.
        ctx.PushItem();

      } // end for rr

    }

    /// <summary>
    /// Each returned item is copied into a new item before it is added to results; Exec reads these
    /// copies after ctx.Call returns.
    /// </summary>
    public void FireItem(RSBItem item)
    {
      RSBItem copy = _ctx.CreateItem();
      copy.CopyFrom(item);
      results.Add(copy);

    }

  }
}
