/*
 * Holds the configuration for one store: its name and its store, billing and shipping addresses,
 * receiving tolerances, auto-accept options, order and file numbering, version, host and endpoint,
 * point-of-sale transfer settings and a connection string.
 */
using System;

#nullable disable

namespace CydeRex.Data.AppDb;

public class StoreConfig
{
    public short StoreId { get; set; }

    public string StoreName { get; set; }

    public string StoreAddress1 { get; set; }

    public string StoreAddress2 { get; set; }

    public string StoreCity { get; set; }

    public string StoreState { get; set; }

    public string StoreZip { get; set; }

    public string BillAddress1 { get; set; }

    public string BillAddress2 { get; set; }

    public string BillCity { get; set; }

    public string BillState { get; set; }

    public string BillZip { get; set; }

    public string ShipAddress1 { get; set; }

    public string ShipAddress2 { get; set; }

    public string ShipCity { get; set; }

    public string ShipState { get; set; }

    public string ShipZip { get; set; }

    public decimal? MaxCashBack { get; set; }

    public string AmtDaysNoMove { get; set; }

    /// <summary>
    /// Tolerance settings come in two type and amount pairs, one for value and one for quantity,
    /// and each amount is nullable.
    /// </summary>
    public string ToleranceType { get; set; }

    public decimal? ToleranceAmount { get; set; }

    public string ToleranceQtyType { get; set; }

    public decimal? ToleranceQtyAmount { get; set; }

    public string ReceiveOption { get; set; }

    public bool CanWriteGeneralLedger { get; set; }

    public int? OrderSequence { get; set; }

    public string HandHeldDisplay { get; set; }

    /// <summary>
    /// This is nullable, so an unset file number reads as null rather than 0.
    /// </summary>
    public int? LastSILFileNumber { get; set; }

    public string DefaultSILId { get; set; }

    public string DefaultSILDest { get; set; }

    /// <summary>
    /// The first four auto-accept options are bools, while AutoAcceptFPrice and AutoAcceptFSPrice
    /// are strings.
    /// </summary>
    public bool AutoAcceptFCost { get; set; }

    public bool AutoAcceptAllow { get; set; }

    public bool AutoAcceptCompet { get; set; }

    public bool AutoAcceptCostBreak { get; set; }

    public string AutoAcceptFPrice { get; set; }

    public string AutoAcceptFSPrice { get; set; }

    public string AllNewItems { get; set; }

    public string ItemStatus { get; set; }

    public string Pack { get; set; }

    public string SupplierSku { get; set; }

    public string AutoLowerUPC { get; set; }

    public string AutoUpperUPC { get; set; }

    public short? VersionID { get; set; }

    public string SoftwareVersion { get; set; }

    public string PhysicalHostName { get; set; }

    public string ServiceEndpoint { get; set; }

    public string IbmPosIpAddr { get; set; }

    public string IbmPosFtpUid { get; set; }

    public string IbmPosFtpPwd { get; set; }

    public string IbmPosFtpTlogPath { get; set; }

    public string IbmPosFtpTlogFilespec { get; set; }

    public string ConnectString { get; set; }

    /// <summary>
    /// StoreId 12 with name "Main" gives "12 Main". A null name leaves a trailing space.
    /// </summary>
    public override string ToString()
    {
        return String.Format("{0:g0} {1}", StoreId, StoreName);
    }
}
