/*
 * Updates a QuickBooks Online object of one of the three IPP types through qbippUpdateObject and
 * pushes the returned items. Exec runs CommonSetup, builds the target id, and fills the update
 * values and the full column list on _input. It then clears results and calls with itself as
 * callback, so FireItem collects the returned items. When a line key is set, the results are
 * pruned toward the requested line before PushIPP.
 */
using System;
using rqo40A;
using System.Security.Cryptography;

namespace MelmeTro.QuickbooksadoOps
{
  public class OnlineUpdate : OnlineCore, RSBOperation, RSBCallback
  {

    public void Exec(RSBContext ctx)
    {
      CommonSetup(ctx);

      rM eq = ((EE)ctx).x();
      Eq odata = eq.r("_query");

      string table = odata.E("Table");

      string entityType = "";

      if (objectType.Equals("IPPTransaction") || objectType.Equals("IPPEntity") || objectType.Equals("IPPLineItem"))
      {
        entityType = "qbippUpdateObject";

        string uid = _ctx.GetInput("id");
        // For a line item with both a parent key and a lineid, the id becomes parent and line
        // joined by "|", as in 145|2. Otherwise the plain id input is used.
        if (!EngineHelpers.IsEmpty(_ctx.GetInput("lineid")) && !EngineHelpers.IsEmpty(_ctx.GetInput(objectName + "id")) && objectType.Equals("IPPLineItem"))
        {
          uid = _ctx.GetInput(objectName + "id") + "|" + _ctx.GetInput("lineid");
        }

        _input.SetAttr("id", uid);

        SetIPPUpdate(ctx, this, table);

        string incols = GetColumnNames(ctx, this, "*", odata.E("Table"));
        _input.SetAttr("includecolumns", incols);
      }

      if (EngineHelpers.IsEmpty(entityType))
      {
        throw new EngineException("The object type must be IPPTransaction, IPPEntity, or IPPLineItem.");
      }

      results.Clear();

      ctx.Call(entityType, _input, this);

      if (!EngineHelpers.IsEmpty(_lineKey))
      {
        // The line id is read from LineId, falling back to lineid when that is empty.
        string lineId = ctx.GetInput("LineId");
        if (EngineHelpers.IsEmpty(lineId)) lineId = ctx.GetInput("lineid");
        _lineKey = "qb:" + _lineKey.ToLower();

        // strip out the line item results that aren't the line qb:txnlineid
        for (int rr = 0; rr < results.x(); rr++)
        {
          // Index 0 is removed only in the match case, and each removal decrements rr so the loop
          // looks at the same position again. Tracing [base, L1, L2 matching, L3]: base is kept at
          // rr 0 and L1 is removed. L2 then matches at rr 1, so base at index 0 is removed. L3 is
          // removed last, leaving [L2].
          Eq item = (Eq)results.T(rr);
          if (!EngineHelpers.IsEmpty(item.E(_lineKey)))
          {
            if (item.E(_lineKey).Equals(lineId))
            {
              // found it, remove the first item ahead of it
              if (rr > 0)
              {
                results.i(0);
                rr--;
              }
            }
            else
            {
              // not found, delete the item so we don't accidentally grab it later
              if (rr > 0)
              {
                results.i(rr);
                rr--;
              }

            }
          }
          else
          {
            // remove the base resulst
            if (rr > 0)
            {
              results.i(rr);
              rr--;
            }
          }

        }

      }

      this.PushIPP();
    }

    public string Info()
    {
      TextBuffer rsb = new TextBuffer();
      rsb.Append("<rsb:info                     desc='Searches for an entity in QuickBooks given an object type and entity name.'>");
      rsb.Append("<input name='entityname'      desc='The name of the entity being updated.' />");
      rsb.Append("<input name='id'              desc='The Id of the object if performing an update on a base object.' />");
      rsb.Append("<input name='lineid'          desc='The line Id of a line item object.' />");
      rsb.Append("<input name='objecttype'      desc='The type of object. For instance, IPPTransaction, IPPEntity.' value='IPPTransaction, IPPEntity, IPPLineItem' required='true' />");
      rsb.Append("<input name='linekey'         desc='The line item key if the object type requires it.' />");
      rsb.Append("<input name='conn'            desc='The connection property.' />");
      rsb.Append("<input name='*'               desc='Inputs may vary for various operations.' />");
      rsb.Append("<output name='id'             desc='Id of the returned entity.' />");
      rsb.Append("<output name='*'              desc='Entities may be returned with many values.' />");
      rsb.Append("</rsb:info>");
      string info = rsb.GetText();
      return info;
    }


    /// <summary>
    /// Adds one entry to results for each returned item; results is cleared before the call.
    /// </summary>
    public void FireItem(RSBItem item)
    {
      Eq copy = ((rE)item).x();
      results.Add(copy);
    }


  }
}
