using System;

namespace ValmeDor.ViewModels
{
    /// <summary>
    /// Names the property of the client program's model that a view-model property is read from.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class MapFromAttribute : Attribute
    {
        public string ClientProperty { get; set; }
    }

    /// <summary>
    /// Names a property of the client program's model that several view-model properties are read
    /// from.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class MapFromManyAttribute : Attribute
    {
        public string ClientProperty { get; set; }
    }

    /// <summary>
    /// Names the enum whose member descriptions a string property takes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class UnitNamedAttribute : Attribute
    {
        public string FromEnum { get; set; }
    }

    /// <summary>
    /// Marks a property whose changes are kept out of the input history.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class NoBlHistoryAttribute : Attribute
    {
    }

    /// <summary>
    /// Names the light model (the Xs class) that holds a view model's inputs.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ModeledByAttribute : Attribute
    {
        public ModeledByAttribute(Type modelType)
        {
            ModelType = modelType;
        }

        public Type ModelType { get; }
    }

    /// <summary>
    /// The resource type of the mapped properties' display attributes; they name no resource, so
    /// none is looked up.
    /// </summary>
    public static class UnitMapping
    {
    }
}
