/*
 * Updates an existing vendor credit in Exec. It opens a connection, requires an id input, fills
 * the credit from the inputs, logs the request, builds the row, applies custom fields and pushes
 * it. There is no catch block, so exceptions leave Exec unwrapped, though the finally block still
 * closes the connection. Info returns the markup that describes the inputs and outputs, including
 * expense lines, item lines and linked transactions.
 */
using System.Linq;


using MelmeTro;

using rqo40A;



using nsoftware.InQB;

namespace MelmeTro.QbOps
{
    public class UpdateVendorCredit : VendorCreditBase, RSBOperation
    {

        /// <summary>
        /// Required constructor (can do nothing)
        /// </summary>
        public UpdateVendorCredit()
        {
        }

        /// <summary>
        /// ExecuteOperation - Do the brunt of the work
        /// </summary>
        public void Exec(RSBContext ctx)
        {
            EVendorCredit inqbObj = new EVendorCredit();
            try
            {
                OpenQBConnection(ctx, inqbObj);
                // The id is read once into a local and reused for both the check and setID.
                string id = ctx.GetInput("id");

                // This checks the ID with string.IsNullOrEmpty rather than EngineHelpers.IsEmpty, which the other
                // operations use.
                if(string.IsNullOrEmpty(id))
                {
                    // This EngineException reaches the caller as thrown, because no catch block
                    // wraps it.
                    throw new EngineException("You must specify the id of the VendorCredit to update.");
                }
                else
                {
                    inqbObj.setID(id);
                }
                // Each step needs the one before: the data is read after the id is set, buildRow
                // runs after logging, and custom fields are applied before the push.
                GetData(ctx, inqbObj);
                LogRequest(ctx, inqbObj);
                inqbObj.buildRow();
                UpdateCustomFields(ctx, inqbObj);

                PushVendorCredit(ctx, inqbObj);
            }
            finally
            {
                CloseQBConnection(ctx, inqbObj);
            }
        }



        public string Info()
        {
            TextBuffer SBOut = new TextBuffer();

            SBOut.Append("<rsb:info                   desc='Updates a VendorCredit in QuickBooks.'>");
            SBOut.Append(NS);
            SBOut.Append(QBBasic);
            SBOut.Append("<input name=id              desc='The VendorCredit ID. The VendorCredit must exist in QuickBooks.' required=true/>");
            // outputitem accepts four values here, defaulting to transaction; expenseitem and
            // linkedtxn are not listed for the sales receipt operation.
            SBOut.Append("<input name='outputitem'         desc='The type of item to output. Unless otherwise specified, each output item will be a transaction.' default='transaction' values='transaction,lineitem,expenseitem,linkedtxn'/>");
            SBOut.Append("<input name=deleteabsentlines     desc='A comma separated list of line item or other 1-n collections that individual line items should be deleted from if they are absent in the update. Valid entries include: VendorCreditLineItems, VendorCreditExpenseItems.' />");

            // Inputs are appended before outputs: credit, custom-field, expense-line and item-line
            // inputs, then the credit, expense-line, item-line and linked-transaction outputs.
            SBOut.Append(GetInVendorCreditInfo());
            SBOut.Append(InCustomField);
            SBOut.Append(GetInExpenseLineInfo());
            SBOut.Append(GetInItemLineInfo());

            SBOut.Append(OutVendorCreditInfo);
            SBOut.Append(OutExpenseLineInfo);
            SBOut.Append(OutItemLineInfo);
            SBOut.Append(OutLinkedTxnInfo);
            SBOut.Append("</rsb:info>");

            return SBOut.GetText();
        }

        /// <summary>
        /// Returns 1, matching the other update operations.
        /// </summary>
        protected internal override int GetJobType()
        {
            return 1;
        }
    }
}
