/*
 * Edits a string property as a file path for saving a report. ReportSavePropertyEditor builds a
 * ReportSavePathEdit for the detail view and a ReportRepositorySavePathEdit for in-place use, both
 * in the system font. The edit shows its text blue and underlined like a link and switches to a
 * hand cursor while the pointer is over that text. It has one left-hand button that opens a save
 * dialog, and the chosen file name becomes the text. ReportRepositorySavePathEdit registers the
 * pair with the DevExpress editor registry under one name, and both static constructors ensure
 * that entry exists before the first edit is built.
 */
extern alias Xpo;
using DevExpress.ExpressApp.Editors;
using System;
using System.Linq;
using DevExpress.Xpo;
using QuabeRa.Core.Model;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.XtraEditors.Repository;
using QuabeRa.ModuleBase.Helper;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.ExpressApp.Win.Utils;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Persistent.Base;
using QuabeRa.Utils.Enums;
using QuabeRa.Utils.Helper;


namespace QuabeRa.Modules.Controls
{
    /// <summary>
    /// The false argument means this is not the default editor for string members, so a member must
    /// be set to use it.
    /// </summary>
    [PropertyEditor(typeof(string), false)]
    public class ReportSavePropertyEditor : DXPropertyEditor
    {
        public ReportSavePropertyEditor(Type objectType, DevExpress.ExpressApp.Model.IModelMemberViewItem info)
            : base(objectType, info)
        {
        }
        protected override object CreateControlCore()
        {
            return new ReportSavePathEdit() { Font = SystemHelper.SystemFont };
        }
        protected override RepositoryItem CreateRepositoryItem()
        {
            ReportRepositorySavePathEdit radioEdit = new ReportRepositorySavePathEdit();
            System.Drawing.Font font = SystemHelper.SystemFont;
            radioEdit.Appearance.Font = font;
            radioEdit.AppearanceDisabled.Font = font;
            radioEdit.AppearanceFocused.Font = font;
            radioEdit.AppearanceReadOnly.Font = font;
            return radioEdit;
        }
    }
    [ToolboxItem(false)]
    public class ReportSavePathEdit : ButtonEdit
    {
        private ControlCursorHelper cursorHelper;

        /// <summary>
        /// Registering before any instance exists means the name returned by EditorTypeName is
        /// already known when the base constructor creates Properties.
        /// </summary>
        static ReportSavePathEdit()
        {
            ReportRepositorySavePathEdit.Register();
        }
        public ReportSavePathEdit()
        {
            // Clearing first leaves the glyph button added next as the only one, at index 0.
            Properties.Buttons.Clear();

            Properties.Buttons.Add(new EditorButton());
            EditorButton button = Properties.Buttons[0];
            button.Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            button.IsLeft = true;
            button.ImageOptions.SvgImage = QuabeRa.Modules.Controls.Properties.Resources.New;
            button.ImageOptions.SvgImageSize = new Size(16, 16);
            button.Click += newBtn_Click;
            MaskBox.MouseMove += new MouseEventHandler(MaskBox_MouseMove);
            MaskBox.MouseEnter += MaskBox_MouseEnter;
            MaskBox.MouseLeave += MaskBox_MouseLeave;
            // MaskBox_MouseLeave calls Restore on this helper to put back the cursor that
            // MouseMove may have changed.
            this.cursorHelper = new ControlCursorHelper(this.MaskBox);
            
            Properties.Appearance.ForeColor = Color.Blue;
            Properties.Appearance.Font = new Font(Properties.Appearance.Font, FontStyle.Underline);
        }

        private void MaskBox_MouseLeave(object sender, EventArgs e)
        {
            cursorHelper.Restore();
        }

