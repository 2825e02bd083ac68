/*
 * Product type code with a description and a flag for whether it is included in sales.
 */
#nullable disable

namespace CydeRex.Data.AppDb;

public class ProdType
{
    public string ProductType { get; set; }

    public string ProductTypeDescription { get; set; }

    public bool IncludeInSales { get; set; }
}
