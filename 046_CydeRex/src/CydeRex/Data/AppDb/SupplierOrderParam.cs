/*
 * Minimum, maximum and warning order quantities for one supplier.
 */
#nullable disable

namespace CydeRex.Data.AppDb;

public class SupplierOrderParam
{
    public string SupplierId { get; set; }

    public int MinOrdQty { get; set; }

    public int MaxOrdQty { get; set; }

    public int WarnOrdQty { get; set; }
}
