/*
 * Holds the sign and shelf-display text for one UPC: the display brand and description, up to
 * three comments, ten item attribute flags, and group fields for printing a combined sign with its
 * own print quantity.
 */
using System;

#nullable disable

namespace CydeRex.Data.AppDb;

public class ProductSign
{
    public string Upc { get; set; }

    public DateTime? ReviewedDate { get; set; }

    public string SoldAs { get; set; }

    public string DisplayBrand { get; set; }

    public string DisplayDescription { get; set; }

    public string DisplayComment1 { get; set; }

    public string DisplayComment2 { get; set; }

    public string DisplayComment3 { get; set; }

    /// <summary>
    /// Each attribute flag is nullable, so null is a third state apart from true and false.
    /// </summary>
    public bool? ItemAttribute1 { get; set; }

    public bool? ItemAttribute2 { get; set; }

    public bool? ItemAttribute3 { get; set; }

    public bool? ItemAttribute4 { get; set; }

    public bool? ItemAttribute5 { get; set; }

    public bool? ItemAttribute6 { get; set; }

    public bool? ItemAttribute7 { get; set; }

    public bool? ItemAttribute8 { get; set; }

    public bool? ItemAttribute9 { get; set; }

    public bool? ItemAttribute10 { get; set; }

    public string GroupSizeRange { get; set; }

    public string GroupBrandName { get; set; }

    public string GroupItemDescription { get; set; }

    public int? GroupPrintQty { get; set; }

    public string GroupComment { get; set; }
}
