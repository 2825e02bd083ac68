using System.Collections.Generic;
using Newtonsoft.Json;

namespace CydeRex.Shared.FileImportUtility
{
    /// <summary>
    /// An item import format's settings, kept as JSON in ImportFormat.SettingsJson and edited in the
    /// module's property grid: the sheet rows to read, the column letter mapped to each field, and the
    /// options for new and existing items. StartRow and EndRow are one-based; an EndRow of zero or
    /// int.MaxValue means none.
    /// </summary>
    internal class ItemImportSettings
    {
        public int FormatId { get; set; }
        public string FormatName { get; set; }
        public int StartRow { get; set; } = 1;
        public int EndRow { get; set; } = int.MaxValue;

        public string TemplateUpc { get; set; }
        public short? DepartmentId { get; set; }
        public string SupplierId { get; set; }
        public string TextCasing { get; set; } = "As Is";
        public bool AddItems { get; set; }
        public bool UpdateItems { get; set; }
        public bool LinkSecondarySupplier { get; set; }
        public int? PriceBatchTypeForNewItems { get; set; }
        public bool UpdateLabelBrand { get; set; }
        public bool UpdateLabelDescription { get; set; }
        public bool StripCheckDigit { get; set; }
        public List<short> PosValidStores { get; set; } = new List<short>();

        public string UpcCol { get; set; }
        public string SplitUpc1Col { get; set; }
        public string SplitUpc2Col { get; set; }
        public string BrandCol { get; set; }
        public string DescriptionCol { get; set; }
        public string SizeCol { get; set; }
        public string UomCol { get; set; }
        public string SizeUomCol { get; set; }
        public string ProductGroupCol { get; set; }
        public string DepartmentCol { get; set; }
        public string PosDescriptionCol { get; set; }
        public string PriceAmtCol { get; set; }
        public string PriceMultCol { get; set; }
        public string MultPriceCol { get; set; }
        public string DepositCodeCol { get; set; }
        public string ScaleFlagCol { get; set; }
        public string CaseCostCol { get; set; }
        public string CasePackCol { get; set; }
        public string OrderCdCol { get; set; }
        public string UnitCostCol { get; set; }

        /// <summary>The column letters mapped to any field, which the sheet tints.</summary>
        [JsonIgnore]
        public List<string> MappedColumns
        {
            get
            {
                var cols = new List<string>();
                foreach (string col in new[] { UpcCol, SplitUpc1Col, SplitUpc2Col, BrandCol, DescriptionCol, SizeCol, UomCol, SizeUomCol,
                    ProductGroupCol, DepartmentCol, PosDescriptionCol, PriceAmtCol, PriceMultCol, MultPriceCol, DepositCodeCol, ScaleFlagCol,
                    CaseCostCol, CasePackCol, OrderCdCol, UnitCostCol })
                    if (!string.IsNullOrWhiteSpace(col) && !cols.Contains(col)) cols.Add(col);
                return cols;
            }
        }
    }
}
