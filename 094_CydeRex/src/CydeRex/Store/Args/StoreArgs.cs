/*
 * Declares the StartArgs subclasses of the store args namespace; most are empty and add no
 * members. The ones that carry data hold ids, a Upc, a Upc list or a parent form object. Several
 * override Equals so that instances with the same key fields compare equal. Where GetHashCode is
 * overridden in this file it only returns the base hash, and OrderPageStartArgs has an Equals
 * override without a GetHashCode override.
 */
using System.Collections.Generic;
using WELVANIX.Framework;


namespace CydeRex.Store.Args
{
    public class BackroomInquiryStartArgs : StartArgs
    {
    }

    /// <summary>
    /// Carries an optional Upc; the parameterless constructor leaves it null.
    /// </summary>
    public class CouponMaintStartArgs : StartArgs
    {
        public CouponMaintStartArgs()
        {
        }

        public CouponMaintStartArgs(string upc)
        {
            _upc = upc;
        }

        /// <summary>
        /// Defers to the base hash, while Equals below compares only Upc.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj == null) { return false; }

            if (this.GetType() != obj.GetType()) { return false; }

            CouponMaintStartArgs ProfileArgs = (CouponMaintStartArgs)obj;

            // object.Equals treats two null Upc values as equal, so two instances built without a
            // Upc compare equal, while a null and a non-null Upc do not.
            if (!object.Equals(Upc, ProfileArgs.Upc)) { return false; }

            return true;
        }

