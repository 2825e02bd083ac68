// Stand-in for DevExpress, which no registry serves: display options of a tree list, kept as set.
using DevExpress.Utils;

namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsView
    {
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public bool ShowCaption { get; set; }
        public DefaultBoolean ShowHierarchyIndentationLines { get; set; }
        public bool ShowIndentAsRowStyle { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public DefaultBoolean ShowTreeLines { get; set; } = DefaultBoolean.Default;
        public bool ShowColumns { get; set; } = true;
        public bool ShowRoot { get; set; } = true;

        public bool ShowHorzLines { get; set; } = true;
        public bool ShowFirstLines { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public DefaultNodeCheckBoxStyle CheckBoxStyle { get; set; }
        public LineStyle TreeLineStyle { get; set; }
    }
}
