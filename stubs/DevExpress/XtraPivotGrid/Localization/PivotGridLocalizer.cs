// Stand-in for DevExpress, which no registry serves: the texts of pivot grids; Active is the localizer every pivot grid asks.
namespace DevExpress.XtraPivotGrid.Localization
{
    public class PivotGridLocalizer
    {
        public static PivotGridLocalizer Active { get; set; } = new PivotGridLocalizer();

        public virtual string GetLocalizedString(PivotGridStringId id)
        {
            switch (id)
            {
                case PivotGridStringId.GrandTotal: return "Grand Total";
                case PivotGridStringId.Total: return "Total";
                case PivotGridStringId.TotalFormat: return "{0} Total";
                case PivotGridStringId.FilterShowAll: return "(Show All)";
                case PivotGridStringId.FilterOk: return "OK";
                case PivotGridStringId.FilterCancel: return "Cancel";
                case PivotGridStringId.DataArea: return "Drop Data Items Here";
                case PivotGridStringId.RowArea: return "Drop Row Fields Here";
                case PivotGridStringId.ColumnArea: return "Drop Column Fields Here";
                default: return "Drop Filter Fields Here";
            }
        }
    }
}
