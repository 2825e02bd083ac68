// Stand-in for DevExpress, which no registry serves: registers a property editor for a property type.
using System;

namespace DevExpress.ExpressApp.Editors
{

    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class PropertyEditorAttribute : Attribute
    {
        public PropertyEditorAttribute(Type propertyType)
            : this(propertyType, false)
        {
        }

        public PropertyEditorAttribute(Type propertyType, bool isDefaultEditor)
        {
            PropertyType = propertyType;
            IsDefaultEditor = isDefaultEditor;
        }

        public Type PropertyType { get; }

        public bool IsDefaultEditor { get; }
    }
}
