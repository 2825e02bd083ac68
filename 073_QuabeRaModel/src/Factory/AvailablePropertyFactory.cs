/*
 * Lists the public instance property names of the business object class that matches a form's
 * type, so callers get the properties that may be offered for that form. Properties carrying a
 * Browsable, Key or NotAvailablePropertyType attribute are left out of the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using DevExpress.Xpo;
using QuabeRa.Api.BusinessObjects;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Model.Factory
{
    public class AvailablePropertyFactory
    {
        /// <summary>
        /// Only four form types map to a class; any other FormType falls through the switch and
        /// returns null rather than an empty list, so callers must check for null.
        /// </summary>
        public static IList<string> GetProperties(IForm form)
        {
            switch (form.FormType)
            {
                case FormObjectType.OauthOneAccount:
                    return GetProperties(typeof(OauthOneAccount));
                case FormObjectType.OauthAccount:
                    return GetProperties(typeof(OauthAccount));
                case FormObjectType.BasicAuthAccount:
                    return GetProperties(typeof(BasicAuthAccount));
                case FormObjectType.Website:
                    return GetProperties(typeof(WebsiteObject));
            }

            return null;
        }

        public static IList<string> GetProperties(Type type)
        {
            List<string> properties = new List<string>();
            foreach (PropertyInfo propertyInfo in type.GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                var browsable = propertyInfo.GetCustomAttribute<BrowsableAttribute>();
                var keyAttribute = propertyInfo.GetCustomAttribute<KeyAttribute>();
                // Only the presence of BrowsableAttribute is tested, so a property marked
                // Browsable(true) is excluded just like Browsable(false).
                if (propertyInfo.GetCustomAttribute<NotAvailablePropertyTypeAttribute>() == null && browsable == null && keyAttribute == null)
                {
                    properties.Add(propertyInfo.Name);
                }
            }

            return properties;
        }
    }
}
