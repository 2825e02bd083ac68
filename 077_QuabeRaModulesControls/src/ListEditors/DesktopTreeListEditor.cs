/*
 * Tree list editor that, once its controls exist, builds a view-state object for the tree list and
 * sets every tree list appearance to the system font before the base handling runs.
 */
using QuabeRa.ModuleBase.Helper;
using DevExpress.ExpressApp.Model;
using DevExpress.Utils;
using System.Drawing;
using DevExpress.ExpressApp.TreeListEditors.Win;

namespace QuabeRa.Modules.Controls.ListEditors
{
    public class DesktopTreeListEditor : TreeListEditor
    {
        private TreeListViewState treeListState;

        public DesktopTreeListEditor(IModelListView model) : base(model) { }

        protected override void OnControlsCreated()
        {
            // A new state object is made each time the controls are created, bound to the current
            // tree list.
            treeListState = new TreeListViewState(TreeList);
            Font systemFont = SystemHelper.SystemFont;
            foreach (AppearanceObject appearanceObject in TreeList.Appearance)
            {
                appearanceObject.Font = systemFont;
            }
            base.OnControlsCreated();
        }

        protected override void OnDataSourceChanged()
        {
            base.OnDataSourceChanged();
        }
    }
}
