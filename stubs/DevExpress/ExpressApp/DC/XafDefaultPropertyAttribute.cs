// Stand-in for DevExpress, which no registry serves: the member that represents an object in lookups and captions.
using System;

namespace DevExpress.ExpressApp.DC
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, Inherited = true)]
    public sealed class XafDefaultPropertyAttribute : Attribute
    {
        public XafDefaultPropertyAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
