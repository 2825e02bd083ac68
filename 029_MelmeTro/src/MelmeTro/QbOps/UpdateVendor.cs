/*
 * Updates an existing vendor in Exec. It opens a connection, requires an id input, fills the
 * vendor from the inputs, logs the request, builds the row, applies custom fields and pushes it,
 * closing the connection in a finally block. Info returns the markup that describes the id and
 * name inputs, the inherited vendor and custom-field inputs, and the output fields.
 */
using System;


using MelmeTro;

using rqo40A;



using nsoftware.InQB;

namespace MelmeTro.QbOps
{
    public class UpdateVendor : VendorBase, RSBOperation
    {
        private static string mstrOpID = "updatevendor";

        /// <summary>
        /// Required constructor (can do nothing)
        /// </summary>
        public UpdateVendor()
        {
        }

        /// <summary>
        /// ExecuteOperation - Do the brunt of the work
        /// </summary>
        public void Exec(RSBContext ctx)
        {
            EVendor inqbObj = new EVendor();
            try
            {
                // The connection is opened before the id is checked so that the finally block
                // always closes it.
                OpenQBConnection(ctx, inqbObj);

                if (!EngineHelpers.IsEmpty(ctx.GetInput("id")))
                {
                    inqbObj.setID(ctx.GetInput("id"));
                }
                else
                {
                    throw new EngineException("Please enter the ID of the Vendor you want to update.");
                }

                // The push comes last, after buildRow and the custom fields, so the vendor is
                // complete before it is sent.
                GetData(ctx, inqbObj);

                LogRequest(ctx, inqbObj);

                inqbObj.buildRow();

                UpdateCustomFields(ctx, inqbObj);

                PushVendor(ctx, inqbObj);
            }
            catch (Exception ex)
            {
                // Every failure, including the missing-id throw, leaves as a fresh EngineException
                // wrapping the original.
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

            SBOut.Append("<rsb:info            desc='Updates a Vendor in QuickBooks.'>");
            SBOut.Append(NS);
            SBOut.Append(QBBasic);
            SBOut.Append("<input name=id       desc='The vendor ID. The vendor must exist in QuickBooks Vendor list.' required=true/>");
            SBOut.Append("<input name=name     desc='The name of the vendor.'/>");
            SBOut.Append(InVendorInfo);
            SBOut.Append(InCustomField);
            SBOut.Append(OutVendorInfo);
            SBOut.Append("</rsb:info>");


            return SBOut.GetText();
        }

        /// <summary>
        /// Returns 1, the same job type as the other update operations.
        /// </summary>
        protected internal override int GetJobType()
        {
            return 1;
        }
    }
}
