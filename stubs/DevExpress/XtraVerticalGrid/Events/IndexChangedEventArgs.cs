// Stand-in for DevExpress, which no registry serves: the old and new index of the focused record.
namespace DevExpress.XtraVerticalGrid.Events
{
    public class IndexChangedEventArgs : System.EventArgs
    {
        public IndexChangedEventArgs(int newIndex, int oldIndex) { NewIndex = newIndex; OldIndex = oldIndex; }
        public int NewIndex { get; }
        public int OldIndex { get; }
    }
}
