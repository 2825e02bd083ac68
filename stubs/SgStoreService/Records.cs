// Stand-in for the store web service SgStoreService, which these machines lack: the records it keeps that 039's message types do not carry.
using System;
using System.Xml.Serialization;

namespace SgStoreService
{
    /// <summary>A user who may log in on a handheld.</summary>
    public class User
    {
        public string UserId;
        public string Password;
    }

    /// <summary>A store option (store_id, store_type, receiving_tolerance ...).</summary>
    public class SystemOption
    {
        public string Name;
        public string Value;
    }

    /// <summary>A supplier, whether the store receives from it and whether it delivers to the store (DSD).</summary>
    public class Supplier
    {
        public string SupplierId;
        public string SupplierName;
        public bool Receivable;
        public bool Dsd;
        public bool CanAdjustCostDuringReceiving;
    }

    /// <summary>A supplier's terms for an item; the item's primary supplier is the one its record names.</summary>
    public class SupplierItem
    {
        public string Upc;
        public string SupplierId;
        public string SupplierSku;
        public int PackageSize;
        public decimal ProductCost;
        public bool IsAuthorizedForOrdering;
        public bool IsAuthorizedForReceiving;
    }

    /// <summary>An item maintenance profile: the fields a handheld edits.</summary>
    public class Profile
    {
        public int ProfileNumber;
        public string ProfileName;
        [XmlElement("Field")]
        public ProfileField[] Fields;
    }

    /// <summary>A field of a profile: how the handheld shows it, and the item property (ItemProperty) whose value it shows and changes.</summary>
    public class ProfileField
    {
        public string ScreenType;
        public string ScreenName;
        public string ScreenPrompt;
        public string ItemProperty;
        public bool ViewOnly;
        public int StringMaxLength;
        public decimal NumericMinVal;
        public decimal NumericMaxVal;
        public string FieldHelpText;
        public bool CausesPosUpdate;
    }

    /// <summary>An item in a product group (tag).</summary>
    public class TagItem
    {
        public int TagId;
        public string Upc;
    }

    /// <summary>One day's sales of an item.</summary>
    public class Sale
    {
        public string Upc;
        public DateTime Date;
        public decimal Quantity;
        public decimal Amount;
        public decimal Cost;
        public bool Promoted;
    }

    /// <summary>An item of a price batch, and whether it has been sent to the POS.</summary>
    public class BatchItem
    {
        public int BatchId;
        public string Upc;
        public decimal Price;
        public short DealQty;
        public bool Sent;
    }
}
