// Stand-in for DevExpress, which no registry serves: how a table view prints.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsPrint
    {
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool UsePrintStyles { get; set; } = true;
        public bool PrintHeader { get; set; } = true;
        public bool PrintHorzLines { get; set; } = true;
        public bool PrintVertLines { get; set; } = true;
        public bool AutoWidth { get; set; } = true;
        public bool AllowCancelPrintExport { get; set; }
        public bool AllowMultilineHeaders { get; set; }
        public bool PrintFooter { get; set; }
        public bool ExpandAllGroups { get; set; }

        public bool PrintFilterInfo { get; set; }

        public bool PrintPreview { get; set; }
    }
}
