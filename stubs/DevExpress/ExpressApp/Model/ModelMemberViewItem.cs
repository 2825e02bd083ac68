// Stand-in for DevExpress, which no registry serves: the model node of a member's view item as the application generates it: from the member's name and type and
// the ModelDefault attributes on it (PropertyEditorType names the editor class, the others set the node's values).
using System;
using System.Linq;
using System.Reflection;
using DevExpress.ExpressApp.DC;

namespace DevExpress.ExpressApp.Model
{
    public class ModelMemberViewItem : IModelMemberViewItem
    {
        public ModelMemberViewItem(string propertyName)
        {
            Id = propertyName;
            PropertyName = propertyName;
            Caption = propertyName;
        }

        /// <summary>The node of a member, with the member's ModelDefault values; the editor type is looked up by name in the loaded assemblies.</summary>
        public ModelMemberViewItem(IMemberInfo member)
            : this(member.Name)
        {
            foreach (ModelDefaultAttribute value in member.FindAttributes<ModelDefaultAttribute>())
            {
                if (value.PropertyName == nameof(PropertyEditorType))
                {
                    PropertyEditorType = FindType(value.PropertyValue);
                    continue;
                }
                PropertyInfo property = typeof(ModelMemberViewItem).GetProperty(value.PropertyName);
                if (property != null && property.CanWrite)
                    property.SetValue(this, Convert.ChangeType(value.PropertyValue, property.PropertyType));
            }
            var size = member.FindAttribute<DevExpress.Xpo.SizeAttribute>();
            if (size != null)
                MaxLength = size.Size;
        }

        public string Id { get; set; }

        public string PropertyName { get; }

        public string Caption { get; set; }

        public Type PropertyEditorType { get; set; }

        public int MaxLength { get; set; }

        public int RowCount { get; set; }

        public string EditMask { get; set; }

        public string DisplayFormat { get; set; }

        public string PredefinedValues { get; set; }

        public bool ImmediatePostData { get; set; }

        public bool AllowEdit { get; set; } = true;

        public string ImageForTrue { get; set; }

        public string ImageForFalse { get; set; }

        public string CaptionForTrue { get; set; }

        public string CaptionForFalse { get; set; }

        private static Type FindType(string fullName)
        {
            return AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(fullName)).FirstOrDefault(t => t != null);
        }
    }
}
