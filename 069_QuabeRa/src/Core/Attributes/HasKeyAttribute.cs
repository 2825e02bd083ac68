/*
 * Attribute storing one field name, which stays settable after construction.
 */
using System;

namespace QuabeRa.Core.Attributes
{
    public class HasKeyAttribute : Attribute
    {
        public HasKeyAttribute(string field)
        {
            this.FieldName = field;
        }

        public string FieldName { get; set; }
    }
}
