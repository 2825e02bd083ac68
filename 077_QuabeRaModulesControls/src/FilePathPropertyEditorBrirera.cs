/*
 * Provides a file-path editor for string properties. Its control is a button edit with a left
 * glyph button that opens a save-file dialog and puts the chosen name into the text. The text is
 * drawn blue and underlined. Moving the mouse over the text shows a hand cursor, and clicking
 * while that cursor shows opens the file if it exists. Static constructors register the
 * FilePathEdit/RepositoryFilePathEdit pair, which the control's EditorTypeName and typed
 * Properties depend on.
 */
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.ExpressApp.Editors;
using DevExpress.XtraEditors.Repository;
using QuabeRa.ModuleBase.Helper;
using DevExpress.ExpressApp.Model;
using QuabeRa.Modules.Controls.Properties;
using System;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Registrator;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.Utils;
using System.IO;
using DevExpress.ExpressApp.Win.Utils;
using System.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace QuabeRa.Modules.Controls {
    [PropertyEditor(typeof(string), false)]
    public class FileSavePathPropertyEditorBrirera : DXPropertyEditor {
        public FileSavePathPropertyEditorBrirera(Type objectType, IModelMemberViewItem info) : base(objectType, info) {

        }
        protected override object CreateControlCore() {
            return new FileSavePathEdit() { Font = SystemHelper.SystemFont };
        }
        /// <summary>
        /// The system font is applied to every appearance state so that normal, disabled, focused
        /// and read-only text look the same.
        /// </summary>
        protected override RepositoryItem CreateRepositoryItem() {
            var item =  new RepositoryFilePathEdit();
            var font = SystemHelper.SystemFont;
            item.Appearance.Font = font;
            item.AppearanceDisabled.Font = font;
            item.AppearanceFocused.Font = font;
            item.AppearanceReadOnly.Font = font;
            return item;
        }
    }

    /// <summary>
    /// Hidden from the designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class FileSavePathEdit : ButtonEdit {
        /// <summary>
        /// Restores the mask box cursor when the mouse leaves.
        /// </summary>
        private ControlCursorHelper cursorHelper;

        /// <summary>
        /// Registration runs before the first instance, so the repository item looked up by
        /// EditorTypeName is a RepositoryFilePathEdit, which the Properties cast relies on.
        /// </summary>
        static FileSavePathEdit() {
            RepositoryFilePathEdit.Register();
        }

        public FileSavePathEdit() {
            // The default buttons are removed and replaced by one glyph button on the left.
            this.Properties.Buttons.Clear();
            this.Properties.Buttons.Add(new EditorButton());
            var newBtn = this.Properties.Buttons[0];
            newBtn.Kind = ButtonPredefines.Glyph;
            newBtn.IsLeft = true;
            newBtn.ImageOptions.SvgImage = Resources.New;
            newBtn.ImageOptions.SvgImageSize = new Size(16, 16);
            newBtn.Click += newBtn_Click;
            MaskBox.MouseMove += MaskBox_MouseMove;
            MaskBox.MouseEnter += MaskBox_MouseEnter;
            MaskBox.MouseLeave += MaskBox_MouseLeave;
            this.cursorHelper = new ControlCursorHelper(this.MaskBox);
            this.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            // The underline style is derived from the current appearance font, so size and family
            // are kept.
            this.Properties.Appearance.Font = new System.Drawing.Font(this.Properties.Appearance.Font, System.Drawing.FontStyle.Underline);
        }

        private void MaskBox_MouseLeave(object sender, EventArgs e) {
            this.cursorHelper.Restore();
        }

        private void MaskBox_MouseEnter(object sender, EventArgs e) {
        }
        /// <summary>
        /// The text width is measured in the appearance font. The hand cursor shows only when the
        /// pointer is left of the text's end and no button is pressed. For a text 120 pixels wide,
        /// X=80 gives the hand and X=150 gives the I-beam. A pressed button keeps the I-beam, so
        /// drag-selection still works.
        /// </summary>
        private void MaskBox_MouseMove(object sender, MouseEventArgs e) {
            if (this.MaskBox != null) {
                float textWidth = this.CreateGraphics().MeasureString(this.MaskBox.MaskBoxText, this.ViewInfo.Appearance.Font).Width;
                if (e.X < textWidth && e.Button == MouseButtons.None) {
                    this.MaskBox.Cursor = Cursors.Hand;
                    return;
                }
                this.MaskBox.Cursor = Cursors.IBeam;
            }
        }

        /// <summary>
        /// The hand cursor set in MaskBox_MouseMove is used as the test for whether the click
        /// landed on the text; the base click runs either way.
        /// </summary>
        protected override void OnClick(EventArgs e) {
            if (this.MaskBox != null && this.MaskBox.Cursor == Cursors.Hand) {
                OpenFile();
            }
            base.OnClick(e);
        }

        /// <summary>
        /// Cancelling the dialog leaves the text unchanged; the cursor is reset afterwards in both
        /// cases.
        /// </summary>
        private void newBtn_Click(object sender, EventArgs e) {
            using (var dlg = new XtraSaveFileDialog()) {
                if (DialogResult.OK == dlg.ShowDialog()) {
                    Text = dlg.FileName; 
                }
            }
            MaskBox.Cursor = Cursors.Default;
        }

        private void openBtn_Click(object sender, EventArgs e) {
            using (var dlg = new XtraOpenFileDialog()) {
                if (DialogResult.OK == dlg.ShowDialog()) {
                    Text = dlg.FileName; 
                }
            }
            MaskBox.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Does nothing unless the text names an existing file; otherwise the path is passed to
        /// Process.Start.
        /// </summary>
        private void OpenFile() {
            if (File.Exists(Text)) {
                System.Diagnostics.Process.Start(Text);
            }
        }

        public override string EditorTypeName {
            get { return RepositoryFilePathEdit.EditorName; }
        }

        /// <summary>
        /// Hides the base Properties with the typed item; the cast assumes the registration done in
        /// the static constructor.
        /// </summary>
        public new RepositoryFilePathEdit Properties {
            get {
                return (RepositoryFilePathEdit)base.Properties;
            }
        }
    }

    public class RepositoryFileSavePathEdit : RepositoryItemButtonEdit {

        static RepositoryFileSavePathEdit() {
            RepositoryFilePathEdit.Register();
        }

        /// <summary>
        /// The key under which the editor is registered: the full type name of FilePathEdit.
        /// </summary>
        internal static string EditorName {
            get { return typeof(FilePathEdit).FullName; }
        }

        /// <summary>
        /// The check by name keeps repeated calls from adding a duplicate entry. The entry pairs
        /// FilePathEdit with RepositoryFilePathEdit and the standard button-edit view info, painter
        /// and accessibility class.
        /// </summary>
        internal static new void Register() {
            if(!EditorRegistrationInfo.Default.Editors.Contains(EditorName))
                EditorRegistrationInfo.Default.Editors.Add(
                    new EditorClassInfo(EditorName, typeof(FilePathEdit),
                    typeof(RepositoryFilePathEdit), typeof(ButtonEditViewInfo),
                    new DevExpress.XtraEditors.Drawing.ButtonEditPainter(), true,
                    EditImageIndexes.ButtonEdit, typeof(DevExpress.Accessibility.ButtonEditAccessible)));
        }

        public override string EditorTypeName {
            get { return EditorName; }
        }

        /// <summary>
        /// Gives the same blue, underlined look as FileSavePathEdit.
        /// </summary>
        public RepositoryFileSavePathEdit() : base() {
            this.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.Appearance.Font = new System.Drawing.Font(this.Appearance.Font, System.Drawing.FontStyle.Underline);
        }

        /// <summary>
        /// Display text for any edit value comes from ReflectionHelper.GetObjectDisplayText.
        /// </summary>
        public override string GetDisplayText(object editValue) {
            return DevExpress.Persistent.Base.ReflectionHelper.GetObjectDisplayText(editValue);
        }
    }
}
