/*
 * Holds one department's settings: an optional major department, stamp, WIC and six tax flags,
 * ledger and tax ids, a code, optional limit and minimum, and a key UPC. It also formats the id
 * and name as one text.
 */
namespace CydeRex.Data.AppDb
{
    public class Department
    {
        public short DepartmentId { get; set; }
        public string? DepartmentName { get; set; }
        public short? MajorDepartmentId { get; set; }
        public bool FoodStamp { get; set; }
        public bool TradingStamp { get; set; }
        public bool WIC { get; set; }
        public bool TaxA { get; set; }
        public bool TaxB { get; set; }
        public bool TaxC { get; set; }
        public bool TaxD { get; set; }
        public bool TaxE { get; set; }
        public bool TaxF { get; set; }
        public string? GeneralLedgerId { get; set; }
        public string? TaxId { get; set; }
        public string? DeptCode { get; set; }
        public decimal? Limit { get; set; }
        public decimal? Minimum { get; set; }
        public string? DepartmentKeyUpcCode { get; set; }
        /// <summary>
        /// Gives the same text as ToString; for id 12 and name Dairy the result is 12-Dairy, and a
        /// null name leaves 12-.
        /// </summary>
        public string DepartmentIdAndName { get => $"{DepartmentId:g0}-{DepartmentName}"; }

        public override string ToString()
        {
            return $"{DepartmentId:g0}-{DepartmentName}";
        }
    }
}
