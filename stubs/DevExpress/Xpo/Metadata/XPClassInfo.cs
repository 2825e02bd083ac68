// Stand-in for DevExpress, which no registry serves: the metadata of one persistent class (members, key, table), read by reflection.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DevExpress.Xpo.Metadata
{
    public class XPClassInfo : XPTypeInfo
    {
        private List<XPMemberInfo> members;

        public XPClassInfo(XPDictionary dictionary, Type classType)
        {
            Dictionary = dictionary;
            ClassType = classType;
            InitAttributes(classType.GetCustomAttributes(true).OfType<Attribute>());
        }

        public XPDictionary Dictionary { get; }

        public Type ClassType { get; }

        public string FullName
        {
            get { return ClassType.FullName; }
        }

        public string AssemblyName
        {
            get { return ClassType.Assembly.GetName().Name; }
        }

        public string TableName
        {
            get
            {
                var persistent = FindAttributeInfo(typeof(PersistentAttribute)) as PersistentAttribute;
                return persistent != null && !string.IsNullOrEmpty(persistent.MapTo) ? persistent.MapTo : ClassType.Name;
            }
        }

        /// <summary>A class is stored unless it carries [NonPersistent] itself, as XPO's own base classes do.</summary>
        internal bool IsPersistent
        {
            get { return ClassType.IsClass && !ClassType.ContainsGenericParameters && !ClassType.IsDefined(typeof(NonPersistentAttribute), false) && typeof(IXPSimpleObject).IsAssignableFrom(ClassType); }
        }

        public ICollection<XPMemberInfo> Members
        {
            get
            {
                if (members == null)
                    members = ReadMembers();
                return members;
            }
        }

        public ICollection<XPMemberInfo> PersistentProperties
        {
            get { return Members.Where(m => m.IsPersistent).ToList(); }
        }

        public ICollection<XPMemberInfo> CollectionProperties
        {
            get { return Members.Where(m => m.IsCollection).ToList(); }
        }

        public ICollection<XPMemberInfo> AssociationListProperties
        {
            get { return Members.Where(m => m.IsAssociationList).ToList(); }
        }

        public XPMemberInfo KeyProperty
        {
            get { return Members.FirstOrDefault(m => m.IsKey); }
        }

        public XPMemberInfo FindMember(string memberName)
        {
            return Members.FirstOrDefault(m => m.Name == memberName);
        }

        public XPMemberInfo GetMember(string memberName)
        {
            XPMemberInfo member = FindMember(memberName);
            if (member == null)
                throw new InvalidOperationException("The member " + memberName + " does not exist in " + FullName + ".");
            return member;
        }

        public object GetId(object theObject)
        {
            XPMemberInfo key = KeyProperty;
            return key == null ? null : key.GetValue(theObject);
        }

        /// <summary>Creates an object of the class in the session through its Session constructor, public or not.</summary>
        public object CreateObject(Session session)
        {
            return Activator.CreateInstance(ClassType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { session }, null);
        }

        public object CreateNewObject(Session session)
        {
            return CreateObject(session);
        }

        private List<XPMemberInfo> ReadMembers()
        {
            var result = new List<XPMemberInfo>();
            var stubAssembly = typeof(XPClassInfo).Assembly;
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            for (Type type = ClassType; type != null && type != typeof(object); type = type.BaseType)
            {
                foreach (FieldInfo field in type.GetFields(flags | BindingFlags.DeclaredOnly))
                {
                    if (field.IsDefined(typeof(PersistentAttribute), true) || field.IsDefined(typeof(KeyAttribute), true))
                        result.Add(new XPMemberInfo(this, field));
                }
                foreach (PropertyInfo property in type.GetProperties(flags | BindingFlags.DeclaredOnly))
                {
                    if (property.GetIndexParameters().Length > 0 || result.Any(m => m.Name == property.Name))
                        continue;
                    bool isPublic = property.GetGetMethod() != null;
                    // The members of XPO's own base classes are the session's bookkeeping, not stored values.
                    if (type.Assembly == stubAssembly && type.IsDefined(typeof(NonPersistentAttribute), false) && !property.IsDefined(typeof(KeyAttribute), true))
                        continue;
                    if (!isPublic && !property.IsDefined(typeof(PersistentAttribute), true))
                        continue;
                    result.Add(new XPMemberInfo(this, property));
                }
            }
            return result;
        }
    }
}
