/*
 * One delivery date for a supplier and store, with a suffix and nullable due, bill, facility and
 * depart dates for that order.
 */
using System;

#nullable disable

namespace CydeRex.Data.AppDb;

public class SupplierSchedule
{
    public string SupplierId { get; set; }

    public short StoreId { get; set; }

    public DateTime DeliveryDate { get; set; }

    public string DeliverySuffix { get; set; }

    public DateTime? OrderDueDate { get; set; }

    public DateTime? OrderBillDate { get; set; }

    public DateTime? OrderFacilityDate { get; set; }

    public DateTime? OrderDepartDate { get; set; }
}
