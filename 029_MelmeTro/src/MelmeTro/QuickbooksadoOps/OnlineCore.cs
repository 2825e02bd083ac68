/*
 * Holds the shared state and helpers that the QuickBooks operations build on. CommonSetup copies
 * the caller's input into a working item and adds connection settings. SetIPPUpdate and
 * GetColumnNames each ask quickbooksadoGetTableColumns for a table's column metadata and read the
 * rows streamed back into the shared results list. SetIPPUpdate turns matching inputs into
 * property#, propertytype# and propertyvalue# entries on _input. GetColumnNames builds a
 * comma-separated column list, swapping each named aggregate for its child table's list columns,
 * and PushIPP later copies the qb: attributes of each result row to the output. Each metadata call
 * clears results first, so the callback passed in must add fired rows to that list, and
 * CommonSetup must run first because the helpers use _ctx.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;

using MelmeTro;
using rsbCommon = MelmeTro.rsbCommon;
using System.IO.IsolatedStorage;

namespace MelmeTro.QuickbooksadoOps {
  /// <summary>
  /// Common functionality shared by the QuickBooks Online operations.
  /// </summary>
  public class OnlineCore {
    /// <summary>
    /// Sets up the inputs and the connection common to the operations.
    /// </summary>
    protected internal void CommonSetup(RSBContext ctx) {
      // The helpers below issue their calls and read some inputs through _ctx, even when another
      // context is passed to them.
      _ctx = ctx;
      _input = ctx.CreateItem();
      // Attributes added later go onto this separate item, which starts out holding the input
      // item's attributes.
      _input.Copy(ctx.GetInputItem());
      
      objectName = ctx.GetInput("entityname");
      // Adds the connection settings and OAuth credentials to _input; this throws when only
      // Desktop-style settings are present.
      OnlineConnection.SetupConnection(ctx, _input);
      RSBItem connectionItem = ctx.GetContext().GetItem("_connection");

      // An empty entity name stops the operation before the object type is read.
      if (String.IsNullOrEmpty(objectName)) {
        throw new RSBException("The EntityName must be specified to perform a delete.");
      }

      objectType = ctx.GetInput("objecttype");
      _lineKey = ctx.GetInput("linekey");
      // The check matches the exact string "LineItem"; other object types, such as IPPLineItem,
      // may leave the line key empty.
      if (String.IsNullOrEmpty(_lineKey) && objectType.Equals("LineItem")) {
        throw new RSBException("LineKey must be specified if the ObjectType is LineItem.");
      }
    }

    /// <summary>
    /// Setups the ipp update.
    /// </summary>
    protected internal void SetIPPUpdate(RSBContext ctx, RSBCallback callback, String tablename) {
      RSBItem connectionItem = ctx.GetContext().GetItem("_connection");
      
      results.Clear();
      RSBItem queryItem = ctx.CreateItem();
      queryItem.SetAttr("query:table", tablename);
      queryItem.SetAttr("sysresults", "TRUE");
      queryItem.SetAttr("connectionobject", OnlineConnection.GetConnectionHashcode(_ctx));
      // Each row fired back through callback is expected to land in results, which the loop below
      // reads.
      _ctx.Call("quickbooksadoGetTableColumns", queryItem, callback);
      
      RSBItem ctxInput = ctx.GetInputItem();
      // With no aggregatecolumns input, this single empty name matches only an empty column name,
      // so no column becomes an aggregate.
      String[] aggregates = { "" };
      if (!String.IsNullOrEmpty(ctx.GetInput("aggregatecolumns"))) {
        // The split keeps empty entries and does not trim, so "Lines, Memo" yields " Memo", which
        // matches no column name.
        aggregates = ctx.GetInput("aggregatecolumns").Split(new String[] { "," }, StringSplitOptions.None);
      }
      
      for (int i = 0; i < results.Count(); i++) {
        RSBItem cols = (RSBItem)results.Next(i);
        String columnName = cols.Next("columnname");
        bool readOnly = Utilities.GetBoolValue(cols.Next("isreadonly"), false);
        String type = cols.Next("other:datasourcedatatype");
        // Removes the # characters from metadata names so they line up with the input attribute
        // names.
        columnName = Utilities.Replace(columnName, "#", "");
        
        // Each value of a writable column that was supplied becomes one property entry; read-only
        // columns are skipped even when supplied.
        if ((ctxInput.GetAttrCount(columnName) != 0) && !readOnly) {
          for (int j = 0; j < ctxInput.GetAttrCount(columnName); j++) {
            String ippColumnName = columnName;
            for (int k = 0; k < aggregates.Length; k++) {
              // Once a column is named in aggregatecolumns, its type stays "aggregate" for all of
              // its values.
              if (aggregates[k].Equals(columnName)) {
                type = "aggregate";
              }
            }

            String val = ctxInput.GetAttr(columnName, j);
            // List columns get a 1-based suffix per value, so the second value of column Lines is
            // sent as property Lines#2.
            if (Utilities.GetBoolValue(cols.Next("islist"), false)) {
              ippColumnName += "#" + (j + 1);
            }
            _input.SetAttr("property#", ippColumnName);
            _input.SetAttr("propertytype#", type);
            // Date and datetime values are reformatted before sending; other types pass through
            // unchanged.
            if (type.Equals("date")) {
              _input.SetAttr("propertyvalue#", NormalizeDate(val));
            }
            else if (type.Equals("datetime")) {
              _input.SetAttr("propertyvalue#", NormalizeDateTime(val));
            }
            else if (type.Equals("aggregate")) {
              // The tag test ignores case. The two arguments are the index just after the opening
              // tag and the index where the closing tag starts: for "<Line>x</Line>" (14
              // characters) these are 6 and 7, leaving "x".
              if (val.ToLower().StartsWith("<" + columnName.ToLower() + ">") && val.ToLower().EndsWith("</" + columnName.ToLower() + ">")) {
                val = Utilities.Substring(val, columnName.Length + 2, (val.Length - columnName.Length - 3));
              }
              _input.SetAttr("propertyvalue#", val);
            }
            else {
              _input.SetAttr("propertyvalue#", val);
            }
          }
        }
        else if (!String.IsNullOrEmpty(_lineKey) && columnName.Equals(_lineKey)) {
          if (!String.IsNullOrEmpty(ctx.GetInput(objectName + "id")) && !String.IsNullOrEmpty(ctx.GetInput("lineid")) && !readOnly) {
            // The parent id is also set directly as id, alongside the two guid-typed entries for
            // Id and the line key.
            _input.SetAttr("id", ctx.GetInput(objectName + "id"));
            _input.SetAttr("property#", "Id");
            _input.SetAttr("propertytype#", "guid");
            _input.SetAttr("propertyvalue#", ctx.GetInput(objectName + "id"));
            _input.SetAttr("property#", _lineKey);
            _input.SetAttr("propertytype#", "guid");
            _input.SetAttr("propertyvalue#", ctx.GetInput("lineid"));
          }
        }
      }
    }

    /// <summary>
    /// Gets the column names.
    /// </summary>
    protected internal String GetColumnNames(RSBContext ctx, RSBCallback callback, String selectCols, String tablename) {
      StringBuilder columnNames = new StringBuilder();
      // The parts are lowercased below, so matching against metadata names ignores case, and "*"
      // selects every column.
      String[] splitCols = selectCols.Split(new String[] { "," }, StringSplitOptions.None);

      RSBItem connectionItem = ctx.GetContext().GetItem("_connection");

      ArrayList mySelectColumns = new ArrayList();
      for (int i = 0; i < splitCols.Length; i++) {
        mySelectColumns.Add(splitCols[i].ToLower());
      }
      
      // Fetching the metadata replaces whatever rows results held before.
      results.Clear();
      RSBItem queryItem = ctx.CreateItem();
      queryItem.SetAttr("query:table", tablename);
      queryItem.SetAttr("sysresults", "TRUE");
      queryItem.SetAttr("connectionobject", OnlineConnection.GetConnectionHashcode(_ctx));
      _ctx.Call("quickbooksadoGetTableColumns", queryItem, callback);
      
      for (int i = 0; i < results.Count(); i++) {
        RSBItem cols = (RSBItem)results.Next(i);
        String column = "";
        if (mySelectColumns.Contains(cols.Next("columnname").ToLower()) || mySelectColumns.Contains("*")) {
          column = cols.Next("columnname");
          String type = cols.Next("other:datasourcedatatype");
          // attr-typed columns are split at their last underscore, so "A_B_C" becomes "A_B.C".
          if (type.Equals("attr")) {
            string sSub1 = Utilities.Substring(column, 0, column.LastIndexOf("_"));
            string sSub2 = Utilities.Substring(column, column.LastIndexOf("_") + 1, column.Length);
            column = sSub1 + "." + sSub2;
          }
          else if (cols.Next("columnname").Equals("LineId") && !mySelectColumns.Contains(_lineKey.ToLower())) {
            mySelectColumns.Add(_lineKey.ToLower());
          }
          else if (cols.Next("columnname").Equals(objectName + "Id") && !mySelectColumns.Contains("id")) {
            column = "Id";
          }
        }
        // Unselected columns leave column empty and are skipped; the first kept column gets no
        // leading comma.
        if (!column.Equals("")) {
          if (columnNames.Length == 0) {
            columnNames.Append(column);
          }
          else {
            columnNames.Append("," + column);
          }
        }
      }

      if (!String.IsNullOrEmpty(_ctx.GetInput("aggregatecolumns"))) {
        String[] aggregates = _ctx.GetInput("aggregatecolumns").Split(new String[] { "," }, StringSplitOptions.None);
        // aggregatecolumns and childtables are paired by position, so childtables needs at least
        // as many names.
        String[] childTablenames = _ctx.GetInput("childtables").Split(new String[] { "," }, StringSplitOptions.None);
        
        for (int i = 0; i < aggregates.Length; i++) {
          // The search looks for a leading comma, so an aggregate in first position is left
          // unchanged. Example: in "Id,Lines,Memo" with children "A,B", ",Lines" is found at 2,
          // "Lines" is removed from index 3, and the result is "Id,A,B,Memo".
          int aggregatesPosition = columnNames.ToString().IndexOf("," + aggregates[i]);
          if (aggregatesPosition > -1) {
            String childColumns = "";
            // This runs after the column loop because GetChildColumnNames clears results.
            childColumns = GetChildColumnNames(ctx, callback, childTablenames[i]);
            columnNames.Remove(aggregatesPosition + 1, aggregates[i].Length);
            columnNames.Insert(aggregatesPosition + 1, childColumns);
          }
        }
      }

      String myColumnNames = columnNames.ToString();
      return myColumnNames;
    }

    /// <summary>
    /// Gets the child column names.
    /// </summary>
    protected internal String GetChildColumnNames(RSBContext ctx, RSBCallback callback, String tablename) {
      // Returns only the columns flagged islist, joined with commas in metadata order; a table
      // with none yields an empty string.
      StringBuilder columnNames = new StringBuilder();

      results.Clear();
      RSBItem queryItem = ctx.CreateItem();
      queryItem.SetAttr("query:table", tablename);
      queryItem.SetAttr("sysresults", "TRUE");
      queryItem.SetAttr("connectionobject", OnlineConnection.GetConnectionHashcode(_ctx));
      _ctx.Call("quickbooksadoGetTableColumns", queryItem, callback);

      for (int i = 0; i < results.Count(); i++) {
        RSBItem cols = (RSBItem)results.Next(i);
        bool islist = Utilities.GetBoolValue(cols.Next("islist"), false);
        String column = "";
        if (islist) {
          column = cols.Next("columnname");

        }

        if (!column.Equals("")) {
          if (columnNames.Length == 0) {
            columnNames.Append(column);
          }
          else {
            columnNames.Append("," + column);
          }
        }
      }
      String myColumnNames = columnNames.ToString();
      return myColumnNames;
    }

    /// <summary>
    /// Push the proper values for IPP calls.
    /// </summary>
    public void PushIPP() {
      // Runs after the main stored procedure has filled results; each result row ends in one
      // PushItem.
      for (int i = 0; i < results.Count(); i++) {
        RSBItem h = (RSBItem)results.Next(i);
        // Only qb: attributes are output, with the three-character prefix removed, so qb:Memo is
        // output as Memo.
        rsbCommon.HashList cols = h.Find("qb:*");
        for (int j = 0; j < cols.Count(); j++) {
          String c = (String)cols.Next(j);
          if (c.EndsWith("Aggregate")) {
            String tmp = "";
            // Aggregate attributes can hold several values, which are concatenated in order from
            // index 1 into a single output.
            for (int k = 1; k <= h.GetAttrCount(c); k++) {
              tmp += h.Next(c, k);
            }
            _ctx.SetOutput(c.Substring(3), tmp);
          }
          else {
            if (c.ToLower().Equals("qb:id")) {
              // The id is also output under <objectName>id, for example Billid for entity Bill.
              _ctx.SetOutput(objectName + "id", h.Next(c, 1));
            }
            _ctx.SetOutput(c.Substring(3), h.Next(c, 1));
          }
        }
        _ctx.PushItem();
      }
    }

    /// <summary>
    /// Normalizes the date.
    /// </summary>
    protected internal String NormalizeDate(String value) {
      String dateformat = "yyyy-MM-dd";
      String datenormalized = Utilities.FormatDate(value, "", dateformat);
      return datenormalized;
    }

    /// <summary>
    /// Normalizes the date time.
    /// </summary>
    protected internal String NormalizeDateTime(String value) {
      // Works like NormalizeDate but also formats the time of day and an offset, with a literal T
      // between date and time.
      String datetimeformat = "yyyy-MM-dd'T'HH:mm:sszzz";
      String datetimenormalized = Utilities.FormatDate(value, "", datetimeformat);
      return datetimenormalized;
    }


    /// <summary>
    /// The buffer that the callbacks fill; each helper clears it before its own call, and it
    /// belongs to each instance.
    /// </summary>
    protected internal rsbCommon.HashList results = new rsbCommon.HashList();
    /// <summary>
    /// Static, so it is shared by every operation instance; the close-connection operation walks
    /// it.
    /// </summary>
    protected internal static rsbCommon.QueryList queries = new rsbCommon.QueryList();
    protected internal static int MAX_RESULTS = 500;
    protected internal RSBContext _ctx = null;
    protected internal RSBItem _input = null;
    protected internal String objectName = "";
    protected internal String objectType = "";
    protected internal String lineId = "";
    /// <summary>
    /// Set from the linekey input by CommonSetup; the add operation later rewrites it into a
    /// lowercased qb: attribute name.
    /// </summary>
    protected internal String _lineKey = "";
  }
}
