// Stand-in for DevExpress, which no registry serves: the metadata of one member, with attributes that can be added at run time.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.DC
{
    public interface IMemberInfo
    {
        string Name { get; }

        Type MemberType { get; }

        bool IsKey { get; }

        object GetValue(object obj);

        void SetValue(object obj, object value);

        void AddAttribute(Attribute attribute);

        T FindAttribute<T>() where T : Attribute;

        IEnumerable<T> FindAttributes<T>() where T : Attribute;
    }
}
