/*
 * Deletes a transaction or entity through the qbippDeleteObject stored procedure, rejecting line
 * items and any other object type before the call. CommonSetup prepares _input with the copied
 * inputs and connection settings, which are sent unchanged. The callback gathers any returned rows
 * in results. The single pushed row holds only the id input, not values taken from results.
 */
using System;
using System.Text;

using MelmeTro;
using rsbCommon = MelmeTro.rsbCommon;

namespace MelmeTro.QuickbooksadoOps {
  /// <summary>
  /// The implementation for deleting objects from QuickBooks.
  /// </summary>
  public class OnlineDelete : OnlineCore, RSBOperation, RSBCallback {
    
    /// <summary>
    /// Executes the operation.
    /// </summary>
    public void Exec(RSBContext ctx) {
      // CommonSetup also enforces entityname and the line-key rule before the object type check
      // below.
      CommonSetup(ctx);

      String storedproc = "";
      RSBItem queryItem = ctx.GetContext().GetItem("_query");
      String tablename = queryItem.Next("Table");
      
      if (objectType.Equals("IPPTransaction") || objectType.Equals("IPPEntity")) {
        storedproc = "qbippDeleteObject";
      }
      else if (objectType.Equals("IPPLineItem")) {
        // Line items fail here with their own message instead of the generic one below.
        throw new RSBException("Line items may not be deleted from the line-item table at this time.");
      }
      
      // The procedure is still empty here for any object type other than IPPTransaction or
      // IPPEntity.
      if (String.IsNullOrEmpty(storedproc)) {
        throw new RSBException("The ObjectType must be IPPTransaction, IPPEntity, or IPPLineItem.");
      }

      results.Clear();
      ctx.Call(storedproc, _input, this);
      // The id output echoes the id the caller sent; nothing from the returned rows is pushed.
      _ctx.SetOutput("id", ctx.GetInput("id"));
      _ctx.PushItem();
    }

    /// <summary>
    /// The XML is a set of &lt;rsb:callable&gt; tags.  This tag tells the
    /// API browser each of the methods supported and what data is expected
    /// for each of them.
    /// </summary>
    public String Info() {
      System.Text.StringBuilder xml = new System.Text.StringBuilder();

      xml.Append("<rsb:info "
          + "desc='Deletes a single entity, transaction, or line item from QuickBooks.'>");      

      xml.Append("<input name='entityname'      desc='The name of the entity being searched for.' required='true' />");
      xml.Append("<input name='id'              desc='The Id of the object if performing a delete on a base object.' />");
      xml.Append("<input name='lineid'          desc='The line Id of the object if deleting a line item object.' />");
      xml.Append("<input name='objecttype'      desc='The type of object. For instance, IPPTransaction, IPPEntity.' value='IPPTransaction, IPPEntity, IPPLineItem' required='true' />");
      xml.Append("<input name='conn'            desc='The connection property.' />");
      xml.Append("<input name='*'               desc='Inputs may vary for various operations.' />");
      xml.Append("<output name='id'             desc='Id of the returned entity.' />");
      xml.Append("<output name='*'              desc='Entities may be returned with many values.' />");
      xml.Append("</rsb:info>");

      return xml.ToString();
    }

    /// <summary>
    /// Each row fired by the delete call is stored in results.
    /// </summary>
    public void FireItem(RSBItem item) {
      results.Add(item.GetItemData());
    }
  } // class
}
