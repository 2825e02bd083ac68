/*
 * Adds an item through the InQB EItem component. Exec opens a connection, requires a name, fills
 * the item from the inputs and logs the request, then either submits it or writes the request text
 * to a file. Info returns the markup that describes this operation's inputs and outputs.
 */
using System;
using nsoftware.InQB;
using rqo40A;

namespace MelmeTro.QbOps
{
 public class AddItem : ItemBase, RSBOperation
  {
    #region Public methods

    /// <summary>
    /// The connection is opened before any input is read. Any failure is rethrown as an
    /// EngineException, and the finally block closes the connection even when the name check
    /// throws.
    /// </summary>
    public void Exec(RSBContext ctx)
    {
      EItem accountobject = new EItem();
      try
      {
        OpenQBConnection(ctx, accountobject);

        // A missing name throws before GetData reads the other inputs.
        if(EngineHelpers.IsEmpty(ctx.GetInput("name"))) throw new EngineException("Item name is missing.");
        accountobject.Name = ctx.GetInput("name");

        GetData(ctx, accountobject);
        LogRequest(ctx, accountobject);

        // An empty writetofile submits the item. Any non-empty value takes the file branch, which
        // never calls AddItem or UpdateCustomFields.
        if (EngineHelpers.IsEmpty(ctx.GetInput("writetofile")))
        {
          accountobject.AddItem();
          // Custom fields are updated only after AddItem returns, and then PushItem produces the
          // output.
          UpdateCustomFields(ctx, accountobject);
          PushItem(ctx, accountobject);
        }
        else
        {
          // In the file branch, this config is set before GetResponse is read and passed to
          // WriteToFile.
          accountobject.LocalConfig = "FullRequest=True";
          WriteToFile(ctx, accountobject.GetResponse());
        }
      }
      catch (Exception er)
      {
        throw new EngineException(er);
      }
      finally
      {
        CloseQBConnection(ctx, accountobject);
      }
    }

    /// <summary>
    /// Info builds the descriptor by appending fragments in order, including shared ones from
    /// QBBase and the inherited item fragments.
    /// </summary>
    public string Info()
    {
      TextBuffer ss = new TextBuffer();

      // Define resource
      ss.Append("<rsb:info" +
                          "                      desc='Adds an Item in QuickBooks.'>");
      ss.Append(QBBase.NS);
      ss.Append(QBBase.QBBasic);
      ss.Append(QBBase.InWriteToFile);
      ss.Append("<input name=name               desc='The name of the item.' required=true/>");
      ss.Append("<input name=account            desc='Account name this item is associated with. " +
                                "This must exist in QuickBooks (in Chart of Accounts).'/>");
      ss.Append("<input name='outputitem'         desc='The type of item to output. Unless otherwise specified, each output item" +
        " will be an entity.' default='entity' values='entity,lineitem,salestaxitem'/>");
      ss.Append(InItemInfo);
      ss.Append("<input name=type               desc='Item type to add.' required='true' />");
      ss.Append(string.Format("<input name=cogsaccount        desc='Cost of Goods Sold account for this item.' />"));
      ss.Append(string.Format("<input name=assetaccount       desc='Inventory asset account for this item (if this is an inventory item).' />"));
      ss.Append(QBBase.InCustomField);
      // Output
      ss.Append(OutItemInfo);
      ss.Append("</rsb:info>");

      return ss.GetText();
    }

    #endregion

    /// <summary>
    /// This operation reports job type 0.
    /// </summary>
    protected internal override int GetJobType()
    {
      int jt = 0;
      return jt;
    }

    #region Private variables and properties

    private static string operationName = "additem";

    #endregion
 }
}
