/*
 * Updates an existing time-tracking entry entirely inside Exec. It opens a connection, requires an
 * id input, fills the object from the inputs, logs the request, builds the row, applies custom
 * fields and pushes the update. The connection is closed in a finally block on every path. Info
 * returns the markup that describes the accepted inputs and the output fields, among them a
 * duration in hours:minutes form and the transaction date.
 */
using System;


using MelmeTro;

using rqo40A;



using nsoftware.InQB;

namespace MelmeTro.QbOps
{
    public class UpdateTimeTracking : TimeTrackingBase, RSBOperation
    {
        private static string mstrOpID = "updatetimetracking";

        /// <summary>
        /// Required constructor (can do nothing)
        /// </summary>
        public UpdateTimeTracking()
        {
        }

        /// <summary>
        /// ExecuteOperation - Do the brunt of the work
        /// </summary>
        public void Exec(RSBContext ctx)
        {
            ETimeTracking inqbObj = new ETimeTracking();
            try
            {
                // The connection is opened before the id check, so the finally block has it to
                // close even when validation throws.
                OpenQBConnection(ctx, inqbObj);	//QB function

                // A missing id throws here; the catch block below wraps that EngineException again
                // before it leaves Exec.
                if (EngineHelpers.IsEmpty(ctx.GetInput("id")))
                {
                    throw new EngineException("Please enter the ID of the TimeTracking you want to update.");
                }
                else
                {
                    inqbObj.setID(ctx.GetInput("id"));
                }

                // GetData runs only after the id is set; then logging, buildRow, custom fields and
                // the push follow in that order, with the push last.
                GetData(ctx, inqbObj);

                LogRequest(ctx, inqbObj);

                inqbObj.buildRow();

                UpdateCustomFields(ctx, inqbObj);

                PushTimeTracking(ctx, inqbObj);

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
            // The inherited time-tracking inputs follow the operation's own id, duration and date
            // inputs, and the output fields come last before the closing tag.
            SBOut.Append("<rsb:info                      desc='Updates a TimeTracking in QuickBooks.'>");
            SBOut.Append(NS);
            SBOut.Append(QBBasic);

            SBOut.Append("<input name=id                 desc='The TimeTracking ID. The TimeTracking must exist in QuickBooks TimeTracking list.' required=true/>");
            SBOut.Append("<input name='duration'         desc='The duration of time being tracked.Time is represented in hours followed by minutes, with the character \":\" (colon) separating them. For instance, two hours and thirty minutes is represented as \"2:30\".' />");
            SBOut.Append("<input name='transactiondate'  desc='The date of the transaction. The standard formatting for dates is YYYY-MM-DD; i.e., September 2, 2002 is formatted as 2002-09-02. When getting the value of a date property, the date will always be in this format.' />");


            SBOut.Append(InTimeInfo);
            SBOut.Append(InCustomField);
            SBOut.Append(OutTimeInfo);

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
