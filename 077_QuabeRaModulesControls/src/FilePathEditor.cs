/*
 * A string property editor that shows a file path as a blue underlined link with two buttons on
 * its left. One button picks an existing file through an open dialog and the other names a file
 * through a save dialog; either one writes the chosen path into the text. The edit control and its
 * repository item register themselves under the control's full type name from both static
 * constructors, so the entry exists whichever type is touched first. While the mouse moves over
 * the text, its drawn width decides between a hand and an I-beam cursor, and a click made while
 * the hand shows opens the file.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.ExpressApp.Win.Utils;
using DevExpress.Persistent.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using QuabeRa.ModuleBase.Helper;

namespace QuabeRa.Modules.Controls
{
    /// <summary>
    /// The false second argument means this is not the default editor for string properties, so the
    /// model has to select it explicitly.
    /// </summary>
    [DevExpress.ExpressApp.Editors.PropertyEditorAttribute(typeof(string),false)]
    public class FilePathEditorBrirera : DXPropertyEditor
    {
        public FilePathEditorBrirera(Type objectType, IModelMemberViewItem info) : base(objectType, info) { }

        /// <summary>
        /// Builds the standalone control with the shared system font; CreateRepositoryItem below
        /// supplies matching appearance settings.
        /// </summary>
        protected override object CreateControlCore()
        {
            FilePathEdit editor = new FilePathEdit();
            editor.Font = SystemHelper.SystemFont;
            return editor;
        }

        /// <summary>
        /// One font is set on all four appearance states so the text keeps the same face when
        /// disabled, focused or read-only.
        /// </summary>
        protected override DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem()
        {
            RepositoryFilePathEdit repositoryItem = new RepositoryFilePathEdit();
            System.Drawing.Font font = SystemHelper.SystemFont;
            repositoryItem.Appearance.Font = font;
            repositoryItem.AppearanceDisabled.Font = font;
            repositoryItem.AppearanceFocused.Font = font;
            repositoryItem.AppearanceReadOnly.Font = font;
            return repositoryItem;
        }
    }

    [ToolboxItem(false)]
    public class FilePathEdit : ButtonEdit
    {
        /// <summary>
        /// Wraps the inner text box; its Restore call on mouse leave resets that box's cursor.
        /// </summary>
        ControlCursorHelper cursorHelper;
        /// <summary>
        /// Registers the editor class before the first instance exists, so EditorTypeName names a
        /// known entry.
        /// </summary>
        static FilePathEdit()
        {
            RepositoryFilePathEdit.Register();
        }

        public FilePathEdit() : base()
        {
            // Clears any default buttons so that indexes 0 and 1 below refer exactly to the two
            // buttons added here.
            Properties.Buttons.Clear();
            this.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton());

            DevExpress.XtraEditors.Controls.EditorButton openButton = this.Properties.Buttons[0];
            openButton.Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            openButton.IsLeft = true;
            openButton.ImageOptions.SvgImage = global::QuabeRa.Modules.Controls.Properties.Resources.Open;
            openButton.ImageOptions.SvgImageSize = new Size(16, 16);
            openButton.Click += openBtn_Click;


            this.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton());
            DevExpress.XtraEditors.Controls.EditorButton newButton = this.Properties.Buttons[1];
            newButton.Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            newButton.IsLeft = true;
            newButton.ImageOptions.SvgImage = global::QuabeRa.Modules.Controls.Properties.Resources.New;
            newButton.ImageOptions.SvgImageSize = new Size(16, 16);
            newButton.Click += newBtn_Click;


            // These hover handlers on the inner text box drive the hand cursor that OnClick
            // checks.
            MaskBox.MouseMove += MaskBox_MouseMove;
            MaskBox.MouseEnter += MaskBox_MouseEnter;
            MaskBox.MouseLeave += MaskBox_MouseLeave;
            cursorHelper = new ControlCursorHelper(MaskBox);

            this.Properties.Appearance.ForeColor = Color.Blue;
            this.Properties.Appearance.Font = new System.Drawing.Font(this.Properties.Appearance.Font, System.Drawing.FontStyle.Underline);
        }

        private void MaskBox_MouseLeave(object sender, EventArgs e)
        {
            cursorHelper.Restore();
        }

        private void MaskBox_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Measures the text in the editor font and compares it with the pointer's X inside the
        /// text box. For example, with a path drawn 120 pixels wide, X = 80 and no button held
        /// gives a hand, while X = 150 gives an I-beam. Holding any mouse button also gives the
        /// I-beam, so dragging selects text instead of showing a link.
        /// </summary>
        private void MaskBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (MaskBox != null)
            {
                var awidth = this.CreateGraphics().MeasureString(this.MaskBox.MaskBoxText, this.ViewInfo.Appearance.Font).Width;
                if (e.X < awidth && e.Button == MouseButtons.None)
                {
                    MaskBox.Cursor = Cursors.Hand;
                    return;

                }
                MaskBox.Cursor = Cursors.IBeam;
            }
        }

        /// <summary>
        /// The hand cursor, set only by MaskBox_MouseMove, tells a click on the link text apart
        /// from any other click; the base handler runs in both cases.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            if (MaskBox != null && MaskBox.Cursor == Cursors.Hand)
            {
                OpenFile();
            }

            base.OnClick(e);
        }

        /// <summary>
        /// The save dialog allows a file name that does not exist yet; Cancel leaves the text
        /// unchanged. The cursor is set to the default until the next mouse move recomputes it.
        /// </summary>
        private void newBtn_Click(object sender, EventArgs e)
        {
            using (var dlg = new XtraSaveFileDialog())
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {                    
                    this.Text = dlg.FileName;
                }
            }
            MaskBox.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Picks an existing file; Cancel leaves the text unchanged, and the cursor is reset as for
        /// the other button.
        /// </summary>
        private void openBtn_Click(object sender, EventArgs e)
        {
            using (var dlg = new XtraOpenFileDialog())
            {

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    this.Text = dlg.FileName;
                }
            }
            MaskBox.Cursor = Cursors.Default;
        }

        public override string EditorTypeName { get { return RepositoryFilePathEdit.EditorName; } }
        /// <summary>
        /// Hides the base property with a typed view of the same object, which is the
        /// RepositoryFilePathEdit registered for this editor.
        /// </summary>
        public new RepositoryFilePathEdit Properties { get {return (RepositoryFilePathEdit) base.Properties; } }

        /// <summary>
        /// An empty text, a missing file or a directory makes File.Exists false, so nothing is
        /// started; otherwise the path goes to Process.Start.
        /// </summary>
        private void OpenFile()
        {
            if (File.Exists(this.Text))
                Process.Start(this.Text);
        }
    }

    public class RepositoryFilePathEdit : RepositoryItemButtonEdit
    {
        /// <summary>
        /// The key shared by the registration and both EditorTypeName overrides, which ties the
        /// edit and its repository item together.
        /// </summary>
        internal static string EditorName { get { return typeof(FilePathEdit).FullName; } }

        /// <summary>
        /// The entry is added only when the name is absent, so the calls from both static
        /// constructors register it once.
        /// </summary>
        internal static void Register()
        {
            if (!DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors.Contains(EditorName))
            {
                DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors.Add(new DevExpress.XtraEditors.Registrator.EditorClassInfo(EditorName, typeof(FilePathEdit), typeof(RepositoryFilePathEdit), typeof(DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo), new DevExpress.XtraEditors.Drawing.ButtonEditPainter(), true, DevExpress.XtraEditors.Registrator.EditImageIndexes.ButtonEdit, typeof(DevExpress.Accessibility.ButtonEditAccessible)));
            }
        }

        static RepositoryFilePathEdit()
        {
            Register();
        }

        public override string EditorTypeName { get { return EditorName; } }
        public RepositoryFilePathEdit() : base()
        {
            this.Appearance.ForeColor = Color.Blue;
            this.Appearance.Font = new System.Drawing.Font(this.Appearance.Font, System.Drawing.FontStyle.Underline);
        }

        /// <summary>
        /// The display text comes from ReflectionHelper instead of the raw edit value.
        /// </summary>
        public override string GetDisplayText(object editValue)
        {
            return ReflectionHelper.GetObjectDisplayText(editValue);
        }
    }
}
