using System;
using System.Text;

using MelmeTro;
using rsbCommon = MelmeTro.rsbCommon;
using System.IO.IsolatedStorage;

namespace MelmeTro.QuickbooksadoOps {
  /// <summary>
  /// The implementation for closing open connections to QuickBooks.
  /// </summary>
  public class OnlineCloseConnection : OnlineCore, RSBOperation {

    /// <summary>
    /// Executes the operation.
    /// </summary>
    public void Exec(RSBContext ctx) {
      // The context inputs are not copied. Only connection settings and connection GUIDs are sent.
      _input = ctx.CreateItem();
      OnlineConnection.SetupConnection(ctx, _input);

      int i = 0;
      // Every GUID tracked in the shared queries list is passed as an indexed connectionguid
      // value, all in one call.
      QueryMap opMap = OnlineCore.queries.Next();
      while (opMap.HasNext()) {
        String connection = (String)opMap.Next();
        _input.SetAttr("connectionguid", connection, i++);
        // Advances or consumes the tracked entry so the map can move past it.
        OnlineCore.queries.Next(connection);
      }
      ctx.Call("qbCloseConnections", _input);
    }

    /// <summary>
    /// The XML is a set of &lt;rsb:callable&gt; tags.  This tag tells the
    /// API browser each of the methods supported and what data is expected
    /// for each of them.
    /// </summary>
    public String Info() {
      System.Text.StringBuilder xml = new System.Text.StringBuilder();

      xml.Append("<rsb:info "
          + "desc='Close any open connections to QuickBooks as the ADO.NET connection is closed.'>");
      xml.Append("<output name='success'        desc='Whether the test was successful or not.' />");
      xml.Append("</rsb:info>");

      return xml.ToString();
    }
  } // class
}
