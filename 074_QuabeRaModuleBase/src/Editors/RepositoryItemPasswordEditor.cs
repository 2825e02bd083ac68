/*
 * Registers a DevExpress button-edit variant named PasswordEditor whose buttons toggle text
 * masking. The static constructors of both the repository item and the editor add an
 * EditorClassInfo under that name. It binds the editor, repository item, view info, painter and
 * accessibility types together so that the designer and in-place editing can create the editor.
 * The view info and painter subclasses add nothing to button-edit behaviour.
 */
using DevExpress.Accessibility;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using System;
using System.ComponentModel;
using System.Drawing;

namespace QuabeRa.ModuleBase.Editors
{
    [UserRepositoryItem("RegisterPasswordEditor")]
    public class RepositoryItemPasswordEditor : RepositoryItemButtonEdit
    {
        public const string CustomEditName = "PasswordEditor";

        static RepositoryItemPasswordEditor()
        {
            RegisterPasswordPropertyEditor();
        }

        public RepositoryItemPasswordEditor() { }

        public override string EditorTypeName
        {
            get { return CustomEditName;}
        }

        public static void RegisterPasswordPropertyEditor()
        {
            Image img = null;
            // No image is supplied for the registration entry.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, 
                typeof(PasswordEditor), typeof(RepositoryItemPasswordEditor), 
                typeof(PasswordEditorViewInfo), new PasswordEditorPainter(), 
                true, img, typeof(ButtonEditAccessible)));
        }

        public override void Assign(RepositoryItem item)
        {
            // BeginUpdate and EndUpdate batch the property changes copied by base.Assign. The
            // finally block makes EndUpdate run even if copying throws, so updates are not left
            // suspended.
            BeginUpdate();
            try
            {
                base.Assign(item);
            }
            finally
            {
                EndUpdate();
            }
        }
    }

    [ToolboxItem(true)]
    public class PasswordEditor : ButtonEdit
    {
        static PasswordEditor() { RepositoryItemPasswordEditor.RegisterPasswordPropertyEditor(); }

        public PasswordEditor()
        {
            ButtonPressed += PasswordEditor_ButtonPressed;
            MouseLeave += PasswordButtonEdit_MouseLeave;
            // Runs once at construction: with an unset '\0' PasswordChar this turns masking on, so
            // the text starts hidden.
            TogglePassword();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPasswordEditor Properties => base.Properties as RepositoryItemPasswordEditor;

        public override string EditorTypeName
        {
            get { return RepositoryItemPasswordEditor.CustomEditName; }
        }

        private void PasswordButtonEdit_MouseLeave(object sender, EventArgs e)
        {
            // Masks the text again whenever the pointer leaves the control, whatever the current
            // toggle state.
            Properties.PasswordChar = '*';
        }

        private void PasswordEditor_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // Fires for any button of the editor, not only for a particular one.
            TogglePassword();
        }

        private void TogglePassword()
        {
            // Flips between '*' and '\0', where '\0' shows the text unmasked. Any other character
            // compares unequal to '*' and so becomes '*'.
            Properties.PasswordChar = Properties.PasswordChar == '*' ? char.MinValue : '*';
        }
    }

    public class PasswordEditorViewInfo : ButtonEditViewInfo
    {
        public PasswordEditorViewInfo(RepositoryItem item) : base(item) { }
    }

    public class PasswordEditorPainter : ButtonEditPainter
    {
        public PasswordEditorPainter() : base() { }
    }
}
