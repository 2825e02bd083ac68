/*
 * The base for shop configurations holds the formula unit system and currency, the operations
 * list, the P-factor groups and a master spreadsheet workbook. GetPNumberGroup resolves a P-number
 * or a part to its factor group.
 */
using ValmeDor.Calc.Entities;
using ValmeDor.Calc.Enums;
using ValmeDor.LicenseMonitor;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Excel = DevExpress.Spreadsheet;

namespace ValmeDor.Calc.Fabrication
{
    public abstract class ShopConfigurationBase
    {
        #region Up-to-Date
        public FormulaUnitSystem FormulaUnitSystem { get; set; }
        public string FormulaCurrencyName { get; set; }
        public double FormulaCurrencyConvRateFromUSD { get; set; } = 1;
        #endregion

        public List<Operation> Operations { get; set; }

        public List<PFactorGroup> PFactorGroups { get; set; }
        
        public SpreadsheetCalcWorkbook MasterSpreadsheetWorkbook { get; set; }
        internal PFactorGroup GetPNumberGroup(String pNumber)
        {
            // The first group that lists the P-number wins; otherwise the group that lists
            // DefaultGroupName is returned, or null if there is none. PFactorGroups must be
            // non-null.
            return PFactorGroups.FirstOrDefault(x => x.PNumberList.Contains(pNumber)) ?? PFactorGroups.FirstOrDefault(x => x.PNumberList.Contains(DefaultPFactors.DefaultGroupName));
        }
        internal PFactorGroup GetPNumberGroup(Part part)
        {
            return PFactorGroups.FirstOrDefault(x => x.PNumberList.Contains(part.Material?.Pnumber)) ?? PFactorGroups.FirstOrDefault(x => x.PNumberList.Contains(DefaultPFactors.DefaultGroupName));
        }
        
    }
}
