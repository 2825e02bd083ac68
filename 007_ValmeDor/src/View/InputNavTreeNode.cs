using DevExpress.XtraTab;

namespace ValmeDor.View
{
    /// <summary>
    /// A node of the exchanger's navigation tree under Input; its image shows whether the page's
    /// input is complete.
    /// </summary>
    public class InputNavTreeNode : NavTreeNode
    {
        public InputNavTreeNode(string text, XtraTabPage page) : base(text, page)
        {
            SetInputValid(true);
        }
    }
}
