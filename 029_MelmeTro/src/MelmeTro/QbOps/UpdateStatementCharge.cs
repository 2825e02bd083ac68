/*
 * Updates an existing statement charge. Exec opens a connection for the charge object and
 * delegates to performQBOperation. That method requires an id input, reads the remaining fields,
 * logs the request, builds the row, applies custom fields and pushes the charge. Info returns the
 * markup that describes the inputs, including the optional editsequence, and the outputs. Exec
 * closes the charge's connection in its finally block, while performQBOperation closes a separate
 * EQBObject in its own.
 */
using System;
using System.Linq;


using MelmeTro;

using rqo40A;



using nsoftware.InQB;

namespace MelmeTro.QbOps
{
    public class UpdateStatementCharge : StatementChargeBase, RSBOperation
    {

        /// <summary>
        /// Required constructor (can do nothing)
        /// </summary>
        public UpdateStatementCharge()
        {
        }

        /// <summary>
        /// ExecuteOperation - Do the brunt of the work
        /// </summary>
        public void Exec(RSBContext ctx)
        {
            EStatementCharge inqbObj = new EStatementCharge();
            try
            {
                // The connection is opened before any validation, so the finally block closes it
                // even when the missing-id check throws.
                OpenQBConnection(ctx, inqbObj);

                performQBOperation(ctx, inqbObj);
            }
            catch (Exception ex)
            {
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

            // The description is built as header, namespace, basic inputs, the charge's own
            // inputs, inherited charge and custom-field inputs, then output fields.
            SBOut.Append("<rsb:info                   desc='Updates a StatementCharge in QuickBooks.'>");
            SBOut.Append(NS);
            SBOut.Append(QBBasic);
            SBOut.Append("<input name=id              desc='The StatementCharge ID. The StatementCharge must exist in QuickBooks StatementCharge list.' required=true/>");
            SBOut.Append("<input name=editsequence    desc='Quickbooks assigned value used for versioning. If set, the request will only be accepted if the editsequence is current, preventing the op from overwriting data entered by another user since the editsequence was last obtained. If not set, changes entered here will overwrite any conflicting data.' required=false/>");
            SBOut.Append("<input name=name            desc='The name of the StatementCharge.' />");

            SBOut.Append(InStatementChargeInfo());
            SBOut.Append(InCustomField);
            SBOut.Append(OutStatementChargeInfo);

            SBOut.Append("</rsb:info>");

            return SBOut.GetText();
        }

        private void performQBOperation(RSBContext ctx, EStatementCharge statementCharge)
        {
            EQBObject o = new EQBObject();

            try
            {
                // An empty id throws before any data is read; that exception is wrapped by this
                // method's catch block and again by Exec's.
                string id = ctx.GetInput("id");

                if (EngineHelpers.IsEmpty(id))
                {
                    throw new EngineException("Please enter the ID of the StatementCharge you want to update.");
                }
                else
                {
                    statementCharge.setID(ctx.GetInput("id"));
                }

                // The id is set before GetData runs, and the fixed sequence after it ends with the
                // push, so the charge is fully built before it is sent.
                GetData(ctx, statementCharge);

                LogRequest(ctx, statementCharge);

				statementCharge.buildRow();


                UpdateCustomFields(ctx, statementCharge);


                PushStatementCharge(ctx, statementCharge);

            }
            catch (Exception e)
            {
                throw new EngineException(e);
            }
            finally
            {
                // The charge object statementCharge is not closed here; Exec closes it in its own finally
                // block.
                CloseQBConnection(ctx, o);
            }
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
