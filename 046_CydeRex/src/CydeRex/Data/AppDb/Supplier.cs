/*
 * Holds a supplier record with contact details, status flags, receiving and ordering authorization
 * and invoice tolerance. It also builds display strings from the id, the name and the active
 * state. A supplier shows as inactive only when IsActive is false, and null counts as active.
 */
#nullable disable

namespace CydeRex.Data.AppDb;

public class Supplier
{
    public string SupplierId { get; set; }

    public string SupplierName { get; set; }

    public string SupplierAddress1 { get; set; }

    public string SupplierAddress2 { get; set; }

    public string SupplierCity { get; set; }

    public string SupplierState { get; set; }

    public string SupplierZip { get; set; }

    public string SupplierPhone { get; set; }

    public string SupplierFax { get; set; }

    public string SupplierModem { get; set; }

    public string SupplierContact { get; set; }

    public string OrderSendProgram { get; set; }

    public string SupplierPhone2 { get; set; }

    public string SupplierPhone3 { get; set; }

    public bool? IsActive { get; set; }

    public bool? IsHighRisk { get; set; }

    public bool? IsTotalsOnly { get; set; }

    public bool? IsAutoReconcile { get; set; }

    public bool? IsApExport { get; set; }

    public bool? IsDsd { get; set; }

    public string Notes { get; set; }

    public decimal TotalsOnlyMarkupAmount { get; set; }

    public bool IsAuthorizedForReceiving { get; set; }

    public bool IsAuthorizedForOrdering { get; set; }

    public decimal? InvoiceToleranceValue { get; set; }

    public decimal? InvoiceTolerancePercent { get; set; }

    public string InvoiceToleranceType { get; set; }

    public string DunsId { get; set; }

    public string SupplierShortName { get; set; }

    public bool? AllowAdjustCostDuringReceiving { get; set; }

    public bool? AllowAdjustCostDuringReconciliation { get; set; }


    /// <summary>
    /// Backing field for CanOrderFrom. It may stay null.
    /// </summary>
    private string _canOrderFrom;

    public string CanOrderFrom
    {
        get
        {
            // A null, empty or whitespace value falls back to the supplier's own id, so callers
            // always get an id to order from unless SupplierId is itself blank.
            if (string.IsNullOrWhiteSpace(_canOrderFrom))
                return this.SupplierId;
            else
                return _canOrderFrom;
        }

        set
        {
            _canOrderFrom = value;
        }
    }

    /// <summary>
    /// long.Parse needs SupplierId to be numeric text: "00123" gives 123, and text with letters
    /// throws a FormatException.
    /// </summary>
    public long NumericSupplierId => long.Parse(this.SupplierId);

    public string SupplierIdAndName => ToString();

    public string SupplierNameAndId
    {
        get
        {
            // Name "Dairy" with id "45" gives "Dairy (45)", or "Dairy (45, *INACTIVE*)" when
            // IsActive is false.
            var result = this.SupplierName + " (" + this.SupplierId;
            if (this.IsActive.HasValue && !this.IsActive.Value)
                result += ", *INACTIVE*)";
            else
                result += ")";
            return result;
        }
    }

    public string SupplierNameAndInactiveStatus
    {
        get
        {
            var result = this.SupplierName;
            if (this.IsActive.HasValue && !this.IsActive.Value)
                result += " *INACTIVE*";
            return result;
        }
    }

    public override string ToString()
    {
        // Gives "45-Dairy", with " *INACTIVE*" appended when inactive. SupplierIdAndName returns
        // this same text.
        var result = this.SupplierId + "-" + this.SupplierName;
        if (this.IsActive.HasValue && !this.IsActive.Value)
            result += " *INACTIVE*";
        return result;
    }
}
