// Stand-in for DevExpress, which no registry serves: the caption of a class: the application model's (a ModelDefault
// "Caption" on its type info), else its display name attribute, else its name split into words.
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.ExpressApp.DC;

namespace DevExpress.ExpressApp.Utils
{
    public class CaptionHelper
    {
        public static string GetClassCaption(string classFullName)
        {
            Type type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(classFullName, false)).FirstOrDefault(t => t != null);
            return type == null ? Regex.Replace(classFullName.Substring(classFullName.LastIndexOf('.') + 1), "(?<=[a-z0-9])(?=[A-Z])", " ") : GetClassCaption(type);
        }

        internal static string GetClassCaption(Type type)
        {
            var model = XafTypesInfo.Instance.FindTypeInfo(type).FindAttributes<Model.ModelDefaultAttribute>().LastOrDefault(a => a.PropertyName == "Caption");
            if (!string.IsNullOrEmpty(model?.PropertyValue))
                return model.PropertyValue;
            var xaf = (XafDisplayNameAttribute)Attribute.GetCustomAttribute(type, typeof(XafDisplayNameAttribute));
            if (xaf != null)
                return xaf.DisplayName;
            var display = (DisplayNameAttribute)Attribute.GetCustomAttribute(type, typeof(DisplayNameAttribute));
            if (display != null)
                return display.DisplayName;
            return Regex.Replace(type.Name, "(?<=[a-z0-9])(?=[A-Z])", " ");
        }
    }
}
