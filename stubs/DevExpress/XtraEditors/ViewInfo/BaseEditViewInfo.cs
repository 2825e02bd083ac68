// Stand-in for DevExpress, which no registry serves: what an editor shows, worked out from its repository item and value.
using System.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseEditViewInfo
    {
        public BaseEditViewInfo(RepositoryItem item)
        {
            Item = item;
        }

        public RepositoryItem Item { get; }

        /// <summary>The appearance the value is drawn with: the item's own.</summary>
        public DevExpress.Utils.AppearanceObject Appearance => Item.Appearance;
        public object EditValue { get; set; }

        /// <summary>The colour of the prompt shown for an empty value.</summary>
        protected virtual Color NullValuePromptForeColor => SystemColors.GrayText;

        protected virtual bool CanUseFocusedAppearance => true;
    }
}
