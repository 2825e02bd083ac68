// Stand-in for DevExpress, which no registry serves: the field list window about to show; Cancel keeps it closed.
namespace DevExpress.XtraPivotGrid
{
    public class CustomizationFormShowingEventArgs : System.ComponentModel.CancelEventArgs
    {
        public System.Windows.Forms.Control ParentControl { get; set; }
    }
}
