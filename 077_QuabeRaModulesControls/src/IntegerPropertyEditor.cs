/*
 * Adds default editors for float and int members. Their items share one setup sequence: run the
 * base setup, put the system font on four appearance states, call Init with the model's edit mask
 * and display format, map AllowNull to AllowNullInput, and finally apply range restrictions. The
 * integer editor builds its own IntegerEdit control and RepositoryItemIntegerEdit and derives its
 * minimum and maximum from the member type by reflection. The float editor keeps the control and
 * item inherited from FloatPropertyEditor.
 */
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.Reflection;
using QuabeRa.ModuleBase.Helper;

namespace QuabeRa.Modules.Controls
{
    [PropertyEditor(typeof(float), true)]
    public class FloatPropertyEditorBrirera : FloatPropertyEditor
    {
        public FloatPropertyEditorBrirera(Type objectType, IModelMemberViewItem model) : base(objectType, model) { }

        protected override void SetupRepositoryItem(RepositoryItem item)
        {
            base.SetupRepositoryItem(item);
            var font = SystemHelper.SystemFont;
            // The cast requires the inherited CreateRepositoryItem to produce a
            // RepositoryItemIntegerEdit; any other item throws InvalidCastException.
            var mItem = (RepositoryItemIntegerEdit)item;
            (mItem as RepositoryItem).Appearance.Font = font;
            (mItem as RepositoryItem).AppearanceDisabled.Font = font;
            (mItem as RepositoryItem).AppearanceFocused.Font = font;
            (mItem as RepositoryItem).AppearanceReadOnly.Font = font;
            mItem.Init(EditMask, DisplayFormat);
            mItem.AllowNullInput = AllowNull ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            CreateRestrictions(item);
        }
    }

    [PropertyEditor(typeof(int), true)]
    public class IntegerPropertyEditorBrirera : DXPropertyEditor
    {
        public IntegerPropertyEditorBrirera(Type objectType, IModelMemberViewItem model) : base(objectType, model) { }

        protected override void SetupRepositoryItem(RepositoryItem item)
        {
            base.SetupRepositoryItem(item);
            var font = SystemHelper.SystemFont;
            var mItem = (RepositoryItemIntegerEdit)item;
            (mItem as RepositoryItem).Appearance.Font = font;
            (mItem as RepositoryItem).AppearanceDisabled.Font = font;
            (mItem as RepositoryItem).AppearanceFocused.Font = font;
            (mItem as RepositoryItem).AppearanceReadOnly.Font = font;
            mItem.Init(EditMask, DisplayFormat);
            mItem.AllowNullInput = AllowNull ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            // Restrictions come last, so the limits they set override any set earlier in this
            // method or by the base setup.
            CreateRestrictions(item);
        }
        protected virtual void CreateRestrictions(RepositoryItem item)
        {
            // Only spin-edit items get limits; other items pass through unchanged.
            var spinEdit = item as RepositoryItemSpinEdit;
            if (spinEdit != null)
            {
                var itemType = GetUnderlyingType();
                // Looks up a public static field literally named MaxValue on the member's
                // underlying type. For int this yields 2147483647, stored as 2147483647m, and
                // MinValue likewise gives -2147483648m.
                var maxValueField = itemType.GetField(nameof(Int32.MaxValue));
                // The argument to GetValue is ignored for a static field. A type without the field
                // leaves that limit as it was.
                if (maxValueField != null)
                {
                    spinEdit.MaxValue = (decimal)Convert.ChangeType(maxValueField.GetValue(0), typeof(decimal));
                }
                var minValueField = itemType.GetField(nameof(Int32.MinValue));
                if (minValueField != null)
                {
                    spinEdit.MinValue = (decimal)Convert.ChangeType(minValueField.GetValue(0), typeof(decimal));
                }
            }
        }

        protected override object CreateControlCore()
            => new IntegerEdit { Font = SystemHelper.SystemFont, Enabled = AllowEdit.ResultValue };

        protected override RepositoryItem CreateRepositoryItem()
            => new RepositoryItemIntegerEdit();

        /// <summary>
        /// Typed access to the control; the cast requires the IntegerEdit from CreateControlCore to
        /// be a SpinEdit.
        /// </summary>
        public SpinEdit Control => (SpinEdit)base.Control;

        public override bool CanFormatPropertyValue => true;
    }
}
