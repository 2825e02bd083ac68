// Stand-in for DevExpress, which no registry serves: the metadata of one property, read by reflection, with added attributes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp.DC
{
    public class XafMemberInfo : IMemberInfo
    {
        private readonly PropertyInfo property;
        private readonly List<Attribute> attributes;

        public XafMemberInfo(ITypeInfo owner, PropertyInfo property)
        {
            this.property = property;
            attributes = property.GetCustomAttributes(true).OfType<Attribute>().ToList();
        }

        public string Name
        {
            get { return property.Name; }
        }

        public Type MemberType
        {
            get { return property.PropertyType; }
        }

        public bool IsKey
        {
            get { return attributes.OfType<KeyAttribute>().Any(); }
        }

        public object GetValue(object obj)
        {
            return property.GetValue(obj, null);
        }

        public void SetValue(object obj, object value)
        {
            property.SetValue(obj, value, null);
        }

        public void AddAttribute(Attribute attribute)
        {
            attributes.Add(attribute);
        }

        public T FindAttribute<T>() where T : Attribute
        {
            return attributes.OfType<T>().LastOrDefault();
        }

        public IEnumerable<T> FindAttributes<T>() where T : Attribute
        {
            return attributes.OfType<T>().ToList();
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
