/*
 * Cross-reference row that ties a UPC to its size, brand and ordering description, section and
 * status. It also holds one supplier with that supplier's SKU, pack, cost and case details.
 */
using Dapper;
using System;

#nullable disable

namespace CydeRex.Data.AppDb;

public class ProductXref
{
    public string UPC { get; set; }

    public decimal? ProductSize { get; set; }

    public string ProductUOM { get; set; }

    public string BrandName { get; set; }

    public string BrandItemDescription { get; set; }

    public string OrdDescription { get; set; }

    public int? SectionId { get; set; }

    public DateTime? ProductAvailableDate { get; set; }

    public string ProductStatus { get; set; }

    public DateTime? StatusModifiedDate { get; set; }

    /// <summary>
    /// SupplierId is an int here, while Supplier and SupplierProduct hold it as a string.
    /// </summary>
    public int SupplierId { get; set; }

    public string SupplierSKU { get; set; }

    public int? PackageSize { get; set; }

    public decimal? ProductCost { get; set; }

    public decimal? CaseWeight { get; set; }

    public string CaseUPC { get; set; }

    public string SMI { get; set; }

    public string FAC { get; set; }

    public string PRI { get; set; }

    public string ShipType { get; set; }
}
