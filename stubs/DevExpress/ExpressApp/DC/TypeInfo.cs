// Stand-in for DevExpress, which no registry serves: the metadata of one type, read by reflection, with added attributes (also
// those added to its class's XPO metadata, when refreshed).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp.DC
{
    public class TypeInfo : ITypeInfo
    {
        private readonly List<Attribute> attributes;
        private List<XafMemberInfo> members;

        public TypeInfo(ITypesInfo typesInfo, Type type)
        {
            Type = type;
            attributes = type.GetCustomAttributes(true).OfType<Attribute>().ToList();
        }

        public Type Type { get; }

        public string Name => Type.Name;

        public string FullName
        {
            get { return Type.FullName; }
        }

        public IEnumerable<IMemberInfo> Members
        {
            get
            {
                if (members == null)
                    members = Type.GetProperties(BindingFlags.Instance | BindingFlags.Public)
                        .Where(p => p.GetIndexParameters().Length == 0)
                        .GroupBy(p => p.Name).Select(g => new XafMemberInfo(this, g.First())).ToList();
                return members;
            }
        }

        public IMemberInfo KeyMember
        {
            get { return Members.FirstOrDefault(m => m.IsKey); }
        }

        public IMemberInfo FindMember(string name)
        {
            return Members.FirstOrDefault(m => m.Name == name);
        }

        public void AddAttribute(Attribute attribute)
        {
            attributes.Add(attribute);
        }

        /// <summary>The attribute added last wins, so attributes added at run time override the declared ones.</summary>
        public T FindAttribute<T>() where T : Attribute
        {
            return attributes.OfType<T>().LastOrDefault();
        }

        public IEnumerable<T> FindAttributes<T>() where T : Attribute
        {
            return attributes.OfType<T>().ToList();
        }

        internal void Refresh()
        {
            // Attributes are equal by value, so those declared on the class are not taken twice.
            if (typeof(IXPSimpleObject).IsAssignableFrom(Type))
                foreach (Attribute attribute in XafTypesInfo.XpoTypeInfoSource.XPDictionary.QueryClassInfo(Type).Attributes)
                    if (!attributes.Contains(attribute))
                        attributes.Add(attribute);
            if (members == null)
                return;
            var names = new HashSet<string>(members.Select(m => m.Name));
            foreach (PropertyInfo property in Type.GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                if (property.GetIndexParameters().Length == 0 && names.Add(property.Name))
                    members.Add(new XafMemberInfo(this, property));
            }
        }

        public override string ToString()
        {
            return FullName;
        }
    }
}
