/*
 * Attribute that holds a single field name, given at construction and kept in a settable property.
 */
namespace QuabeRa.Data.Attributes {
    using System;

    public class HasKeyAttribute : Attribute {
        public HasKeyAttribute(string field) {
            FieldName = field;
        }
        public string FieldName { get; set; }
    }
}
