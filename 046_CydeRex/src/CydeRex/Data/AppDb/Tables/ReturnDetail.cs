/*
 * Holds one returned line item of a receiving document, with units, costs, weight, prices,
 * department, pack and a container flag.
 */
#nullable disable

namespace CydeRex.Data.AppDb.Tables;

public class ReturnDetail
{
    public int ReceiveId { get; set; }

    public int ReturnItemId { get; set; }

    public short ReceiveStoreId { get; set; }

    public string UPC { get; set; }

    public int? ReturnUnit { get; set; }

    public decimal? ReturnCost { get; set; }

    public decimal? ReturnWeight { get; set; }

    public decimal? ExtendedCost { get; set; }

    public decimal? OriginalCost { get; set; }

    public decimal? LowestPrice { get; set; }

    public decimal? RegularUnitPrice { get; set; }

    /// <summary>
    /// DepartmentId is non-nullable here, unlike the nullable DepartmentId on ReceiveDetail.
    /// </summary>
    public short DepartmentId { get; set; }

    public string NofDescription { get; set; }

    public short? Pack { get; set; }

    public bool? IsContainer { get; set; }
}
