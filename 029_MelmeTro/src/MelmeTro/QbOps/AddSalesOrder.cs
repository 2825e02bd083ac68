/*
 * Adds a sales order in QuickBooks through the nsoftware InQB ESalesOrder component, using inputs
 * read from an RSBContext. Exec opens a connection on the sales order component, runs
 * AddOperation, and closes the connection in a finally block. AddOperation opens a second
 * connection on a customer component and requires a customer name or id. It then fills in
 * addresses, other data and line items, and either sends the order or writes the request to a
 * file. Info returns the markup that describes the operation's inputs and outputs.
 */
using System;
using SBConnect;
namespace MelmeTro.QbOps {
  public class AddSalesOrder : SalesOrderBase, RSBOperation {
    private static String dkb="addsalesorder";
    public void Exec(RSBContext ctx) {
        nsoftware.InQB.ESalesOrder soadd = new nsoftware.InQB.ESalesOrder();
      try{
             OpenQBConnection(ctx, soadd);
             AddOperation(ctx, soadd);
      }catch(Exception x) {
        // Every failure is rewrapped as EngineException, including one AddOperation has already
        // wrapped, so callers see a single exception type.
        throw new rqo40A.EngineException(x);
      } finally {
       // Runs whether the add succeeded or threw.
       CloseQBConnection(ctx, soadd);
      }
   }

    public String Info() {
            rqo40A.TextBuffer sb = new rqo40A.TextBuffer();
            sb.Append("<rsb:info               desc='Adds a Sales Order in QuickBooks. Not supported when using QuickBooks Online Edition.'>");
            sb.Append(NS);
            sb.Append(QBBasic);
            sb.Append(InWriteToFile);
            sb.Append("<input name=customername  desc='Customer name this Sales Order is to be recorded under. Customer must exist in QuickBooks (in Customer list).' />");
            sb.Append("<input name=customerid  desc='Customer id this Sales Order is to be recorded under. Customer must exist in QuickBooks (in Customer list).'/>");
            sb.Append("<input name=referencenumber   desc='Reference number.'/>");
            sb.Append("<input name='outputitem'         desc='The type of item to output. Unless otherwise specified, each output item will be a transaction.' default='transaction' values='transaction,lineitem,linkedtxn'/>");
            // Shared base fragments and this class's own inputs are appended in a fixed order, and
            // that order is the order the description lists them.
            sb.Append(GetInSalesOrderInfo());
            sb.Append(InCustomField);
            sb.Append(OutSalesOrderInfo);
            sb.Append("</rsb:info>");
  
            String strRet = sb.GetText();
            return strRet;
        }

        private void AddOperation(RSBContext ctx, nsoftware.InQB.ESalesOrder soadd) {
            nsoftware.InQB.ECustomer cstmr = new nsoftware.InQB.ECustomer();
            try {
                OpenQBConnection(ctx, cstmr);
                String customer = ctx.GetInput("customername");
                String custid = ctx.GetInput("customerid");
                // Either input is enough, and the add fails only when both are empty.
                if (rqo40A.EngineHelpers.IsEmpty(customer) && rqo40A.EngineHelpers.IsEmpty(custid)) {
                    throw new rqo40A.EngineException("Customer name or id is missing.");
                }
                // When both are given, the name wins and the id is ignored.
                if (rqo40A.EngineHelpers.IsEmpty(customer) == false) {
                    cstmr.NY(customer);
                    soadd.E(customer);
                } else {
                    cstmr.No(custid);
                    soadd.N(custid);
                }

                soadd.x(InputAddress(ctx, "billing", cstmr.E()));
                soadd.UE(InputAddress(ctx, "shipping", cstmr.Nq()));
                
                GetOtherData(ctx, soadd);
                GetItemData(ctx, soadd);
                LogRequest(ctx, soadd);
                
                // An empty writetofile sends the order. Any value instead writes the request text
                // to a file, and nothing is sent.
                if (rqo40A.EngineHelpers.IsEmpty(ctx.GetInput("writetofile"))) {
                    soadd.Nv();
                    // Custom fields are updated only on the send path.
                    UpdateCustomFields(ctx, soadd);
                    PushSalesOrder(ctx, soadd);
                } else {
                    soadd.UB("FullRequest=True");
                    WriteToFile(ctx, soadd.NH());
                }
            } catch (Exception e) { throw new rqo40A.EngineException(e); } finally {
                // Closes only the customer connection; Exec closes the sales order connection.
                CloseQBConnection(ctx, cstmr);
            }
            
        }

    protected internal override int GetJobType() {
      // Always returns 0.
      int result=0;
      return result;
    }

  }
}
