/*
 * Updates an existing sales receipt. Exec opens a connection for the receipt object, requires an
 * id input, and hands off to PerformQBOperation. PerformQBOperation opens a second connection for
 * a customer object, fills the receipt from the context inputs and pushes it. The steps inside it
 * run in a fixed order: id and customer, then addresses, other data and line items, then
 * LogRequest, buildRow, custom fields and PushSalesReceipt last. Info returns the markup that
 * describes the accepted inputs and the outputs. Each connection is closed in a finally block, so
 * both are released whether the update succeeds or throws.
 */
using System;
using System.Linq;


using MelmeTro;

using rqo40A;



using nsoftware.InQB;

namespace MelmeTro.QbOps
{
    /// <summary>
    /// Implements RSBOperation through Exec and Info; the input-reading, logging and push helpers
    /// it calls are inherited from SalesReceiptBase.
    /// </summary>
    public class UpdateSalesReceipt : SalesReceiptBase, RSBOperation
    {
        private static string mstrOpID = "updatesalesreceipt";

        /// <summary>
        /// Required constructor (can do nothing)
        /// </summary>
        public UpdateSalesReceipt()
        {
        }

        /// <summary>
        /// ExecuteOperation - Do the brunt of the work
        /// </summary>
        public void Exec(RSBContext ctx)
        {
            ESalesReceipt inqbObj = new ESalesReceipt();
            try
            {
                // The connection is opened before the id is validated, so the finally block below
                // closes it on every path, including the missing-id throw.
                OpenQBConnection(ctx, inqbObj);

                if (!EngineHelpers.IsEmpty(ctx.GetInput("id")))	// all the data is there
                {
                    // The receipt object is passed in already connected; PerformQBOperation sets
                    // its id and fields but does not close it.
                    PerformQBOperation(ctx, inqbObj);
                }
                else
                {
                    throw new EngineException("Please enter the ID of the Sales Receipt you want to retrieve.");
                }
            }
            catch (Exception ex)
            {
                // Every failure, including the missing-ID error just thrown, is wrapped again in
                // EngineException before it leaves this method.
                throw new EngineException(ex);
            }
            finally
            {
                CloseQBConnection(ctx, inqbObj);
            }
        }


        public string Info()
        {
            TextBuffer SBOut = new TextBuffer();

            // The fragments are appended in a fixed order: header, namespace, basic inputs, this
            // operation's own inputs, receipt and custom-field inputs, then output fields, closed
            // by the end tag.
            SBOut.Append("<rsb:info                       desc='Updates a Sales Receipt in QuickBooks.'>");
            SBOut.Append(NS);
            SBOut.Append(QBBasic);
            SBOut.Append("<input name=id              desc='The sales receipt ID. The sales receipt must exist in QuickBooks.' required=true/>");
            SBOut.Append("<input name=customername    desc='New customer name this Sales Receipt is to be recorded under.'/>");
            SBOut.Append("<input name='outputitem'         desc='The type of item to output. Unless otherwise specified, each output item will be a transaction.' default='transaction' values='transaction,lineitem'/>");
            SBOut.Append("<input name=deleteabsentlines     desc='A comma separated list of line item or other 1-n collections that individual line items should be deleted from if they are absent in the update. Valid entries include: SalesReceiptLineItems.' />");
            SBOut.Append(GetInSalesReceiptInfo());
            SBOut.Append(InCustomField);
            SBOut.Append(OutSalesReceiptInfo);
            SBOut.Append("</rsb:info>");

            return SBOut.GetText();
        }


        /// <summary>
        /// Fills the connected receipt from the inputs and pushes it, using a separately connected
        /// customer object to supply default address lines.
        /// </summary>
        private void PerformQBOperation(RSBContext ctx, ESalesReceipt sr)
        {
            ECustomer customer = new ECustomer();

            try
            {
                // The customer object gets its own connection, which this method's finally block
                // closes, apart from the receipt's connection that Exec closes.
                OpenQBConnection(ctx, customer);

                string sBillingAddressLine1, sShippingAddressLine1, sName, sCustomerID;

                if (!EngineHelpers.IsEmpty(ctx.GetInput("id")))
                {
                    sr.setID(ctx.GetInput("id"));
                }
                else
                {
                    throw new EngineException("Please enter the ID of the Sales Receipt you want to update.");
                }

                //Get the Name and the ID 
                sName = ctx.GetInput("customername");
                sCustomerID = ctx.GetInput("customerid");


                // The name takes priority over the ID. For example, with customername "Retail" and
                // customerid "7", only the name is set on the customer and the receipt; the ID
                // branch runs only when the name is empty and the ID is not.
                if (!(EngineHelpers.IsEmpty(sName) && EngineHelpers.IsEmpty(sCustomerID)))	//The Admin has input either the customer name or the customer ID
                {
                    if (!EngineHelpers.IsEmpty(sName)) //Admin has input the name
                    {
                        customer.SetName(sName);
                        sr.setCustomerName(sName);
                    }
                    else
                    {
                        customer.setID(sCustomerID);
                        sr.setCustomerID(sCustomerID);
                    }
                    // The customer object's first address lines become the fallback values passed
                    // to InputAddress below.
                    sBillingAddressLine1 = customer.getBillAddressLine1();
                    sShippingAddressLine1 = customer.getShipAddressLine1();
                }
                else //Admin may have input the info into the Sales Receipt level of the op
                {
                    // When neither a name nor an ID is given, the receipt's own current address
                    // lines serve as the fallbacks.
                    sBillingAddressLine1 = sr.getBillAddressLine1();
                    sShippingAddressLine1 = sr.getShipAddressLine1();
                }

                // InputAddress gets the address kind and the fallback line chosen above, and its
                // result replaces the receipt's first address line.
                sr.setBillAddressLine1(InputAddress(ctx, "billing", sBillingAddressLine1));
                sr.setShipAddressLine1(InputAddress(ctx, "shipping", sShippingAddressLine1));

                GetOtherData(ctx, sr);
                
                GetItemData(ctx, sr);

                // The request is logged before buildRow, custom fields come after it, and the push
                // comes last, so nothing is sent until the receipt is fully populated.
                LogRequest(ctx, sr);

                sr.buildRow();

                UpdateCustomFields(ctx, sr);

                PushSalesReceipt(ctx, sr);
            }
            catch (Exception e)
            {
                // Errors are wrapped here and then wrapped once more by Exec's catch block.
                throw new EngineException(e);
            }
            finally
            {
                CloseQBConnection(ctx, customer);
            }
        }

        /// <summary>
        /// Returns 1, the same job type returned by every update operation in these files.
        /// </summary>
        protected internal override int GetJobType()
        {
            return 1;
        }

    }
}
