// Stand-in for DevExpress, which no registry serves: raised when a type name names no type among the loaded assemblies.
using System;

namespace DevExpress.Persistent.Base
{
    public class TypeWasNotFoundException : Exception
    {
        public TypeWasNotFoundException(string typeName)
            : base("The type " + typeName + " was not found.")
        {
        }
    }
}
