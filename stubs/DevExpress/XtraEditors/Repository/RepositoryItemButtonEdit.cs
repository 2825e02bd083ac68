// Stand-in for DevExpress, which no registry serves: the settings of an editor with buttons.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public override string EditorTypeName => "ButtonEdit";

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles ButtonsStyle { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;

        public int ActionButtonIndex { get; set; }
    }
}
