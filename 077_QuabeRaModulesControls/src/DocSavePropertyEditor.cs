/*
 * Supplies an XAF editor for a string property that holds a save path for a text document. Its
 * control is a button edit, and a matching repository item serves in-place editing. A glyph button
 * on the left opens a save dialog filtered to word-processing formats and writes the chosen file
 * name into the text. While the mouse moves over the text with no button held, the cursor turns
 * into a hand, so with the blue underlined font the path looks like a link. Both static
 * constructors lead to the repository item being registered under the control's full type name.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.ExpressApp.Win.Utils;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using QuabeRa.ModuleBase.Helper;
using DevExpress.ExpressApp.Editors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Accessibility;
using QuabeRa.Utils.Enums;
using QuabeRa.Modules.Controls.Properties;
using QuabeRa.Utils.Helper;

namespace QuabeRa.Modules.Controls
{
    /// <summary>
    /// The false argument means XAF does not choose this editor for string properties by default,
    /// so the application model has to name it for a member.
    /// </summary>
    [PropertyEditor(typeof(string), false)]
    public class DocSavePropertyEditor : DXPropertyEditor
    {
        public DocSavePropertyEditor(Type objectType, IModelMemberViewItem info) : base(objectType, info)
        {
        }

        /// <summary>
        /// XAF uses this control for standalone editing, while CreateRepositoryItem serves in-place
        /// editing; both get the system font so the two look alike.
        /// </summary>
        protected override object CreateControlCore() => new DocSavePathEdit() { Font = SystemHelper.SystemFont };

        protected override RepositoryItem CreateRepositoryItem()
        {
            var item = new DocRepositorySavePathEdit();

            // The font is set for every appearance state, so it stays the same when the editor is
            // disabled, focused or read-only.
            item.Appearance.Font = SystemHelper.SystemFont;
            item.AppearanceDisabled.Font = SystemHelper.SystemFont;
            item.AppearanceFocused.Font = SystemHelper.SystemFont;
            item.AppearanceReadOnly.Font = SystemHelper.SystemFont;

            return item;
        }
    }

    [ToolboxItem(false)]
    public class DocSavePathEdit : ButtonEdit
    {
        private ControlCursorHelper cursorHelper;

        static DocSavePathEdit()
        {
            // This registers DocRepositorySavePathEdit, whose name EditorTypeName below returns
            // too, so both must stay in step.
            DocRepositorySavePathEdit.Register();
        }
        public DocSavePathEdit()
        {
            // Clearing first removes the button a ButtonEdit starts with, so the button added next
            // is the only one and sits at index 0.
            Properties.Buttons.Clear();

            Properties.Buttons.Add(new EditorButton());
            var button = Properties.Buttons[0];
            button.Kind = ButtonPredefines.Glyph;
            button.IsLeft = true;
            button.ImageOptions.SvgImage = Resources.New;
            button.ImageOptions.SvgImageSize = new Size(16, 16);
            button.Click += new EventHandler(newBtn_Click);
            
            MaskBox.MouseMove += new MouseEventHandler(MaskBox_MouseMove);
            MaskBox.MouseEnter += new EventHandler(MaskBox_MouseEnter);
            MaskBox.MouseLeave += new EventHandler(MaskBox_MouseLeave);

            cursorHelper = new ControlCursorHelper(MaskBox);

            Properties.Appearance.ForeColor = Color.Blue;
            Properties.Appearance.Font = new Font(Properties.Appearance.Font, FontStyle.Underline);
        }

        void MaskBox_MouseLeave(object sender, EventArgs e)
        {
            cursorHelper.Restore();
        }
        
        void MaskBox_MouseEnter(object sender, EventArgs e)
        {
        }
        
        void MaskBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (MaskBox != null)
            {
                var pointWidth = this.CreateGraphics().MeasureString(this.MaskBox.MaskBoxText, this.ViewInfo.Appearance.Font);
                // A zero e.Button means no mouse button is pressed, so dragging to select text
                // keeps the I-beam. Example: if the text measures 140 wide, a move at X = 90 gives
                // the hand and a move at X = 160 gives the I-beam.
                if (e.X < pointWidth.Width && e.Button == 0)
                {
                    MaskBox.Cursor = Cursors.Hand;
                }
                else
                {
                    MaskBox.Cursor = Cursors.IBeam;
                }
                
            }
        }

        /// <summary>
        /// The dialog is modal and is disposed by the using block on any result, and Text changes
        /// only on OK, so cancelling keeps the current path.
        /// </summary>
        private void newBtn_Click(object sender, EventArgs e)
        {
            using (var saveDialog = new XtraSaveFileDialog())
            {
                // Fourteen entries from FileTypesHelper are joined with "|" in the order listed;
                // the first has no leading separator.
                var filter = "";
                filter += FileTypesHelper.GetFileTypes(DocFormatEnum.Doc);
                filter += "|" + FileTypesHelper.GetFileTypes(DocFormatEnum.Docm);
                filter += "|" + FileTypesHelper.GetFileTypes(DocFormatEnum.Docx);
                filter += "|" + FileTypesHelper.GetFileTypes(DocFormatEnum.Dot);
                filter += "|" + FileTypesHelper.GetFileTypes(DocFormatEnum.Dotm);
                filter += "|" + FileTypesHelper.GetFileTypes(DocFormatEnum.Dotx);
                filter += "|" + FileTypesHelper.GetFileTypes(DocFormatEnum.Mht);
                filter += "|" + FileTypesHelper.GetFileTypes(DocFormatEnum.Odt);
                filter += "|" + FileTypesHelper.GetFileTypes(DocFormatEnum.Rtf);
                filter += "|" + FileTypesHelper.GetFileTypes(DocFormatEnum.Txt);
                filter += "|" + FileTypesHelper.GetFileTypes(DocFormatEnum.Wml);
                filter += "|" + FileTypesHelper.GetFileTypes(DocFormatEnum.Xml);
                filter += "|" + FileTypesHelper.GetFileTypes(DocFormatEnum.Html);
                filter += "|" + FileTypesHelper.GetFileTypes(DocFormatEnum.Epub);

                saveDialog.Filter = filter;

                var result = saveDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    Text = saveDialog.FileName;
                }
            }

            // This runs after the dialog closes, whatever the result; the next MouseMove sets the
            // hand or I-beam again.
            MaskBox.Cursor = Cursors.Default;
        }

        public override string EditorTypeName => DocRepositorySavePathEdit.EditorName;
        /// <summary>
        /// Throws InvalidCastException if the base properties object is not a
        /// DocRepositorySavePathEdit.
        /// </summary>
        public DocRepositorySavePathEdit Properties => (DocRepositorySavePathEdit)base.Properties;
    }

    public class DocRepositorySavePathEdit : RepositoryItemButtonEdit
    {
        /// <summary>
        /// For example QuabeRa.Modules.Controls.DocSavePathEdit; this string is both the registry
        /// key and the EditorTypeName that the control and the item report.
        /// </summary>
        internal static string EditorName { get { return typeof(DocSavePathEdit).FullName; } }

        /// <summary>
        /// Because of the Contains check, repeated calls add only one entry. When DocSavePathEdit's
        /// static constructor calls this method, accessing the static member first runs this
        /// class's static constructor, which registers the editor; the explicit call then finds the
        /// name and adds nothing.
        /// </summary>
        internal static void Register()
        {
            if (!EditorRegistrationInfo.Default.Editors.Contains(EditorName))
            {
                EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(EditorName,
                typeof(DocSavePathEdit), typeof(DocRepositorySavePathEdit),
                typeof(ButtonEditViewInfo), new ButtonEditPainter(), true,
                EditImageIndexes.ButtonEdit,
                typeof(ButtonEditAccessible)));
            }
        }

        static DocRepositorySavePathEdit()
        {
            Register();
        }

        public override string EditorTypeName => EditorName;

        public DocRepositorySavePathEdit()
        {
            this.Appearance.ForeColor = Color.Blue;
            this.Appearance.Font = new Font(this.Appearance.Font, FontStyle.Underline);
        }

        public override string GetDisplayText(object editValue)
        {
            return ReflectionHelper.GetObjectDisplayText(editValue);
        }

    }
}
