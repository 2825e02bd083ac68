// Stand-in for DevExpress, which no registry serves: the metadata of one type, with attributes that can be added at run time.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.DC
{
    public interface ITypeInfo
    {
        /// <summary>The type's name without its namespace.</summary>
        string Name { get; }

        Type Type { get; }

        IMemberInfo KeyMember { get; }

        IMemberInfo FindMember(string name);

        void AddAttribute(Attribute attribute);

        T FindAttribute<T>() where T : Attribute;

        IEnumerable<T> FindAttributes<T>() where T : Attribute;
    }
}
