// Stand-in for DevExpress, which no registry serves: a view item that shows and edits one member of the current object.
// It reads the member's value into its control when the control is made, when the object changes and on Refresh, and
// writes the control's value back to the member whenever the control's value changes; it reads it again when the object tells of a change to the member that
// it did not write (a calculated member's, after a member it is calculated from).
using System;
using System.ComponentModel;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Editors
{
    public abstract class PropertyEditor : DetailViewItem
    {
        protected PropertyEditor(Type objectType, DictionaryNode info)
            : base(info, objectType)
        {
            PropertyName = info?.GetAttribute("PropertyName").Value;
        }

        protected PropertyEditor(Type objectType, IModelMemberViewItem model)
            : base(objectType, model?.Id)
        {
            Model = model;
            PropertyName = model?.PropertyName;
            Caption = model?.Caption;
            if (objectType != null && PropertyName != null)
                MemberInfo = XafTypesInfo.Instance.FindTypeInfo(objectType).FindMember(PropertyName);
            if (model != null)
            {
                EditMask = model.EditMask;
                DisplayFormat = model.DisplayFormat;
                ImmediatePostData = model.ImmediatePostData;
                AllowEdit["ModelAllowEdit"] = model.AllowEdit;
            }
        }

        private bool isValueReading;

        private bool isValueWriting;

        private INotifyPropertyChanged listened;

        public IModelMemberViewItem Model { get; }

        public IMemberInfo MemberInfo { get; }

        public string PropertyName { get; }

        public BoolList AllowEdit { get; } = new BoolList();

        public string EditMask { get; set; }

        public EditMaskType EditMaskType { get; set; }

        public string DisplayFormat { get; set; }

        public bool ImmediatePostData { get; set; }

        /// <summary>True for members that can hold null: reference and nullable types.</summary>
        public bool AllowNull => MemberInfo == null || !MemberInfo.MemberType.IsValueType || Nullable.GetUnderlyingType(MemberInfo.MemberType) != null;

        protected bool IsValueReading => isValueReading;

        public virtual bool CanFormatPropertyValue => false;

        public object PropertyValue
        {
            get { return CurrentObject == null || MemberInfo == null ? null : MemberInfo.GetValue(CurrentObject); }
            set { MemberInfo.SetValue(CurrentObject, value); }
        }

        public object ControlValue => GetControlValueCore();

        public event EventHandler ControlValueChanged;

        public void ReadValue()
        {
            if (Control == null)
                return;
            isValueReading = true;
            try
            {
                ReadValueCore();
            }
            finally
            {
                isValueReading = false;
            }
        }

        protected virtual void ReadValueCore()
        {
        }

        public void WriteValue()
        {
            if (Control == null || CurrentObject == null || MemberInfo == null)
                return;
            isValueWriting = true;
            try
            {
                WriteValueCore();
            }
            finally
            {
                isValueWriting = false;
            }
        }

        /// <summary>The control's value, converted to the member's type.</summary>
        protected virtual void WriteValueCore()
        {
            object value = GetControlValueCore();
            Type type = GetUnderlyingType();
            if (value == null || value is DBNull || (value is string text && text.Length == 0 && type != typeof(string)))
                value = AllowNull ? null : Activator.CreateInstance(type);
            else if (!type.IsInstanceOfType(value))
                value = type.IsEnum ? Enum.ToObject(type, value) : Convert.ChangeType(value, type);
            PropertyValue = value;
        }

        protected virtual object GetControlValueCore() => null;

        protected virtual void OnControlValueChanged()
        {
            ControlValueChanged?.Invoke(this, EventArgs.Empty);
            if (!isValueReading)
                WriteValue();
        }

        protected override void OnControlCreated()
        {
            base.OnControlCreated();
            ReadValue();
        }

        protected override void OnCurrentObjectChanged()
        {
            base.OnCurrentObjectChanged();
            Listen(CurrentObject as INotifyPropertyChanged);
            ReadValue();
        }

        private void Listen(INotifyPropertyChanged obj)
        {
            if (listened != null)
                listened.PropertyChanged -= OnObjectPropertyChanged;
            listened = obj;
            if (listened != null)
                listened.PropertyChanged += OnObjectPropertyChanged;
        }

        private void OnObjectPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == PropertyName && !isValueWriting)
                ReadValue();
        }

        protected override void Dispose(bool disposing)
        {
            Listen(null);
            base.Dispose(disposing);
        }

        public override void Refresh()
        {
            ReadValue();
        }

        /// <summary>The member's type, without Nullable.</summary>
        protected Type GetUnderlyingType() => Nullable.GetUnderlyingType(MemberInfo.MemberType) ?? MemberInfo.MemberType;
    }
}
