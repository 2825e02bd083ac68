// Stand-in for DevExpress, which no registry serves: the caption of a class, from its display name attribute or its name split into words.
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
            string name = type?.Name ?? classFullName.Substring(classFullName.LastIndexOf('.') + 1);
            if (type != null)
            {
                var xaf = (XafDisplayNameAttribute)Attribute.GetCustomAttribute(type, typeof(XafDisplayNameAttribute));
                if (xaf != null)
                    return xaf.DisplayName;
                var display = (DisplayNameAttribute)Attribute.GetCustomAttribute(type, typeof(DisplayNameAttribute));
                if (display != null)
                    return display.DisplayName;
            }
            return Regex.Replace(name, "(?<=[a-z0-9])(?=[A-Z])", " ");
        }
    }
}
