using System;

namespace QuabeRa.Core.BusinessObjects
{
    /// <summary>
    /// A name and value pair of a REST resource's parameters, serialized with its collection.
    /// </summary>
    [Serializable]
    public class ParameterObject
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }
}
