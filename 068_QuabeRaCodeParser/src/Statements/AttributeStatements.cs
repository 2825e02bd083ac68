/*
 * Each static method returns the C# source text of one attribute, ready to place above a generated
 * class or property. Arguments are copied into the text exactly as given, so string arguments must
 * already be valid inside a C# string literal, while the size and the booleans land as bare
 * expressions.
 */
using DevExpress.Persistent.Base;
using System;

namespace QuabeRa.CodeParser.Statements
{
    public class AttributeStatements
    {
        public static string CaptionAttribute(string caption)
        {
            return string.Format("[DevExpress.ExpressApp.DC.XafDisplayName(\"{0}\")]", caption);
        }
        public static string DataSourceCaptionAttribute(string caption)
        {
            return string.Format("[System.ComponentModel.DataAnnotations.Display(Name = \"{0}\")]", caption);
        }
        /// <summary>
        /// size is written without quotes, so it must be a C# expression such as a number or a
        /// constant; for example "255" gives [DevExpress.Xpo.Size(255)].
        /// </summary>
        public static string GetStringSizeAttribute(string size)
        {
            return string.Format("[DevExpress.Xpo.Size({0})]", size);
        }

        public static string GetStringSizeUnlimitedAttribute()
        {
            return "[DevExpress.Xpo.Size(DevExpress.Xpo.SizeAttribute.Unlimited)]";
        }

        /// <summary>
        /// bool.ToString() yields "True" or "False", and lowering it gives the C# literals, so
        /// (true, false, true) produces [QuabeRa.Data.Attributes.ApiClass(true,false,true)].
        /// </summary>
        public static string GetApiClassAttribute(bool allowNew, bool allowEdit, bool allowDelete)
        {
            return string.Format("[QuabeRa.Data.Attributes.ApiClass({0},{1},{2})]", allowNew.ToString().ToLower(), allowEdit.ToString().ToLower(), allowDelete.ToString().ToLower());
        }

        public static string GetDomainAttribute()
        {
            return "[DevExpress.ExpressApp.DC.DomainComponent]";
        }

        public static string GetVisibleInReportsAttribute()
        {
            return "[DevExpress.Persistent.Base.VisibleInReports]";
        }

        public static string GetNonpersistantClassAttribute()
        {
            return "[DevExpress.Xpo.NonPersistent]";
        }

        public static string GetFormAttribute(string formId)
        {
            return string.Format("[QuabeRa.Core.Attributes.SoftwareForm(\"{0}\")]", formId);
        }

        public static string GetPropertyDefaultValueAttribute(string propertyName, string propertyValue)
        {
            return string.Format("[QuabeRa.Core.Attributes.PropertyDefaultValueAttribute(\"{0}\", \"{1}\")]", propertyName, propertyValue);
        }

        public static string GetDatabaseApiAttribute(string formId)
        {
            return string.Format("[QuabeRa.Core.Attributes.WebApi(\"{0}\")]", formId);
        }

        public static string GetRestAttribute(string formId)
        {
            return string.Format("[QuabeRa.Core.Attributes.RestApi(\"{0}\")]", formId);
        }

        public static string GetHasKeyFieldAttribute(string fieldName)
        {
            return string.Format("[QuabeRa.Data.Attributes.HasKeyAttribute(\"{0}\")]", fieldName);
        }

        public static string GetXafKeyAttribute()
        {
            return "[DevExpress.ExpressApp.Data.Key]";
        }

        /// <summary>
        /// The icon type is written as its enum member name from ToString(), not as a number, after
        /// the quoted title and tooltip.
        /// </summary>
        public static string GetTooltipAttribute(string title, string tooltip, ToolTipIconType type)
        {
            return string.Format("[DevExpress.Persistent.Base.ToolTipAttribute(\"{0}\",\"{1}\",{2})]", title, tooltip, type.ToString());
        }
        /// <summary>
        /// Builds the same text as GetPropertyDefaultValueAttribute for the same arguments.
        /// </summary>
        public static string GetDefaultPropertyValueAttribute(string propertyName, string propertyValue)
        {
            return string.Format("[QuabeRa.Core.Attributes.PropertyDefaultValueAttribute(\"{0}\", \"{1}\")]", propertyName, propertyValue);
        }
    }
}
