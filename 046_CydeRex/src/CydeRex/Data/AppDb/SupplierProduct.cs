/*
 * Holds one supplier's terms for a UPC: cost, pack size, container and case links, SKU, suggested
 * prices, markup, case weight, and authorization for receiving and ordering.
 */
#nullable disable

namespace CydeRex.Data.AppDb;

public class SupplierProduct
{
    public string SupplierId { get; set; }

    public string Upc { get; set; }

    public decimal ProductCost { get; set; }

    public short PackageSize { get; set; }

    public decimal ContainerCost { get; set; }

    public string ContainerUpc { get; set; }

    public string CaseUpc { get; set; }

    public string SupplierSku { get; set; }

    public decimal? Msrp { get; set; }

    public decimal? PackMsrp { get; set; }

    public short? PackMsrpQty { get; set; }

    public int? MarkupId { get; set; }

    public decimal? CaseWeight { get; set; }

    public string SMI { get; set; }

    public string ShipType { get; set; }
    public bool IsAuthorizedForReceiving { get; set; }

    public bool IsAuthorizedForOrdering { get; set; }
    public override string ToString()
    {
        // Supplier "45", Upc "123" and SKU "9" give "S:45 U:123 OC:9".
        return "S:" + SupplierId + " U:" + Upc + " OC:" + SupplierSku;
    }
}
