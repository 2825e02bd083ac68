// Stand-in for DevExpress, which no registry serves: which critical paths a Gantt chart highlights.
namespace DevExpress.XtraGantt.Options
{
    public enum CriticalPathHighlightMode
    {
        None,
        Single,
        Multiple
    }
}
