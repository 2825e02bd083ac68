// Stand-in for DevExpress, which no registry serves: a node dropped in from another control, before it is added.
namespace DevExpress.XtraTreeList
{
    public class CustomizeNewNodeFromOuterDataEventArgs : System.EventArgs
    {
        public object SourceData { get; set; }
        public System.Collections.Generic.Dictionary<string, object> NewData { get; } = new System.Collections.Generic.Dictionary<string, object>();
        public bool Handled { get; set; }
    }
}
