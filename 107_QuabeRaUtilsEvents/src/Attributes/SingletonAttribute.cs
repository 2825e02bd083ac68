using System;

namespace QuabeRa.Utils.Attributes
{
    /// <summary>
    /// Marks a class whose one instance is read from its public static Instance property; the
    /// type repository hands that instance out instead of creating a new one.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class SingletonAttribute : Attribute
    {
    }
}
