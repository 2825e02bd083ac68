using System.Reflection;

namespace QuabeRa.Utils.Extensions
{
    public static class ObjectExtension
    {
        /// <summary>
        /// The value of an instance property of the object or of one of its base classes, public or not, read by its name.
        /// </summary>
        public static T GetPrivatePropertyValue<T>(this object obj, string propertyName)
        {
            for (var type = obj.GetType(); type != null; type = type.BaseType)
            {
                var property = type.GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (property != null)
                    return (T)property.GetValue(obj, null);
            }
            throw new System.MissingMemberException(obj.GetType().FullName, propertyName);
        }

        /// <summary>
        /// Hands the parameter to a view model that takes one (its OnParameterChanged runs); other objects are left as they are.
        /// </summary>
        public static void SetParameter(this object viewModel, object parameter)
        {
            if (viewModel is DevExpress.Mvvm.ISupportParameter supportParameter)
                supportParameter.Parameter = parameter;
        }
    }
}
