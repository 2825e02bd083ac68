using System;
using nsoftware.InQB;
using rqo40A;

namespace MelmeTro.QbOps
{
 public class AddItem : ItemBase, RSBOperation
  {
    #region Public methods

    public void Exec(RSBContext ctx)
    {
      EItem accountobject = new EItem();
      try
      {
        // The connection is opened before the name check, so every early failure still reaches the
        // finally block that closes it.
        OpenQBConnection(ctx, accountobject);

        if(EngineHelpers.IsEmpty(ctx.GetInput("name"))) throw new EngineException("Item name is missing.");
        accountobject.Name = ctx.GetInput("name");

        GetData(ctx, accountobject);
        LogRequest(ctx, accountobject);

        // With no writetofile input the item is added to the company file. Otherwise the request
        // is only written out and nothing is added.
        if (EngineHelpers.IsEmpty(ctx.GetInput("writetofile")))
        {
          accountobject.AddItem();
          // Custom fields are updated only after AddItem succeeds, so they are never set on the
          // file-only path.
          UpdateCustomFields(ctx, accountobject);
          PushItem(ctx, accountobject);
        }
        else
        {
          // FullRequest=True is set only on this path, right before GetResponse, so the request
          // text is what gets written to the file.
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

    public string Info()
    {
      TextBuffer ss = new TextBuffer();

      // Define resource
      ss.gH("<rsb:info" +
                          "                      desc='Adds an Item in QuickBooks.'>");
      ss.gH(QBBase.NS);
      ss.gH(QBBase.QBBasic);
      ss.gH(QBBase.InWriteToFile);
      ss.gH("<input name=name               desc='The name of the item.' required=true/>");
      ss.gH("<input name=account            desc='Account name this item is associated with. " +
                                "This must exist in QuickBooks (in Chart of Accounts).'/>");
      ss.gH("<input name='outputitem'         desc='The type of item to output. Unless otherwise specified, each output item" +
        " will be an entity.' default='entity' values='entity,lineitem,salestaxitem'/>");
      ss.gH(InItemInfo);
      ss.gH("<input name=type               desc='Item type to add.' required='true' />");
      ss.gH(string.Format("<input name=cogsaccount        desc='Cost of Goods Sold account for this item.' />"));
      ss.gH(string.Format("<input name=assetaccount       desc='Inventory asset account for this item (if this is an inventory item).' />"));
      ss.gH(QBBase.InCustomField);
      // Output
      ss.gH(OutItemInfo);
      ss.gH("</rsb:info>");

      return ss.U();
    }

    #endregion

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
