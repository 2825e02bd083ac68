// Stand-in for DevExpress, which no registry serves: metadata that carries attributes, read from reflection and added at run time.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Xpo.Metadata
{
    public abstract class XPTypeInfo
    {
        private readonly List<Attribute> attributes = new List<Attribute>();

        protected void InitAttributes(IEnumerable<Attribute> fromReflection)
        {
            attributes.AddRange(fromReflection);
        }

        public Attribute[] Attributes
        {
            get { return attributes.ToArray(); }
        }

        public void AddAttribute(Attribute attribute)
        {
            attributes.Add(attribute);
        }

        public bool HasAttribute(Type attributeType)
        {
            return FindAttributeInfo(attributeType) != null;
        }

        public Attribute FindAttributeInfo(Type attributeType)
        {
            return attributes.LastOrDefault(a => attributeType.IsInstanceOfType(a));
        }

        public Attribute GetAttributeInfo(Type attributeType)
        {
            Attribute attribute = FindAttributeInfo(attributeType);
            if (attribute == null)
                throw new InvalidOperationException("The attribute " + attributeType.Name + " is not set.");
            return attribute;
        }
    }
}
