// Stand-in for PostSharp, which no registry serves: an attribute that is multicast from a class to its elements; one
// set with AttributeExclude on an element keeps the class's aspect of that type off it.
using System;

namespace PostSharp.Extensibility
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = true)]
    public abstract class MulticastAttribute : Attribute
    {
        public MulticastTargets AttributeTargetElements { get; set; }

        public bool AttributeExclude { get; set; }
    }
}