        private void MaskBox_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Treats only the drawn text as the link area. The text is measured in the current
        /// appearance font, and the hand cursor shows when the pointer lies left of the text's end
        /// with no mouse button held. For text 120 pixels wide, X = 80 with no button gives Hand,
        /// while X = 150 or a drag at X = 80 gives IBeam.
        /// </summary>
        void MaskBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (MaskBox != null)
            {
                float width = CreateGraphics().MeasureString(MaskBox.MaskBoxText, ViewInfo.Appearance.Font).Width;
                if (e.X < width && e.Button == System.Windows.Forms.MouseButtons.None)
                {
                    MaskBox.Cursor = System.Windows.Forms.Cursors.Hand;
                }
                else
                {
                    MaskBox.Cursor = System.Windows.Forms.Cursors.IBeam;
                }
            }
        }

        private void newBtn_Click(Object sender, EventArgs e)
        {
            using (XtraSaveFileDialog dlg = new XtraSaveFileDialog())
            {
                // Each format's file-type string is joined with a pipe, the separator the dialog's
                // Filter syntax uses between entries, in the order PDF, MHT, XLS, CHM, PNG, GIF,
                // RTF and HTML.
                string Filters = "";
                Filters += FileTypesHelper.GetFileTypes(ReportFormatEnum.PDF);
                Filters += "|" + FileTypesHelper.GetFileTypes(ReportFormatEnum.MHT);
                Filters += "|" + FileTypesHelper.GetFileTypes(ReportFormatEnum.XLS);
                Filters += "|" + FileTypesHelper.GetFileTypes(ReportFormatEnum.CHM);
                Filters += "|" + FileTypesHelper.GetFileTypes(ReportFormatEnum.PNG);
                Filters += "|" + FileTypesHelper.GetFileTypes(ReportFormatEnum.GIF);
                Filters += "|" + FileTypesHelper.GetFileTypes(ReportFormatEnum.RTF);
                Filters += "|" + FileTypesHelper.GetFileTypes(ReportFormatEnum.HTML);

                dlg.Filter = Filters;
                // On cancel the text is left as it was.
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Text = dlg.FileName;
                }
            }
            // Resets the cursor, which may still show the hand from before the dialog opened.
            this.MaskBox.Cursor = System.Windows.Forms.Cursors.Default;
        }
        public override string EditorTypeName
        {
            get { return ReportRepositorySavePathEdit.EditorName; }
        }
        /// <summary>
        /// Hides the base property with the concrete item type; the cast relies on the registration
        /// under EditorTypeName.
        /// </summary>
        public new ReportRepositorySavePathEdit Properties
        {
            get { return (ReportRepositorySavePathEdit)base.Properties; }
        }
    }
    public class ReportRepositorySavePathEdit : RepositoryItemButtonEdit
    {
        internal static string EditorName
        {
            // Uses this editor's own type name as the registry key, so no other editor shares it.
            get { return typeof(ReportSavePathEdit).FullName; }
        }
        /// <summary>
        /// The Contains check makes repeated calls from both static constructors add a single
        /// entry.
        /// </summary>
        internal static void Register()
        {
            if (!DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors.Contains(EditorName))
                DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors.Add(
                    new DevExpress.XtraEditors.Registrator.EditorClassInfo(
                        EditorName, typeof(ReportSavePathEdit), typeof(ReportRepositorySavePathEdit),
                        typeof(DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo),
                        new DevExpress.XtraEditors.Drawing.ButtonEditPainter(),
                        true, DevExpress.XtraEditors.Registrator.EditImageIndexes.ButtonEdit,
                        typeof(DevExpress.Accessibility.ButtonEditAccessible)));
        }
        static ReportRepositorySavePathEdit()
        {
            Register();
        }
        public override string EditorTypeName { get { return EditorName; } }

        public ReportRepositorySavePathEdit()
        {
            Appearance.ForeColor = Color.Blue;
            Appearance.Font = new Font(Appearance.Font, FontStyle.Underline);
        }

        /// <summary>
        /// Display text comes from ReflectionHelper.GetObjectDisplayText for the value.
        /// </summary>
        public override string GetDisplayText(object editValue)
        {
            return ReflectionHelper.GetObjectDisplayText(editValue);
        }
    }
}
