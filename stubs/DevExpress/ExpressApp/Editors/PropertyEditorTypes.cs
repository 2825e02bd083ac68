// Stand-in for DevExpress, which no registry serves: finds the property editor class a member is shown with: the one its model names, else the class registered
// (PropertyEditorAttribute, as default editor) for the member's type in the loaded assemblies, else the built-in one.
using System;
using System.Linq;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Editors
{
    internal static class PropertyEditorTypes
    {
        public static PropertyEditor Create(Type objectType, IMemberInfo member)
        {
            var model = new ModelMemberViewItem(member);
            Type editorType = model.PropertyEditorType ?? FindDefault(member.MemberType);
            return editorType == null ? null : (PropertyEditor)Activator.CreateInstance(editorType, objectType, model);
        }

        private static Type FindDefault(Type memberType)
        {
            Type type = Nullable.GetUnderlyingType(memberType) ?? memberType;
            Type registered = AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(a => { try { return a.GetTypes(); } catch (System.Reflection.ReflectionTypeLoadException ex) { return ex.Types.Where(t => t != null).ToArray(); } })
                .Where(t => typeof(PropertyEditor).IsAssignableFrom(t) && !t.IsAbstract)
                .LastOrDefault(t => t.GetCustomAttributes(typeof(PropertyEditorAttribute), false).Cast<PropertyEditorAttribute>().Any(a => a.IsDefaultEditor && a.PropertyType == type));
            if (registered != null)
                return registered;
            if (type == typeof(string))
                return typeof(Win.Editors.StringPropertyEditor);
            if (type.IsEnum)
                return typeof(Win.Editors.EnumPropertyEditor);
            if (typeof(DevExpress.Persistent.Base.IFileData).IsAssignableFrom(type))
                return typeof(FileAttachments.Win.FileDataPropertyEditor);
            if (typeof(DevExpress.Xpo.IXPSimpleObject).IsAssignableFrom(type))
                return typeof(Win.Editors.LookupPropertyEditor);
            if (type == typeof(float) || type == typeof(double) || type == typeof(decimal))
                return typeof(Win.Editors.FloatPropertyEditor);
            return null;
        }
    }
}
