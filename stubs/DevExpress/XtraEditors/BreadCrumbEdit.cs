// Stand-in for DevExpress, which no registry serves: an editor of a path; its value is Path. A path typed and confirmed with Enter is offered to ValidatePath and
// kept unless the handler cancels it; each new path raises PathChanged.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public class BreadCrumbEdit : PopupBaseEdit
    {
        static BreadCrumbEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("BreadCrumbEdit", typeof(BreadCrumbEdit), typeof(RepositoryItemBreadCrumbEdit), typeof(PopupBaseEditViewInfo), new ButtonEditPainter(), true, null));
        }

        private string path = string.Empty;

        public override string EditorTypeName => "BreadCrumbEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemBreadCrumbEdit Properties => (RepositoryItemBreadCrumbEdit)base.Properties;

        public event BreadCrumbPathChangedEventHandler PathChanged;

        public string Path
        {
            get { return path; }
            set
            {
                if (path == value)
                    return;
                path = value ?? string.Empty;
                EditValue = path;
                PathChanged?.Invoke(this, new BreadCrumbPathChangedEventArgs(path));
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode != Keys.Enter)
                return;
            var args = new BreadCrumbValidatePathEventArgs(Text);
            Properties.RaiseValidatePath(this, args);
            if (args.ValidationResult == BreadCrumbValidatePathResult.Cancel)
                EditValue = path;
            else
                Path = Text;
        }
    }
}
