/*
 * Holds one price row for a UPC, price type and store, including the deal quantity and deal price.
 */
using Dapper;
using System;

#nullable disable

namespace CydeRex.Data.AppDb;

public class ProductPrice : ICloneable
{
    public string PriceType { get; set; }

    public short StoreId { get; set; }

    public string UPC { get; set; }

    public decimal? Price { get; set; }

    public string PriceMethod { get; set; }

    public string MultiPriceGroup { get; set; }

    public string DealType { get; set; }

    public short? DealQty { get; set; }

    public decimal? DealPrice { get; set; }

    public short? PriceMult { get; set; }

    /// <summary>
    /// MemberwiseClone makes a shallow copy. Every member is a string or a value type, so setting a
    /// property on the copy leaves the original as it was.
    /// </summary>
    public object Clone()
    {
        return MemberwiseClone();
    }

    public override string ToString()
    {
        // UPC "123", type "R", store 4, DealQty 2 and Price 5 give "123.R.4 2/5.00". A null
        // quantity or price prints as empty.
        return string.Format("{0}.{1}.{2} {3}/{4:n2}", UPC, PriceType, StoreId, DealQty, Price);
    }
}
