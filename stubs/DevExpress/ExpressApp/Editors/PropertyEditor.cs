// Stand-in for DevExpress, which no registry serves: a view item that shows and edits one member of the current object.
using System;
using DevExpress.ExpressApp.DC;

namespace DevExpress.ExpressApp.Editors
{
    public abstract class PropertyEditor : DetailViewItem
    {
        protected PropertyEditor(Type objectType, DictionaryNode info)
            : base(info, objectType)
        {
            PropertyName = info?.GetAttribute("PropertyName").Value;
            if (objectType != null && !string.IsNullOrEmpty(PropertyName))
                MemberInfo = XafTypesInfo.Instance.FindTypeInfo(objectType)?.FindMember(PropertyName);
            DisplayFormat = info?.GetAttribute("DisplayFormat").Value;
            EditMask = info?.GetAttribute("EditMask").Value;
        }

        public string PropertyName { get; }

        public IMemberInfo MemberInfo { get; }

        public BoolList AllowEdit { get; } = new BoolList();

        public string DisplayFormat { get; set; }

        public string EditMask { get; set; }

        public object PropertyValue
        {
            get { return CurrentObject == null || MemberInfo == null ? null : MemberInfo.GetValue(CurrentObject); }
            set { if (CurrentObject != null && MemberInfo != null) MemberInfo.SetValue(CurrentObject, value); }
        }

        protected abstract object GetControlValueCore();

        protected abstract void ReadValueCore();

        public void ReadValue()
        {
            ReadValueCore();
        }

        /// <summary>Writes the control's value to the current object's member.</summary>
        public virtual void WriteValue()
        {
            PropertyValue = GetControlValueCore();
        }
    }
}
