// Stand-in for DevExpress, which no registry serves: the appearances of a tree list's parts, kept as set.
using DevExpress.Utils;

namespace DevExpress.XtraTreeList
{
    public class TreeListAppearanceCollection
    {
        public AppearanceObject Caption { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
    }
}
