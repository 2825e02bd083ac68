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

        /// <summary>Registered under an alias, which the model names instead of the class.</summary>
        public PropertyEditorAttribute(Type propertyType, string alias, bool isDefaultEditor)
            : this(propertyType, isDefaultEditor)
        {
            Alias = alias;
        }

        public Type PropertyType { get; }

        public string Alias { get; }

        public bool IsDefaultEditor { get; }
    }
}
