/*
 * Provides a string editor whose value is a save path picked through a file dialog.
 * SnapSavePropertyEditor creates a SnapSavePathEdit as the detail control and a
 * SnapRepositorySavePathEdit for in-place editing, each in the system font. The edit draws its
 * text blue and underlined and shows a hand cursor while the pointer is over that text. It carries
 * a single left button that opens a save dialog and writes the chosen file name into the text.
 * SnapRepositorySavePathEdit adds the edit and item pair to the DevExpress editor registry, and
 * both static constructors call that registration before any instance is made.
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
using QuabeRa.Utils.Helper;
using QuabeRa.Utils.Enums;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Persistent.Base;


namespace QuabeRa.Modules.Controls
{
    /// <summary>
    /// This is not the default string editor, since the second attribute argument is false; a
    /// member must be set to use it.
    /// </summary>
    [PropertyEditor(typeof(string), false)]
    public class SnapSavePropertyEditor : DXPropertyEditor
    {
        public SnapSavePropertyEditor(Type objectType, DevExpress.ExpressApp.Model.IModelMemberViewItem info)
            : base(objectType, info)
        {
        }
        protected override object CreateControlCore()
        {
            return new SnapSavePathEdit() { Font = SystemHelper.SystemFont };
        }
        protected override RepositoryItem CreateRepositoryItem()
        {
            SnapRepositorySavePathEdit radioEdit = new SnapRepositorySavePathEdit();
            System.Drawing.Font font = SystemHelper.SystemFont;
            radioEdit.Appearance.Font = font;
            radioEdit.AppearanceDisabled.Font = font;
            radioEdit.AppearanceFocused.Font = font;
            radioEdit.AppearanceReadOnly.Font = font;
            return radioEdit;
        }
    }

    [ToolboxItem(false)]
    public class SnapSavePathEdit : ButtonEdit
    {
        private ControlCursorHelper cursorHelper;

        /// <summary>
        /// Running Register first ensures the name returned by EditorTypeName is known when the
        /// base constructor creates Properties.
        /// </summary>
        static SnapSavePathEdit()
        {
            SnapRepositorySavePathEdit.Register();
        }
        public SnapSavePathEdit()
        {
            // Removes existing buttons so the one added next is alone at index 0.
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
        /// The clickable area is the measured width of the displayed text in the current appearance
        /// font. With text 90 pixels wide, a move at X = 40 with no button down gives Hand, while X
        /// = 100, or X = 40 during a drag, gives IBeam.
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
                // Builds the dialog filter from eight formats: PDF, MHT, XLS, CHM, PNG, GIF, RTF
                // and HTML. A pipe goes between each format's file-type string, as the Filter
                // syntax expects.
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
                // Cancelling leaves the current text untouched.
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Text = dlg.FileName;
                }
            }
            // Sets the cursor back to Default, since the hand shown before the click may still be
            // in place.
            this.MaskBox.Cursor = System.Windows.Forms.Cursors.Default;
        }
        /// <summary>
        /// Returns the registered name, which ties this edit to SnapRepositorySavePathEdit as its
        /// item type.
        /// </summary>
        public override string EditorTypeName
        {
            get { return SnapRepositorySavePathEdit.EditorName; }
        }
        /// <summary>
        /// Casts base.Properties to the registered item type.
        /// </summary>
        public new SnapRepositorySavePathEdit Properties
        {
            get { return (SnapRepositorySavePathEdit)base.Properties; }
        }
    }
    public class SnapRepositorySavePathEdit : RepositoryItemButtonEdit
    {
        internal static string EditorName
        {
            // The key is the SnapSavePathEdit type name, so this entry has its own slot.
            get { return typeof(SnapSavePathEdit).FullName; }
        }
        /// <summary>
        /// Only adds the entry when the name is absent, so calls from both static constructors
        /// register it once.
        /// </summary>
        internal static void Register()
        {
            if (!DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors.Contains(EditorName))
                DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors.Add(
                    new DevExpress.XtraEditors.Registrator.EditorClassInfo(
                        EditorName, typeof(SnapSavePathEdit), typeof(SnapRepositorySavePathEdit),
                        typeof(DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo),
                        new DevExpress.XtraEditors.Drawing.ButtonEditPainter(),
                        true, DevExpress.XtraEditors.Registrator.EditImageIndexes.ButtonEdit,
                        typeof(DevExpress.Accessibility.ButtonEditAccessible)));
        }
        static SnapRepositorySavePathEdit()
        {
            Register();
        }
        public override string EditorTypeName { get { return EditorName; } }

        public SnapRepositorySavePathEdit()
        {
            Appearance.ForeColor = Color.Blue;
            Appearance.Font = new Font(Appearance.Font, FontStyle.Underline);
        }

        /// <summary>
        /// Display text for a value comes from ReflectionHelper.GetObjectDisplayText.
        /// </summary>
        public override string GetDisplayText(object editValue)
        {
            return ReflectionHelper.GetObjectDisplayText(editValue);
        }
    }
}
