// Stand-in for DevExpress, which no registry serves: a node of a path editor; its path is its value below its parent's path.
namespace DevExpress.XtraEditors
{
    public class BreadCrumbNode
    {
        public BreadCrumbNode()
        {
            ChildNodes = new BreadCrumbNodeCollection(this);
        }

        public BreadCrumbNode(string caption, object value)
            : this(caption, value, false)
        {
        }

        public BreadCrumbNode(string caption, object value, bool populateOnDemand)
            : this()
        {
            Caption = caption;
            Value = value;
            PopulateOnDemand = populateOnDemand;
        }

        public string Caption { get; set; }

        public object Value { get; set; }

        public bool Persistent { get; set; }

        public bool PopulateOnDemand { get; set; }

        public bool ShowCaption { get; set; } = true;

        public BreadCrumbNode ParentNode { get; internal set; }

        public BreadCrumbNodeCollection ChildNodes { get; }

        /// <summary>The node's value, under its parent's path when the parent is not a root.</summary>
        public string Path => ParentNode?.ParentNode == null ? System.Convert.ToString(Value) : System.IO.Path.Combine(ParentNode.Path, System.Convert.ToString(Value));
    }
}