        public string Upc
        {
            get { return _upc; }
            set { _upc = value; }
        }
        private string _upc;
    }

    public class HqMaintenanceProfileListStartArgs : StartArgs
    {
    }

    /// <summary>
    /// Holds a single batch id, with no store or status, unlike the args type of the same name in
    /// the shared namespace.
    /// </summary>
    public class InventoryBatchStartArgs : StartArgs
    {
        public int BatchId
        {
            get { return _BatchId; }
            set { _BatchId = value; }
        }
        /// <summary>
        /// The field starts at -1, but the only constructor always overwrites it.
        /// </summary>
        private int _BatchId = -1;

        public InventoryBatchStartArgs(int batchId)
        {
            _BatchId = batchId;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Equal when runtime types match and the batch ids are the same.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) { return false; }
            if (this.GetType() != obj.GetType()) { return false; }
            InventoryBatchStartArgs args = (InventoryBatchStartArgs)obj;
            if (!_BatchId.Equals(args.BatchId)) { return false; }
            return true;
        }
    }

    public class InventoryBatchListStartArgs : StartArgs
    {
    }

    public class ItemListsStartArgs : StartArgs
    {
    }

    public class ItemLocationsStartArgs : StartArgs
    {
    }

    public class ItemMaintProfileListStartArgs : StartArgs
    {
    }

    /// <summary>
    /// Keyed by a profile number that stays settable after construction.
    /// </summary>
    public class ItemMaintProfileStartArgs : StartArgs
    {
        public ItemMaintProfileStartArgs(int profileNumber)
        {
            _profileNumber = profileNumber;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Compares only ProfileNumber, while the hash above comes from the base.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) { return false; }

            if (this.GetType() != obj.GetType()) { return false; }

            ItemMaintProfileStartArgs profileArgs = (ItemMaintProfileStartArgs)obj;

            if (!ProfileNumber.Equals(profileArgs.ProfileNumber)) { return false; }

            return true;
        }

        public int ProfileNumber
        {
            get { return _profileNumber; }
            set { _profileNumber = value; }
        }
        private int _profileNumber;
    }

    public class ItemsByProductAttributeReportStartArgs : StartArgs
    {
    }

    /// <summary>
    /// Carries a list of Upc strings and a title for that list.
    /// </summary>
    public class ItemSetRecapReportStartArgs : StartArgs
    {
        public List<string> Upcs { get; set; }
        public string UpcListTitle { get; set; }

        /// <summary>
        /// Starts with an empty Upcs list and a null title.
        /// </summary>
        public ItemSetRecapReportStartArgs()
        {
            Upcs = new List<string>();
        }

        /// <summary>
        /// Stores the caller's list reference as given, so it may be null or shared with the
        /// caller.
        /// </summary>
        public ItemSetRecapReportStartArgs(List<string> upcs, string upcListName)
        {
            Upcs = upcs;
            UpcListTitle = upcListName;
        }
    }

    public class LabelRequestsStartArgs : StartArgs
    {
    }

    /// <summary>
    /// OrdId can only be set through the constructor because its setter is private.
    /// </summary>
    public class OrderPageStartArgs : StartArgs
    {
        public int OrdId { get; private set; }

        public OrderPageStartArgs(int ordId)
        {
            OrdId = ordId;
        }

        /// <summary>
        /// Equality is by runtime type and OrdId alone.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) { return false; }

            if (this.GetType() != obj.GetType()) { return false; }

            OrderPageStartArgs args = (OrderPageStartArgs)obj;

            return (OrdId == args.OrdId);
        }
    }

    public class OrdersPageStartArgs : StartArgs
    {
    }

    public class PosLogHistoryStartArgs : StartArgs
    {
    }

    public class PosMonitorStartArgs : StartArgs
    {
    }

    public class PosRefreshStartArgs : StartArgs
    {
    }

    public class TodaysSalesStartArgs : StartArgs
    {
    }

    public class RealtimeSalesStartArgs : StartArgs
    {
    }

    /// <summary>
    /// Identifies a receiving document by id, store id and doc type. The two-argument constructor
    /// leaves DocType at its default value.
    /// </summary>
    public class ReceivingDocumentArgs : StartArgs
    {
        public int ReceiveId { get; set; }
        public short ReceiveStoreId { get; set; }
        public ReceivingDocType DocType { get; set; }

        public ReceivingDocumentArgs() { }

        public ReceivingDocumentArgs(int receiveId, short receiveStoreId)
        {
            ReceiveId = receiveId;
            ReceiveStoreId = receiveStoreId;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// All three fields must match, so id 12 at store 3 compares unequal when DocType differs.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) { return false; }
            if (this.GetType() != obj.GetType()) { return false; }

            ReceivingDocumentArgs args = (ReceivingDocumentArgs)obj;

            if (!ReceiveId.Equals(args.ReceiveId)) { return false; }
            if (!ReceiveStoreId.Equals(args.ReceiveStoreId)) { return false; }
            if (!DocType.Equals(args.DocType)) { return false; }
            return true;
        }
    }

    public class InvoiceListArgs : StartArgs
    {
    }

    public class ScanSheetsStartArgs : StartArgs
    {
    }

    public class ScriptCountsStartArgs : StartArgs
    {
    }

    /// <summary>
    /// Carries an order id and an untyped parent form reference. The parameterless constructor
    /// leaves OrderId at 0 and ParentForm null.
    /// </summary>
    public class SendOrderStartArgs : StartArgs
    {
        public SendOrderStartArgs() { }
        public SendOrderStartArgs(int orderId, object parentForm)
        {
            _orderId = orderId;
            _parentForm = parentForm;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Only OrderId is compared, so ParentForm never affects equality.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) { return false; }

            if (this.GetType() != obj.GetType()) { return false; }

            SendOrderStartArgs argsObj = (SendOrderStartArgs)obj;

            if (!OrderId.Equals(argsObj.OrderId)) { return false; }

            return true;
        }

        public int OrderId
        {
            get { return _orderId; }
            set { _orderId = value; }
        }
        private int _orderId;

        public object ParentForm
        {
            get { return _parentForm; }
            set { _parentForm = value; }
        }
        private object _parentForm;
    }

    public class ShelfAuditSummaryStartArgs : StartArgs
    {
    }

    /// <summary>
    /// Holds either a single Upc or a list of Upc strings, plus an optional parent form and
    /// supplier id.
    /// </summary>
    public class StoreItemMaintStartArgs : StartArgs
    {
        public StoreItemMaintStartArgs() { }

        public StoreItemMaintStartArgs(string upc)
        {
            _upc = upc;
        }

        /// <summary>
        /// Sets only the list, so Upc stays null, as it would after the UpcList setter.
        /// </summary>
        public StoreItemMaintStartArgs(List<string> upcList)
        {
            _upcList = upcList;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Compares only Upc through object.Equals. UpcList, ParentForm and SupplierId are ignored,
        /// so two list-based instances with null Upc compare equal whatever their lists hold.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) { return false; }

            if (this.GetType() != obj.GetType()) { return false; }

            StoreItemMaintStartArgs ProfileArgs = (StoreItemMaintStartArgs)obj;

            if (!object.Equals(Upc, ProfileArgs.Upc)) { return false; }

            return true;
        }

        public string Upc
        {
            get { return _upc; }
            set { _upc = value; }
        }
        private string _upc;

        public List<string> UpcList
        {
            get { return _upcList; }
            // Assigning a list clears Upc, so the setter leaves only the list mode in place.
            // Setting Upc afterwards does not clear the list, though.
            set
            {
                _upcList = value;
                _upc = null;
            }
        }
        private List<string> _upcList;

        public object ParentForm
        {
            get { return _parentForm; }
            set { _parentForm = value; }
        }
        private object _parentForm;

        public string SupplierId
        {
            get { return _supplierId; }
            set { _supplierId = value; }
        }
        private string _supplierId;
    }

    /// <summary>
    /// An empty StartArgs subclass that declares no members.
    /// </summary>
    public class UnappliedBatches : StartArgs
    {
    }

    public class WicItemListStartArgs : StartArgs
    {
    }
}
