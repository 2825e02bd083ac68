// Stand-in for DevExpress, which no registry serves: the registry of editors by type name, from which an editor creates its repository item.
using System;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Registrator
{
    public class EditorRegistrationInfo
    {
        public static EditorRegistrationInfo Default { get; } = new EditorRegistrationInfo();

        public EditorClassInfoCollection Editors { get; } = new EditorClassInfoCollection();

        /// <summary>A new repository item of the type registered under this name; null for an unregistered name.</summary>
        public RepositoryItem CreateRepositoryItem(string editorTypeName)
        {
            var info = Editors[editorTypeName];
            return info == null ? null : (RepositoryItem)Activator.CreateInstance(info.PropertiesType);
        }
    }
}
