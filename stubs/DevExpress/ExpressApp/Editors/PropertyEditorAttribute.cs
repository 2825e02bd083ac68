// Stand-in for DevExpress, which no registry serves: registers a property editor class for the members of a type (as the default editor of that type when isDefaultEditor).
using System;

namespace DevExpress.ExpressApp.Editors
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class PropertyEditorAttribute : Attribute
    {
        public PropertyEditorAttribute(Type propertyType, bool isDefaultEditor)
        {
            PropertyType = propertyType;
            IsDefaultEditor = isDefaultEditor;
        }

        public Type PropertyType { get; }

        public bool IsDefaultEditor { get; }
    }
}
