using System;
using ValmeDor.Calc.Enums;
using DevExpress.Spreadsheet;

namespace ValmeDor.Calc.Entities
{
  /// <summary>
  /// This class holds one labor total that is read back from a worksheet cell after the spreadsheet
  /// has calculated.
  /// </summary>
  public class SpreadsheetActivity
  {
    /// <summary>
    /// Each instance gets a new GUID as its default Id, so instances start out distinct.
    /// </summary>
    public string Id { get; set; } = Guid.NewGuid().ToString();

    /// <summary>
    /// Gets or sets the reference to the cell where the total labor will be written. 
    /// </summary>
    public string TotalLaborCell { get; set; }

    /// <summary>
    /// Gets the total labor value as a double, based on the cell reference.
    /// </summary>
    public double? TotalLaborValue { get; set; }

    /// <summary>
    /// Gets or sets the type of labor represented by the calc.
    /// </summary>
    public LaborResultType LaborType { get; set; }

    /// <summary>
    /// Gets or sets the category of the calc.
    /// </summary>
    public string Category { get; set; }

    /// <summary>
    /// Gets or sets the description of the calc.
    /// </summary>
    public string Description { get; set; }

    /// <summary>
    /// Gets or sets an internal code based on the calc's function.
    /// </summary>
    public string Code { get; set; }

    /// <summary>
    /// This is a shallow copy, so the clone keeps the same Id. Change Id afterwards if the copy
    /// must be told apart from the original.
    /// </summary>
    public SpreadsheetActivity Clone()
    {
      return (SpreadsheetActivity)this.MemberwiseClone();
    }

    /// <summary>
    /// Call this after the worksheet has been recalculated. It replaces TotalLaborValue with
    /// whatever SpreadsheetHelpers.GetCellValue returns for TotalLaborCell.
    /// </summary>
    public void UpdateValues(Worksheet worksheet)
    {
      this.TotalLaborValue = SpreadsheetHelpers.GetCellValue(worksheet, this.TotalLaborCell);
    }
  }
}
