using DevExpress.XtraTab;

namespace ValmeDor.View
{
    /// <summary>
    /// A node of the exchanger's navigation tree under Code Calculations.
    /// </summary>
    public class CodeCalcNavTreeNode : NavTreeNode
    {
        public CodeCalcNavTreeNode(string text, XtraTabPage page) : base(text, page)
        {
        }
    }
}
