using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace System.Data.RSSBus.QuickBooks {
    /// <summary>Lets the designer pick a file (company file, cache, log) for a connection property.</summary>
    public class FileSelector : UITypeEditor {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
            using (OpenFileDialog dialog = new OpenFileDialog()) {
                dialog.CheckFileExists = false;
                dialog.FileName = value as string;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : value;
            }
        }
    }

    /// <summary>Lets the designer pick a folder (schema location) for a connection property.</summary>
    public class FolderSelector : UITypeEditor {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog()) {
                dialog.SelectedPath = value as string;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.SelectedPath : value;
            }
        }
    }
}
