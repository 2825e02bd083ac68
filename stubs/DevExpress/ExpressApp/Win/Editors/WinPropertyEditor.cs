// Stand-in for DevExpress, which no registry serves: a property editor on a WinForms control: the member's value goes to and comes from the control's property
// named ControlBindingProperty, and the control's "<property>Changed" event (or TextChanged) tells of a new value.
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Win.Editors
{
    public abstract class WinPropertyEditor : PropertyEditor
    {
        protected WinPropertyEditor(Type objectType, IModelMemberViewItem model)
            : base(objectType, model)
        {
        }

        public new Control Control => (Control)base.Control;

        public string ControlBindingProperty { get; set; } = "Text";

        public bool CanUpdateControlEnabled { get; set; }

        protected override void OnControlCreated()
        {
            EventInfo changed = Control.GetType().GetEvent(ControlBindingProperty + "Changed") ?? Control.GetType().GetEvent("TextChanged");
            if (changed != null && changed.EventHandlerType == typeof(EventHandler))
                changed.AddEventHandler(Control, new EventHandler((s, e) => OnControlValueChanged()));
            base.OnControlCreated();
            UpdateControlEnabled(AllowEdit.ResultValue);
            SetTestTag();
        }

        protected virtual void UpdateControlEnabled(bool enabled)
        {
            if (Control != null)
                Control.Enabled = enabled;
        }

        protected virtual void SetTestTag()
        {
        }

        protected override void ReadValueCore()
        {
            PropertyInfo property = Control.GetType().GetProperty(ControlBindingProperty);
            if (property == null || !property.CanWrite)
                return;
            object value = PropertyValue;
            if (value != null && !property.PropertyType.IsInstanceOfType(value))
            {
                TypeConverter converter = TypeDescriptor.GetConverter(property.PropertyType);
                value = converter.CanConvertFrom(value.GetType()) ? converter.ConvertFrom(value) : Convert.ChangeType(value, property.PropertyType);
            }
            property.SetValue(Control, value, null);
        }

        protected override object GetControlValueCore()
        {
            return Control?.GetType().GetProperty(ControlBindingProperty)?.GetValue(Control, null);
        }
    }
}
