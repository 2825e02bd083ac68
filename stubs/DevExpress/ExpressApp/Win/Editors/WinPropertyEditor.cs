// Stand-in for DevExpress, which no registry serves: a property editor whose control is a WinForms control bound through one of its properties.
using System;
using System.Windows.Forms;
using DevExpress.ExpressApp.Editors;

namespace DevExpress.ExpressApp.Win.Editors
{
    public class WinPropertyEditor : PropertyEditor
    {
        public WinPropertyEditor(Type objectType, DictionaryNode info)
            : base(objectType, info)
        {
        }

        /// <summary>The property of the control that holds the member's value.</summary>
        public string ControlBindingProperty { get; set; } = "Text";

        public new Control Control
        {
            get { return (Control)base.Control; }
        }

        protected override object CreateControlCore()
        {
            return new TextBox();
        }

        protected override object GetControlValueCore()
        {
            return Control.GetType().GetProperty(ControlBindingProperty)?.GetValue(Control, null);
        }

        protected override void ReadValueCore()
        {
            Control.GetType().GetProperty(ControlBindingProperty)?.SetValue(Control, PropertyValue, null);
        }
    }
}
