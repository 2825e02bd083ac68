// Stand-in for PostSharp, which no registry serves: an attribute that is multicast from a class to its elements.
using System;

namespace PostSharp.Extensibility
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = true)]
    public abstract class MulticastAttribute : Attribute
    {
        public MulticastTargets AttributeTargetElements { get; set; }
    }
}
