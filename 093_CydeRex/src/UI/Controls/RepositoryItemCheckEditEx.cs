/*
 * Defines a custom DevExpress check editor made of four parts: a repository item holding its
 * settings, the editor control, a view info and a painter. They are tied together by registering
 * them under one editor name. The static constructors of both the repository item and the control
 * call the registration, so whichever type is used first registers the editor. The control
 * overrides Toggle to control how a click moves between check states.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Registrator;


namespace CydeRex.UI.Controls
{
    [UserRepositoryItem("RegisterCustomEdit1")]
    public class RepositoryItemCustomCheckEdit1 : DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit
    {
        /// <summary>
        /// This name is both the registration key and the EditorTypeName of both classes, so the
        /// values must stay identical for the editor to be found.
        /// </summary>
        public const string CustomEditName = "CustomCheckEdit1";

        static RepositoryItemCustomCheckEdit1() { RegisterCustomEdit1(); }

        public RepositoryItemCustomCheckEdit1() {
        }

        public override string EditorTypeName { get { return CustomEditName; } }

        public static void RegisterCustomEdit1()
        {
            Image img = null;

            // Adds one registration entry that binds the name to the editor, repository item, view
            // info and painter types, with no toolbox image.
            EditorRegistrationInfo.Default.Editors.Add(
                new EditorClassInfo(CustomEditName, typeof(CustomCheckEdit1),
                typeof(RepositoryItemCustomCheckEdit1),
                typeof(CustomCheckEdit1ViewInfo),
                new CustomCheckEdit1Painter(),
                true, img)
            );
        }

        public override void Assign(DevExpress.XtraEditors.Repository.RepositoryItem item)
        {
            // BeginUpdate and EndUpdate batch change notifications while base properties are
            // copied, and the finally block ensures EndUpdate runs even if Assign throws.
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemCustomCheckEdit1 source = item as RepositoryItemCustomCheckEdit1;
                if (source == null) return;
            }
            finally
            {
                EndUpdate();
            }
        }
    }

    [ToolboxItem(true)]
    public class CustomCheckEdit1 : DevExpress.XtraEditors.CheckEdit
    {
        static CustomCheckEdit1()
        {
            RepositoryItemCustomCheckEdit1.RegisterCustomEdit1();
        }

        public CustomCheckEdit1() { }

        public override void Toggle()
        {
            // A read-only editor ignores clicks and keeps its current state.
            if (Properties.ReadOnly) return;

            // These is not a very often case, but here is the right place for it.
            // This prevents it from toggling when validation fails
            if ( GetValidationCanceled() )
                return;

            // A radio-style box only ever becomes checked, so clicking one that is already checked
            // leaves it checked.
            if (Properties.IsRadioButton)
            {
                Checked = true;
            }
            else
            {
                // The cycle with AllowGrayed is Checked to Unchecked to Indeterminate to Checked;
                // without it, the box alternates between Checked and Unchecked.
                if (CheckState == CheckState.Checked)
                {
                    CheckState = CheckState.Unchecked;
                }
                else if (CheckState == CheckState.Unchecked)
                {
                    if (Properties.AllowGrayed)
                    {
                        CheckState = CheckState.Indeterminate;
                        return;
                    }
                    CheckState = CheckState.Checked;
                }
                else
                {
                    CheckState = CheckState.Checked;
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCustomCheckEdit1 Properties { get { return base.Properties as RepositoryItemCustomCheckEdit1; } }

        /// <summary>
        /// This literal must equal RepositoryItemCustomCheckEdit1.CustomEditName.
        /// </summary>
        public override string EditorTypeName { get { return "CustomCheckEdit1"; } }
    }

    public class CustomCheckEdit1ViewInfo : DevExpress.XtraEditors.ViewInfo.CheckEditViewInfo
    {
        public CustomCheckEdit1ViewInfo(DevExpress.XtraEditors.Repository.RepositoryItem item) : base(item)
        {
        }
    }

    public class CustomCheckEdit1Painter : DevExpress.XtraEditors.Drawing.CheckEditPainter
    {
        public CustomCheckEdit1Painter( ) { }
       
    }
}
