/*
 * A PopupContainerEditViewInfo subclass with no additions, named as the view-info type in the
 * custom checked combo registration.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace ValmeDor.Controls
{
    public class MyCheckedComboBoxEditViewInfo : PopupContainerEditViewInfo
    {
        public MyCheckedComboBoxEditViewInfo(RepositoryItem item) : base(item)
        {
        }
    }
}
