/*
 * Supplies an XAF editor for a string property that holds the save path of a spreadsheet. Its
 * control is a button edit whose left glyph button opens a save dialog listing spreadsheet formats
 * and writes the chosen file name into the text. Mouse moves over the text show a hand within the
 * text's width and an I-beam elsewhere, and the blue underlined font makes the path look like a
 * link. SheetRepositorySavePathEdit registers itself from its static constructor under
 * SheetSavePathEdit's full type name.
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
using QuabeRa.Utils.Helper;
using QuabeRa.Utils.Enums;
using QuabeRa.Modules.Controls.Properties;

namespace QuabeRa.Modules.Controls
{
    /// <summary>
    /// Not the default editor for strings; the application model must assign it to a member.
    /// </summary>
    [PropertyEditor(typeof(string), false)]
    public class SheetSavePropertyEditor : DXPropertyEditor
    {
        public SheetSavePropertyEditor(Type objectType, IModelMemberViewItem info) : base(objectType, info)
        {
        }

        /// <summary>
        /// The standalone control; CreateRepositoryItem supplies the in-place counterpart, and both
        /// use the system font.
        /// </summary>
        protected override object CreateControlCore() => new SheetSavePathEdit() { Font = SystemHelper.SystemFont };

        protected override RepositoryItem CreateRepositoryItem()
        {
            var item = new SheetRepositorySavePathEdit();

            // The font is set for the normal, disabled, focused and read-only appearances so that
            // it does not change between states.
            item.Appearance.Font = SystemHelper.SystemFont;
            item.AppearanceDisabled.Font = SystemHelper.SystemFont;
            item.AppearanceFocused.Font = SystemHelper.SystemFont;
            item.AppearanceReadOnly.Font = SystemHelper.SystemFont;

            return item;
        }
    }

    [ToolboxItem(false)]
    public class SheetSavePathEdit : ButtonEdit
    {
        private ControlCursorHelper cursorHelper;

        static SheetSavePathEdit()
        {
            RepositoryFilePathEdit.Register();
        }
        public SheetSavePathEdit()
        {
            // Clearing removes the starting button, so the button added next is the only one and
            // can be read back at index 0.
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

            // This helper wraps MaskBox, and MaskBox_MouseLeave calls Restore on it when the
            // pointer leaves the text.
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
                // The hand requires no pressed button and an X inside the text. Example: with text
                // 180 wide, X = 100 gives the hand, and X = 100 while dragging or X = 190 gives
                // the I-beam.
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
        /// The result is written to Text only on OK, and the using block disposes the dialog
        /// whether or not a file was chosen.
        /// </summary>
        private void newBtn_Click(object sender, EventArgs e)
        {
            using (var saveDialog = new XtraSaveFileDialog())
            {
                // Eleven entries are joined with "|" in this order, with no separator before the
                // first and Pdf last.
                var filter = "";
                filter += FileTypesHelper.GetFileTypes(SheetFormatEnum.Xls);
                filter += "|" + FileTypesHelper.GetFileTypes(SheetFormatEnum.Xlsb);
                filter += "|" + FileTypesHelper.GetFileTypes(SheetFormatEnum.Xlsm);
                filter += "|" + FileTypesHelper.GetFileTypes(SheetFormatEnum.Xlsx);
                filter += "|" + FileTypesHelper.GetFileTypes(SheetFormatEnum.Xlt);
                filter += "|" + FileTypesHelper.GetFileTypes(SheetFormatEnum.Xltm);
                filter += "|" + FileTypesHelper.GetFileTypes(SheetFormatEnum.Xltx);
                filter += "|" + FileTypesHelper.GetFileTypes(SheetFormatEnum.Xml);
                filter += "|" + FileTypesHelper.GetFileTypes(SheetFormatEnum.Ods);
                filter += "|" + FileTypesHelper.GetFileTypes(SheetFormatEnum.Csv);
                filter += "|" + FileTypesHelper.GetFileTypes(SheetFormatEnum.Pdf);

                saveDialog.Filter = filter;

                var result = saveDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    Text = saveDialog.FileName;
                }
            }

            // The cursor is reset after the dialog closes on any result; the next mouse move sets
            // it again.
            MaskBox.Cursor = Cursors.Default;
        }

        public override string EditorTypeName => RepositoryFilePathEdit.EditorName;
        public RepositoryFilePathEdit Properties => (RepositoryFilePathEdit)base.Properties;
    }

    public class SheetRepositorySavePathEdit : RepositoryItemButtonEdit
    {
        /// <summary>
        /// The control's full type name, which is the key Register checks and adds, and the value
        /// this item's EditorTypeName returns.
        /// </summary>
        internal static string EditorName { get { return typeof(SheetSavePathEdit).FullName; } }

        /// <summary>
        /// The Contains guard means that if this method is reached again, the registry still holds
        /// a single entry for the name.
        /// </summary>
        internal static void Register()
        {
            if (!EditorRegistrationInfo.Default.Editors.Contains(EditorName))
            {
                EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(EditorName,
                typeof(SheetSavePathEdit), typeof(SheetRepositorySavePathEdit),
                typeof(ButtonEditViewInfo), new ButtonEditPainter(), true,
                EditImageIndexes.ButtonEdit,
                typeof(ButtonEditAccessible)));
            }
        }

        static SheetRepositorySavePathEdit()
        {
            Register();
        }

        public override string EditorTypeName => EditorName;

        /// <summary>
        /// The same blue underline as the control, so that in-place display matches the standalone
        /// editor.
        /// </summary>
        public SheetRepositorySavePathEdit()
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
