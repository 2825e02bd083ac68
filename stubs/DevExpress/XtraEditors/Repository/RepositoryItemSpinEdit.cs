// Stand-in for DevExpress, which no registry serves: the settings of a numeric editor: its range, kept as set.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public override string EditorTypeName => "SpinEdit";

        public decimal MinValue { get; set; }

        public decimal MaxValue { get; set; }

        public bool IsFloatValue { get; set; } = true;

        public DevExpress.XtraEditors.Controls.SpinStyles SpinStyle { get; set; }
    }
}
