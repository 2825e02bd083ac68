/*
 * Holds one received line item of a receiving document, keyed by ReceiveId and ReceiveItemId for a
 * store. It carries pack, units, cost, weight, deal, allowance and charge amounts, pricing,
 * department and container details.
 */
#nullable disable

namespace CydeRex.Data.AppDb;

public class ReceiveDetail
{
    public int ReceiveId { get; set; }

    public int ReceiveItemId { get; set; }

    public short ReceiveStoreId { get; set; }

    public string UPC { get; set; }

    public short? Pack { get; set; }

    public int? ReceivedUnit { get; set; }

    public decimal? ReceivedCost { get; set; }

    public decimal? ReceivedWeight { get; set; }

    public decimal? ExtendedCost { get; set; }

    public string DealType { get; set; }

    public decimal? AllowanceAmount { get; set; }

    public decimal? DealAmount { get; set; }

    public string ChargeType { get; set; }

    public decimal? ChargeAmount { get; set; }

    public decimal? OriginalCost { get; set; }

    public string DealAllowanceType { get; set; }

    public decimal? LowestPrice { get; set; }

    public decimal? RegularUnitPrice { get; set; }

    public decimal? MarkupCost { get; set; }

    public short? DepartmentId { get; set; }

    public bool IsContainer { get; set; }

    /// <summary>
    /// Free units and free weight are kept apart from ReceivedUnit and ReceivedWeight.
    /// </summary>
    public int? ReceivedFreeUnit { get; set; }

    public decimal? ReceivedFreeWeight { get; set; }

    public string ContainerUPC { get; set; }

    public string NofDescription { get; set; }
}
