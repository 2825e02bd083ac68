using CydeRex.Data.AppDb;
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Common;

namespace CydeRex.Store
{
    /// <summary>
    /// Encapsulates logic about if an order is allowed to be sent or not.  Used by all endpoints that can 
    /// send orders.
    /// </summary>
    /// <remarks>
    /// Important to keep in mind that orders can be sent from more than one place.  These "send order" 
    /// functions became a little redundant, usually to account for slightly different usage patterns.  For
    /// 1.5 this remaining redundancy was consolidated to decrease the risk of orders getting sent that should
    /// not be.  
    /// This class was introduced in Feb 2016 to centrailze the code in charged with deciding if an order can
    /// be sent or not. 
    /// One source of double-sends surprised us - ensure that the calling function is calling this function
    /// inside of a database transaction.  Watch out for the case of two order-send endpoints being called
    /// near simulateously.
    /// </remarks>
    public class OrderVerifier
    {
        /// <summary>
        /// Encapsulate a decision about order sending rules.
        /// </summary>
        /// <remarks>
        /// This got introduced in Feb 2016 to centralize code that was repeated in 4 different places to send
        /// and order.
        /// </remarks>
        /// <param name="db"></param>
        public OrderVerifier(AppDb db, SqlTransaction tx) { _db = db; _tx = tx; }

        // At the time that the non-Supervisor, non-edit, "submit order" endpoint was created, order send rules
        // were that an order could not be sent if it was closed with a delivery date in the past.  To get
        // around that, staff would move the delivery date to tomorrow, then submit the order, then move
        // the delivery date back.  That approach proved to be occassionally problematic, so an alternate
        // endpoint was created for pilots to be able to submit the old-style order, which ignored the
        // rule about not being able to send an order that was in the past.
        //
        // This used to be a C# field that had to be set from application code.  It caused something of
        // a behavior recurring new behavior when code got refactored.  Having this as a property allows
        // OrderVerifier to be created and run from a static and still accommodate this requirement.
        public bool AllowRetransmit { get; set; }

        private AppDb _db;
        private SqlTransaction _tx;

        /// <summary>
        /// Encapsulation of verification that order can be sent.  
        /// </summary>
        /// <remarks>
        /// Note: this function must be executed within a database transaction.  The calling code should
        /// start the transaction before calling this function.  
        /// </remarks>
        /// <param name="oh"></param>
        /// <returns></returns>
        public Tuple<bool, string> CanSend(OrdHeader oh)
        {
            // First go at a "send order" function did not include a delivery date check, but when replacing
            // this function, its behavior needed to be preserved for all four non-edit entry points that 
            // submit orders.
            // The date check is used so an order doesn't end up with a "past" delivery date.
            if (oh == null)
                return new Tuple<bool, string>(false, "Order not found.  Maybe it was deleted?");
            // Only the date parts are compared, so an order for later today still passes.
            // AllowRetransmit lets a past date through for resends.
            if (oh.DelivDt.Date < DateTime.Today && !AllowRetransmit)
                return new Tuple<bool, string>(false, "Fix delivery date before sending: can't be in the past");
            // Only Open is turned away here, so any status other than Open or Sent goes on to the
            // line item checks.
            if (oh.OrderStatus == OrderStatus.Open)
                return new Tuple<bool, string>(false, string.Format("Order status is '{0}' but must be 'Closed' to send", oh.OrderStatus));
            // A Sent order with AllowRetransmit set falls through to the line item checks and can
            // be sent again.
            if (oh.OrderStatus == OrderStatus.Sent && !AllowRetransmit)
                return new Tuple<bool, string>(false, "Order already sent - Conf # is " + oh.ConfNmbr + ".");
            else
            {
                // The details are read inside the caller's transaction, so they match the header
                // state that was read through that same transaction.
                var detail = _db.OrdDetail.All(oh.OrdId, _tx);
                // If there's an order in Sent status and no details, that's probably a bug that caused it to
                // get a send status somehow (meaning it's already sent and confirmed, so cool).  If this function
                // is looking at one, also don't send it, but don't let emptyness be the cause because that
                // legit-send-order is out there somewhere.
                if (detail.Count == 0)
                    return new Tuple<bool, string>(false, "Order contains no line items.");
                else foreach (var d in detail)
                    {
                        // Every line must have an order code that parses as a long greater than
                        // zero; an empty, non-numeric or zero code blocks the whole order.
                        if (!IsPositiveNumber(d.OrderCd))
                            return new Tuple<bool, string>(false, "Order contains a zero order code.  It must be removed before sending.");
                    }
            }

            // If order is on the "assume ABS Yes" list, then warn if this might mess it up.
            string warnAbs = null;
            // This only warns. The result is still true, and the message goes back to the caller
            // as the second item.
            if (oh.AbsFlg == "Y")
            {
                // The number of whole days from today to delivery; for example a delivery on the
                // 20th seen on the 10th gives 10, which is under 14 and raises the warning.
                var days = oh.DelivDt.Date.Subtract(DateTime.Today).Days;
                if (days < 14)
                    warnAbs = "JalbeRa may ignore ABS flag because today is within 14 days of delivery date.";
            }

            // On success the second item is null unless the ABS warning was set.
            return new Tuple<bool, string>(true, warnAbs);
        }

        /// <summary>
        /// Look up the order header by id and verify that the order can be sent.
        /// </summary>
        /// <param name="ordId"></param>
        /// <returns></returns>
        public Tuple<bool, string> CanSend(int ordId)
        {
            // A missing order comes back as null, which CanSend(OrdHeader) turns into the "Order
            // not found" result.
            var oh = _db.OrdHeader.Get(ordId, _tx);
            return CanSend(oh);

        }
        /// <summary>
        /// Whitespace, signs or values beyond the range of long make TryParse fail, which counts as
        /// not positive.
        /// </summary>
        private bool IsPositiveNumber(string orderCd)
        {
            long result;
            var isNumber = Int64.TryParse(orderCd, out result);
            if (!isNumber)
                return false;
            if (result <= 0)
                return false;
            return true;
        }

    }
}
