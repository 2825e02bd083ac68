/*
 * Defines the repository item for a button-edit control that displays its value as blue underlined
 * text, like a link. A static constructor registers it in the DevExpress editor registry under the
 * full type name of URLDataEdit. The entry pairs that control with this item, the button-edit view
 * info and a painter.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Persistent.Base;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.Accessibility;


namespace QuabeRa.Builder.Core.PropertyEditor
{
    public class RepositoryURLDataEdit : RepositoryItemButtonEdit
    {
        internal static string EditorName = typeof(URLDataEdit).FullName;
        internal static void Register()
        {
            if (!(EditorRegistrationInfo.Default.Editors.Contains(EditorName)))
                EditorRegistrationInfo.Default.Editors.Add(
                    new DevExpress.XtraEditors.Registrator.EditorClassInfo(EditorName, typeof(URLDataEdit),
                    typeof(RepositoryURLDataEdit),
                    typeof(ButtonEditViewInfo),
                    new ButtonEditPainter(),
                    true, DevExpress.XtraEditors.Registrator.EditImageIndexes.ButtonEdit,
                    typeof(ButtonEditAccessible)));
        }

        static RepositoryURLDataEdit()
        {
            Register();
        }

        public override string EditorTypeName
        {
            get
            {
                return EditorName;
            }
        }

        public RepositoryURLDataEdit()
        {
            this.Appearance.ForeColor = Color.Blue;
            // The new font is built from the current appearance font, so it keeps that font's
            // family and size and only adds underline.
            this.Appearance.Font = new Font(this.Appearance.Font, FontStyle.Underline);
        }

        public override string GetDisplayText(object editValue)
        {
            // The display text comes from XAF's ReflectionHelper, not from the button edit's own
            // formatting.
            return ReflectionHelper.GetObjectDisplayText(editValue);
        }
    }
}
