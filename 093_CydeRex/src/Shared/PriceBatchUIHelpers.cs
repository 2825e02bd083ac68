/*
 * Decides whether a price batch may be sent by asking a service for its send status, then allowing
 * the send, prompting for an override password in a modal dialog, or showing an error. It returns
 * true only when sending should go ahead.
 */
using System.Windows.Forms;
using WELVANIX.UI;
using CydeRex.Shared.Biz;


namespace CydeRex.Shared
{
    public class PriceBatchUIHelpers
    {
        public static bool CheckIfBatchOkToSendAndPromptIfNot(
            int batchId,
            string batchDescription,
            object startDate,
            object endDate,
            Form parentForm)
        {
            var biz = new ProductBatchService();
            var checkResult =
                    biz.CheckPriceBatchSendStatus(batchId,
                                    startDate,
                                    endDate);

            // Any status without a matching case reaches the final return false, so it blocks the
            // send.
            switch (checkResult.Status)
            {
                case PriceBatchSendStatus.NoPriceChanges:
                    {
                        // no price changes, so send batch
                        return
                            true;
                    }

                case PriceBatchSendStatus.PasswordRequired:
                    {
                        // The batch id, a hyphen, the description and the age in whole days: batch
                        // 12, "Spring", 40 days old gives "12-Spring ... is 40 days old."
                        var messageBoxMaster = string.Format(
                                "Price Batch\r\n\r\n{0}-{1}\r\n\r\n is {2} days old.  Override password required to send.",
                                batchId, batchDescription,
                                checkResult.Age.Days);

                        var frm = new PriceBatchOverrideForm(messageBoxMaster);
                        var dr = frm.ShowDialog(parentForm);

                        // Cancelling or closing the dialog blocks the send without a message.
                        if (dr != DialogResult.OK) return false;

                        // Exact, case-sensitive string comparison against the store setting.
                        if (frm.EnteredPassword == Settings.Store.PriceChangeBatchOverridePassword)
                        {
                            // Send it
                            return true;
                        }
                        else
                        {
                            Messenger.Show("Password incorrect.  Batch will not be sent.", parentForm);
                            return false;
                        }
                    }

                case PriceBatchSendStatus.ReturnErrorMessage:
                    {
                        Messenger.Show("Price change batches cannot be sent before the start date.", parentForm);
                        return false;
                    }
            }
            return false;
        }
    }
}
