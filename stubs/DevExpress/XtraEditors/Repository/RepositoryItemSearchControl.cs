// Stand-in for DevExpress, which no registry serves: the settings of a search box; its buttons' clicks are raised here as well as on the box.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemSearchControl : RepositoryItemButtonEdit
    {
        public override string EditorTypeName => "SearchControl";

        public ShowDefaultButtonsMode ShowDefaultButtonsMode { get; set; }

        public event ButtonPressedEventHandler ButtonClick;

        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) => ButtonClick?.Invoke(sender, e);
    }
}
