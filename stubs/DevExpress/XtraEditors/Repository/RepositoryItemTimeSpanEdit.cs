// Stand-in for DevExpress, which no registry serves: the settings of a time span editor (a text editor with a duration mask; XAF's TimeSpan member editor uses it too); they keep what is set.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTimeSpanEdit : RepositoryItemTextEdit
    {
        public override string EditorTypeName => "TimeSpanEdit";

        public bool UseMaskAsDisplayFormat { get; set; }
    }
}
