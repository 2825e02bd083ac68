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

        /// <summary>Marked Key, or the public alias of a key field (XPO's key may be a private field).</summary>
        public bool IsKey
        {
            get
            {
                if (attributes.OfType<KeyAttribute>().Any()) return true;
                var alias = attributes.OfType<PersistentAliasAttribute>().FirstOrDefault();
                var keyField = alias == null ? null : property.DeclaringType.GetField(alias.AliasExpression, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                return keyField != null && keyField.IsDefined(typeof(KeyAttribute), true);
            }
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
