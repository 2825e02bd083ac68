using System;

namespace QuabeRa.Api.Enums
{
    /// <summary>
    /// Marks a property with the name of a converter, kept as a plain string.
    /// </summary>
    public class JsonConverterTypeAttribute : Attribute
    {
        public JsonConverterTypeAttribute(string converter)
        {
            Converter = converter;
        }
        public string Converter {get; private set;}
    }
}
