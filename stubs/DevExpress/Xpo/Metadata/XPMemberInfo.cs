// Stand-in for DevExpress, which no registry serves: the metadata of one member of a persistent class, read by reflection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DevExpress.Xpo.Metadata
{
    public class XPMemberInfo : XPTypeInfo
    {
        private readonly PropertyInfo property;
        private readonly FieldInfo memberField;

        internal XPMemberInfo(XPClassInfo owner, PropertyInfo property)
        {
            Owner = owner;
            this.property = property;
            InitAttributes(property.GetCustomAttributes(true).OfType<Attribute>());
        }

        internal XPMemberInfo(XPClassInfo owner, FieldInfo memberField)
        {
            Owner = owner;
            this.memberField = memberField;
            InitAttributes(memberField.GetCustomAttributes(true).OfType<Attribute>());
        }

        public XPClassInfo Owner { get; }

        public string Name
        {
            get { return property != null ? property.Name : memberField.Name; }
        }

        public Type MemberType
        {
            get { return property != null ? property.PropertyType : memberField.FieldType; }
        }

        /// <summary>The type the member's value is stored as: its own type here.</summary>
        public Type StorageType => MemberType;

        public bool IsPublic => property != null ? property.GetGetMethod() != null : memberField.IsPublic;

        /// <summary>The class that first declares the member (for an overridden property, the class of its base definition).</summary>
        internal Type DeclaringType
        {
            get { return property != null ? (property.GetGetMethod(true)?.GetBaseDefinition().DeclaringType ?? property.DeclaringType) : memberField.DeclaringType; }
        }

        public bool IsKey
        {
            get { return HasAttribute(typeof(KeyAttribute)); }
        }

        public bool IsAliased
        {
            get { return HasAttribute(typeof(PersistentAliasAttribute)); }
        }

        /// <summary>A member of a struct type, stored in the columns of its own members.</summary>
        public bool IsStruct
        {
            get { return MemberType.IsValueType && !MemberType.IsPrimitive && !MemberType.IsEnum && SubMembers.Count > 0; }
        }

        public bool IsAggregated
        {
            get { return HasAttribute(typeof(AggregatedAttribute)); }
        }

        public bool IsCollection
        {
            get { return typeof(XPBaseCollection).IsAssignableFrom(MemberType) || (IsAssociation && MemberType != typeof(string) && typeof(IEnumerable).IsAssignableFrom(MemberType)); }
        }

        public bool IsAssociation
        {
            get { return HasAttribute(typeof(AssociationAttribute)); }
        }

        public bool IsAssociationList
        {
            get { return IsAssociation && IsCollection; }
        }

        /// <summary>Stored members: written fields and properties, not collections, aliases or [NonPersistent] ones.</summary>
        public bool IsPersistent
        {
            get
            {
                if (IsCollection || IsAliased || HasAttribute(typeof(NonPersistentAttribute)))
                    return false;
                if (memberField != null || HasAttribute(typeof(PersistentAttribute)) || IsKey)
                    return true;
                return property.CanWrite && property.GetSetMethod(true) != null && property.GetGetMethod() != null;
            }
        }

        /// <summary>The class info of a referenced persistent object; null for simple values.</summary>
        public XPClassInfo ReferenceType
        {
            get { return typeof(IXPSimpleObject).IsAssignableFrom(MemberType) && !IsCollection ? Owner.Dictionary.QueryClassInfo(MemberType) : null; }
        }

        public XPClassInfo CollectionElementType
        {
            get
            {
                if (!IsCollection) return null;
                Type element = MemberType.GetInterfaces().Concat(new[] { MemberType })
                    .Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                    .Select(i => i.GetGenericArguments()[0]).FirstOrDefault();
                return element == null ? null : Owner.Dictionary.QueryClassInfo(element);
            }
        }

        /// <summary>Members of a struct member; plain members have none.</summary>
        public IList SubMembers { get; } = new ArrayList();

        /// <summary>The member at the other end of the same association.</summary>
        public XPMemberInfo GetAssociatedMember()
        {
            var association = (AssociationAttribute)FindAttributeInfo(typeof(AssociationAttribute));
            if (association == null)
                throw new InvalidOperationException(Name + " is not an association member.");
            XPClassInfo other = IsCollection ? CollectionElementType : ReferenceType;
            return other?.Members.FirstOrDefault(m => m != this && m.FindAttributeInfo(typeof(AssociationAttribute)) is AssociationAttribute a && a.Name == association.Name);
        }

        public object GetValue(object theObject)
        {
            return property != null ? property.GetValue(theObject, null) : memberField.GetValue(theObject);
        }

        public void SetValue(object theObject, object theValue)
        {
            if (property != null)
            {
                MethodInfo setter = property.GetSetMethod(true);
                if (setter == null)
                    throw new InvalidOperationException("The member " + Name + " is read-only.");
                setter.Invoke(theObject, new[] { theValue });
            }
            else
            {
                memberField.SetValue(theObject, theValue);
            }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
