using System;
using System.Text;

using MelmeTro;
using rsbCommon = MelmeTro.rsbCommon;

namespace MelmeTro.QuickbooksadoOps {
  /// <summary>
  /// The implementation for executing stored procedures against QuickBooks.
  /// </summary>
  public class OnlineExecuteStoredProcedure : OnlineCore, RSBOperation, RSBCallback {
    
    /// <summary>
    /// Executes the operation.
    /// </summary>
    public void Exec(RSBContext ctx) {
      
      _ctx = ctx;
      _input = ctx.CreateItem();
      _input.Copy(ctx.GetInputItem());
      // There is no EntityName or ObjectType check here. Any operation name the caller supplies is
      // called with the copied inputs plus the connection settings.
      OnlineConnection.SetupConnection(ctx, _input);
      String op = ctx.GetInput("operationname");
      
      results.Clear();
      ctx.Call(op, _input, this);
      PushStoredProc();
    }

    /// <summary>
    /// Each result row is pushed unchanged, keeping its attribute names, without stripping the
    /// "qb:" prefix the way PushIPP does.
    /// </summary>
    public void PushStoredProc() {
      for (int i = 0; i < results.Count(); i++) {
        RSBItem h = (RSBItem)results.Next(i);
        RSBItem mystuff = _ctx.GetOutputItem();
        // The previous row's output item is replaced wholesale, so no attributes carry over
        // between pushed rows.
        mystuff.SetItemData(h.GetItemData());
        _ctx.PushItem();
      }
    }

    /// <summary>
    /// The XML is a set of &lt;rsb:callable&gt; tags.  This tag tells the
    /// API browser each of the methods supported and what data is expected
    /// for each of them.
    /// </summary>
    public String Info() {
      System.Text.StringBuilder xml = new System.Text.StringBuilder();

      xml.Append("<rsb:info "
          + "desc='Executes a stored procedure.'>");

      xml.Append("<input name='operationname'   desc='The name of the operation being executed.' required='true' />");
      xml.Append("<input name='*'               desc='Inputs may vary for various operations.' />");
      xml.Append("<output name='id'             desc='Id of the returned entity.' />");
      xml.Append("<output name='*'              desc='Entities may be returned with many values.' />");
      xml.Append("</rsb:info>");

      return xml.ToString();
    }

    public void FireItem(RSBItem item) {
      results.Add(item.GetItemData());
    }
  } // class
}
