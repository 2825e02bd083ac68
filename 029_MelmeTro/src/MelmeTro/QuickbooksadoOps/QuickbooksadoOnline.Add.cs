/*
 * Adds a record through qbippAddObject or, for a line item whose parent id is given, through
 * qbippUpdateObject. After CommonSetup, SetIPPUpdate turns the inputs into property entries and
 * GetColumnNames fills includecolumns with every column of the table. The chosen stored procedure
 * is then called with this class collecting its rows into results. When a line key is set, those
 * rows are reduced to one before PushIPP outputs them.
 */
using System;
using System.Text;

using MelmeTro;
using rsbCommon = MelmeTro.rsbCommon;

namespace MelmeTro.QuickbooksadoOps {
  /// <summary>
  /// The implementation for adding new objects to QuickBooks.
  /// </summary>
  public class OnlineAdd : OnlineCore, RSBOperation, RSBCallback {
    
    /// <summary>
    /// Executes the operation.
    /// </summary>
    public void Exec(RSBContext ctx) {
      // Must run first because it sets _ctx, _input, objectName, objectType and _lineKey, which
      // everything below reads.
      CommonSetup(ctx);

      String storedproc = "";
      RSBItem queryItem = ctx.GetContext().GetItem("_query");
      // The target table comes from the _query item's Table value, not from the inputs.
      String tablename = queryItem.Next("Table");
      
      if (objectType.Equals("IPPTransaction") || objectType.Equals("IPPEntity")) {
        storedproc = "qbippAddObject";
        SetIPPUpdate(ctx, this, tablename);
        String IPPColumns = GetColumnNames(ctx, this, "*", tablename);
        _input.SetAttr("includecolumns", IPPColumns);
      }
      else if (objectType.Equals("IPPLineItem")) {
        SetIPPUpdate(ctx, this, tablename);
        String IPPColumns = GetColumnNames(ctx, this, "*", tablename);
        _input.SetAttr("includecolumns", IPPColumns);
        
        // With no parent id a new object is created; otherwise the parent, read from input Billid
        // for entity Bill, is updated.
        if (String.IsNullOrEmpty(ctx.GetInput(objectName + "id"))) {
          storedproc = "qbippAddObject";
        }
        else {
          _input.SetAttr("id", ctx.GetInput(objectName + "id"));
          _input.SetAttr("billid", "");
          storedproc = "qbippUpdateObject";
        }
      }
      
      if (String.IsNullOrEmpty(storedproc)) {
        throw new RSBException("The ObjectType must be IPPTransaction, IPPEntity, or IPPLineItem.");
      }
      
      // results still holds column metadata from GetColumnNames; clearing it leaves only the
      // stored procedure's rows.
      results.Clear();
      ctx.Call(storedproc, _input, this);

      if (!String.IsNullOrEmpty(_lineKey)) {
        // For example, a line key of LineId becomes qb:lineid, and the field keeps this value for
        // the rest of the instance.
        _lineKey = "qb:" + _lineKey.ToLower();
        int oldLines = 0;
        // Only position 0 survives each step, so exactly one row is left: the last row with a
        // line-key value, or the first row if no later row has one. Rows A, B(key), C, D(key), E
        // reduce to D.
        for (int i = 0; i < results.Count(); i++) {
          RSBItem updatedLine = (RSBItem)results.Next(i);
          if (!String.IsNullOrEmpty(updatedLine.Next(_lineKey))) {
            if (i > 0) {
              results.Remove(0);
              i--;
            }
          }
          else {
            if (i > 0) {
              results.Remove(i);
              i--;
            }            
          }
        }
      }
      PushIPP();
    }

    /// <summary>
    /// The XML is a set of &lt;rsb:callable&gt; tags.  This tag tells the
    /// API browser each of the methods supported and what data is expected
    /// for each of them.
    /// </summary>
    public String Info() {
      System.Text.StringBuilder xml = new System.Text.StringBuilder();

      xml.Append("<rsb:info "
          + "desc='Searches for an entity in QuickBooks given an object type and entity name.'>");
      
      xml.Append("<input name='entityname'      desc='The name of the entity being searched for.' required='true' />");
      xml.Append("<input name='objecttype'      desc='The type of object. For instance, IPPTransaction or IPPEntity.' value='IPPTransaction, IPPEntity, IPPLineItem' required='true' />");
      xml.Append("<input name='conn'            desc='The connection property.' />");
      xml.Append("<input name='*'               desc='Inputs may vary for various operations.' />");
      xml.Append("<output name='id'             desc='Id of the returned entity.' />");
      xml.Append("<output name='*'              desc='Entities may be returned with many values.' />");
      xml.Append("</rsb:info>");
      
      return xml.ToString();
    }

    /// <summary>
    /// The callback for every call this class makes; it stores each row in results, which is how
    /// the helpers and the loop above see the returned rows.
    /// </summary>
    public void FireItem(RSBItem item) {
      results.Add(item.GetItemData());
    }
  } // class
}
