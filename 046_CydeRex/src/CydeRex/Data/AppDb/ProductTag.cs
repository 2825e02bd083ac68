/*
 * Links a tag id to a UPC.
 */
#nullable disable

namespace CydeRex.Data.AppDb;

public class ProductTag
{
    public int TagId { get; set; }

    public string UPC { get; set; }
}
