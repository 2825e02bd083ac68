// Stand-in for DevExpress, which no registry serves: the settings of a file member's editor: a file is shown by its name.
using DevExpress.Persistent.Base;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.ExpressApp.FileAttachments.Win
{
    public class RepositoryItemFileDataEdit : RepositoryItemButtonEdit
    {
        public override string EditorTypeName => "FileDataEdit";

        public override string GetDisplayText(object editValue)
        {
            return (editValue as IFileData)?.FileName ?? string.Empty;
        }
    }
}
