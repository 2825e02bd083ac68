/*
 * Pairs a property name with a default value, both kept as strings; AllowMultiple lets one target
 * of any kind carry several such pairs.
 */
using System;

namespace QuabeRa.Core.Attributes
{  

    [AttributeUsage( AttributeTargets.All, AllowMultiple = true )]
    public class PropertyDefaultValueAttribute : Attribute
    {
        public string PropertyName { get; private set; }
        public string PropertyValue { get; private set; }

        public PropertyDefaultValueAttribute( string propertyName, string propertyValue )
        {
            PropertyName = propertyName;
            PropertyValue = propertyValue;
        }
    }
}
