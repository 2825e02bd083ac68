/*
 * Defines the repository item behind PercentageEdit and registers the pair in the default
 * DevExpress editor registry. This class's static constructor and PercentageEdit's both call
 * Register, so whichever type is used first adds the entry. The Contains check stops a second add.
 * Instances use a numeric mask and a display format set to the "p" percent pattern.
 */
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Accessibility;
using DevExpress.XtraEditors.Mask;

namespace QuabeRa.Builder.Core.PropertyEditor 
{
    public class RepositoryPercentageEdit : RepositoryItemCalcEdit
    {
        internal const string EditorName = "PercentageEdit";

        internal static void Register()
        {
            // When the name is already present, the call does nothing, so repeated calls leave one
            // entry.
            if (!EditorRegistrationInfo.Default.Editors.Contains(EditorName))
            {
                // The entry pairs PercentageEdit with this item and reuses the calculator editor's
                // view info, painter, image index and accessibility types.
                EditorRegistrationInfo.Default.Editors.Add(
                   new EditorClassInfo(EditorName, typeof(PercentageEdit),
                   typeof(RepositoryPercentageEdit), typeof(CalcEditViewInfo),
                   new ButtonEditPainter(), true, EditImageIndexes.CalcEdit,
                   typeof(PopupEditAccessible)));
            }
        }

        public override string EditorTypeName
        {
            get { return EditorName; }
        }

        static RepositoryPercentageEdit()
        {
            Register();
        }

        public RepositoryPercentageEdit(string editMask, string displayFormat)
            : base()
        {
            Init(editMask, displayFormat);
        }

        public RepositoryPercentageEdit()
            : base()
        {
            // Numeric types are set here so that the "p" pattern written by Init is read as a
            // numeric format string.
            Mask.MaskType = MaskType.Numeric;
            DisplayFormat.FormatType = FormatType.Numeric;
        }

        /// <summary>
        /// Both arguments are ignored: mask and display format are always "p", so with en-US
        /// culture the value 0.25 shows as 25.00 %.
        /// </summary>
        public virtual void Init(string editMask, string displayFormat)
        {
            Mask.EditMask = "p";
            DisplayFormat.FormatString = "p";
        }
    }
}
