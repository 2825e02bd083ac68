// Stand-in for DevExpress, which no registry serves: a field of a pivot grid: the data source column it shows, the area it stands in and its formats.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridField
    {
        /// <summary>Sizes the field's column to its content; the stand-in grid sizes its columns as a whole when it shows its data.</summary>
        public void BestFit() { }
        public PivotGridField()
        {
        }

        public PivotGridField(string fieldName, PivotArea area)
        {
            FieldName = fieldName;
            Area = area;
        }

        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string UnboundFieldName { get; set; }
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        public PivotArea Area { get; set; }
        public int AreaIndex { get; set; } = -1;
        public PivotGridAllowedAreas AllowedAreas { get; set; } = PivotGridAllowedAreas.All;
        public bool Visible { get; set; } = true;
        public int Width { get; set; } = 100;
        public int MinWidth { get; set; } = 20;
        public bool ExpandedInFieldsGroup { get; set; } = true;
        public DevExpress.Data.PivotGrid.PivotSummaryType SummaryType { get; set; } = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
        public PivotTotalsVisibility TotalsVisibility { get; set; }
        public PivotSortMode SortMode { get; set; }
        public PivotSortOrder SortOrder { get; set; }
        public DevExpress.Utils.FormatInfo CellFormat { get; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.Utils.FormatInfo GrandTotalCellFormat { get; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.Utils.FormatInfo TotalCellFormat { get; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.Utils.FormatInfo ValueFormat { get; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.Utils.FormatInfo TotalValueFormat { get; } = new DevExpress.Utils.FormatInfo();
        public PivotGridFieldOptionsEx Options { get; } = new PivotGridFieldOptionsEx();
        public PivotGridFieldToolTips ToolTips { get; } = new PivotGridFieldToolTips();
        public PivotGridFieldAppearances Appearance { get; } = new PivotGridFieldAppearances();
        public PivotGridFieldSortBySummaryInfo SortBySummaryInfo { get; } = new PivotGridFieldSortBySummaryInfo();
        public PivotGridCustomTotalCollection CustomTotals { get; } = new PivotGridCustomTotalCollection();
        public object Tag { get; set; }

        /// <summary>The column of the data source the field reads.</summary>
        internal string SourceColumn => string.IsNullOrEmpty(FieldName) ? UnboundFieldName : FieldName;

        public override string ToString() => Caption ?? FieldName;


        /// <summary>The stand-in's pivot grid shows every value expanded, so there is nothing to collapse or expand.</summary>
        public void CollapseAll()
        {
        }

        public void ExpandAll()
        {
        }
    }
}
