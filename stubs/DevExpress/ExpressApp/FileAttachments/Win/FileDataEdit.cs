// Stand-in for DevExpress, which no registry serves: the editor of a file member: it shows the file's name; its button loads a chosen file into the file object
// the editor is given (LoadFromStream).
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.Persistent.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.ExpressApp.FileAttachments.Win
{
    public class FileDataEdit : ButtonEdit
    {
        static FileDataEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("FileDataEdit", typeof(FileDataEdit), typeof(RepositoryItemFileDataEdit), typeof(ButtonEditViewInfo), new ButtonEditPainter(), true, null));
        }

        public FileDataEdit()
        {
            ReadOnly = true;
        }

        public override string EditorTypeName => "FileDataEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemFileDataEdit Properties => (RepositoryItemFileDataEdit)base.Properties;

        /// <summary>Makes the file object to load into when the member holds none.</summary>
        public Func<IFileData> CreateFileData { get; set; }

        protected override void OnClickButton(EditorButtonObjectInfoArgs buttonInfo)
        {
            base.OnClickButton(buttonInfo);
            if (Properties.ReadOnly)
                return;
            using (var dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                IFileData file = EditValue as IFileData ?? CreateFileData?.Invoke();
                if (file == null)
                    return;
                using (Stream stream = File.OpenRead(dialog.FileName))
                    file.LoadFromStream(Path.GetFileName(dialog.FileName), stream);
                EditValue = null;
                EditValue = file;
            }
        }
    }
}
