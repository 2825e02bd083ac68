using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using QuabeRa.Api.BusinessObjects;
using QuabeRa.Api.Converters;
using QuabeRa.Api.Services;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Api.Builder
{
    /// <summary>
    /// Turns an object graph into form fields on the service, using bracket names such as
    /// "user[address][city]" and "items[0][name]".
    /// </summary>
    public class FormParamBuilder
    {
        private RestCallService service;

        public FormParamBuilder(RestCallService callService)
        {
            service = callService;
        }

        /// <summary>
        /// Only properties marked with JsonProperty become fields; the rest are skipped. parentName
        /// is never used, so top-level fields have no prefix.
        /// </summary>
        public void AddFormContent(object obj, string parentName = "")
        {
            foreach (var prop in obj.GetType().GetProperties())
            {
                string jsonPropName = GetJsonPropertyName(prop);

                ProcessProperty(obj, prop, jsonPropName);
            }
        }

        private void ProcessProperty(object obj, PropertyInfo prop, string name)
        {
            // An empty name means the property had no JsonProperty name and is left out.
            if (string.IsNullOrEmpty(name))
            {
                return;
            }

            // Get the value of the property
            var val = prop.GetValue(obj, null);

            // Skip null object properties.
            if (val == null) return;

            // Lists are checked before classes, so a collection that is also a class is treated as
            // an array.
            if (prop.PropertyType.IsNonStringEnumerable()) // is the property an array
            {
                AddListToForm(val, prop, name);
            }
            else if (prop.PropertyType.IsNonStringClass()) // is the property a class that must be recursively walked through?
            {
                AddClassProperties(val, prop, name);
            }
            else
            {
                AddPropertyToForm(val, prop, name);
            }
        }

        private void AddClassProperties(object obj, PropertyInfo prop, string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return;
            }

            // Each nested property name is wrapped in brackets under the parent name. For example,
            // "user" with "city" becomes "user[city]".
            foreach (var p in obj.GetType().GetProperties())
            {
                // The same null check that ProcessProperty makes is done early here so no name
                // gets built for null values.
                if (p.GetValue(obj, null) != null)
                {
                    string propName = GetJsonPropertyName(p);

                    if (!string.IsNullOrEmpty(propName))
                    {
                        propName = name + "[" + propName + "]";
                        // This passes the parent object, not the nested value, so the getter of p
                        // is called on the parent's type. This holds only when both types declare
                        // that property.
                        ProcessProperty(obj, p, propName);
                    }
                }
            }
        }

        private void AddListToForm(object obj, PropertyInfo prop, string name)
        {
            // The list is read through the non-generic interface, so lists of value types such as
            // List<int> are enumerated too.
            var enumerableList = ((System.Collections.IEnumerable)obj).Cast<object>().ToList();

            int i = 0;
            // The property list comes from the array element type or the first generic argument of
            // the runtime type, so non-generic lists have no argument there and the indexing throws.
            var properties = (obj.GetType().IsArray ? obj.GetType().GetElementType() : obj.GetType().GetGenericArguments()[0]).GetProperties();
            foreach (var arrObj in enumerableList)
            {
                foreach (var p in properties.Where(x => x.GetIndexParameters().Length == 0))
                {
                    if (p.GetValue(arrObj, null) != null)
                    {
                        string propName = GetJsonPropertyName(p);
                        if (!string.IsNullOrEmpty(propName))
                        {
                            // The index i counts every element, including elements that produce no
                            // fields, so the numbering stays the same as the list positions.
                            propName = string.Format("{0}[{1}][{2}]", name, i, propName);
                            ProcessProperty(arrObj, p, propName);
                        }
                    }
                }

                i++;
            }
        }

        private void AddPropertyToForm(object obj, PropertyInfo prop, string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return;
            }

            // A repeat of the check ProcessProperty makes, which matters only if this method is
            // called from somewhere else.
            if (obj == null)
            {
                return;
            }

            if (!string.IsNullOrEmpty(name))
            {
                // Get the Converter of the property
                var converter = prop.GetCustomAttribute<JsonConverterAttribute>();

                string value = "";
                // A converter attribute wins over enum handling. It is created anew for each
                // value, so the converter needs a parameterless constructor.
                if (converter != null && converter.ConverterType.InheritsOrImplements(typeof(JsonConverterBase)))
                    value = (converter.ConverterType.CreateType() as JsonConverterBase).GetStringValue(obj);
                else if (prop.PropertyType.InheritsOrImplements(typeof(Enum)))
                {
                    Type enumType = prop.PropertyType;
                    // obj is parsed from its own name again, so a value that is not a single defined
                    // member finds no field below and sends an empty string.
                    Enum enumValue = (Enum)Enum.Parse(enumType, obj.ToString());

                    // EnumMember wins over Description. A member with neither sends an empty
                    // string, not its name.
                    var enumAtt = enumType.GetField(enumValue.ToString())?.GetCustomAttribute<EnumMemberAttribute>();
                    if (enumAtt != null)
                        value = enumAtt.Value;
                    else 
                    {
                        var attribute = enumType.GetField(enumValue.ToString())?.GetCustomAttribute<System.ComponentModel.DescriptionAttribute>();
                        if (attribute != null)
                        {
                            value = attribute.Description;
                        }
                    }
                }
                else
                    value = obj.ToString();

                service.AddFormContent(name, value);
            }
        }

        /// <summary>
        /// Returns "" when the property has no JsonProperty attribute; callers take that as "skip".
        /// </summary>
        private string GetJsonPropertyName(PropertyInfo prop)
        {
            var ext = prop.GetCustomAttribute<JsonPropertyAttribute>();
            if (ext != null)
            {
                return ext.PropertyName ?? prop.Name;
            }
            else
            {
                return "";
            }
        }
    }
}
