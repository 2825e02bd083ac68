/*
 * Accumulates the pieces of one generated class, attribute lines and member source from the
 * statement helpers, and renders them as C# text through GetClassCode. Each Add method appends its
 * text at once, so members appear in the class in the order they were added. The base-class
 * template is chosen at render time from the constructor arguments. AssemblyBuilder calls
 * GetClassCode while it generates its source.
 */
using System;
using System.Collections.Generic;
using QuabeRa.CodeParser.Interfaces;
using QuabeRa.CodeParser.Enums;
using QuabeRa.CodeParser.Statements;

namespace QuabeRa.CodeParser.Builder
{
    public class ClassBuilder : IClassBuilder
    {
        private const string space = "\r\n";

        /// <summary>
        /// Member source fragments in insertion order, which together form the class body.
        /// </summary>
        private List<string> statements = new List<string>();
        private List<string> attributes = new List<string>();

        /// <summary>
        /// Read only when a base class name is given, and then it selects the business-class
        /// template over the other templates.
        /// </summary>
        private bool isBusinessClass = false;

        private string className = string.Empty;

        private string inheritedName = string.Empty;

        /// <summary>
        /// Leaves the base name empty, so GetClassCode uses the template that derives from
        /// CalneMex.
        /// </summary>
        public ClassBuilder(string className)
        {
            this.className = className;
        }

        /// <summary>
        /// Creates a class
        /// </summary>
        /// <param name="className">The name of the class</param>
        /// <param name="inheritedClassName">The inherited class name</param>
        /// <param name="isBusinessClass">is a business class</param>
        public ClassBuilder(string className, string inheritedClassName, bool isBusinessClass = false)
        {
            this.className = className;
            this.inheritedName = inheritedClassName;
            this.isBusinessClass = isBusinessClass;
        }

        public void AddAttribute(string attribute)
        {
            attributes.Add(attribute);
        }

        /// <summary>
        /// The statement helper turns a size of zero or less into SizeAttribute.Unlimited: 0 gives
        /// [Size(SizeAttribute.Unlimited)] and 50 gives [Size(50)].
        /// </summary>
        public void AddProperty(string propertyName, string type, string editor, int size)
        {
            statements.Add(PropertyStatements.GetXpoPropertyCode(propertyName, type, editor, size));
        }

        public void AddProperty(string propertyName, string type, string editor)
        {
            statements.Add(PropertyStatements.GetXpoPropertyCode(propertyName, type, editor));
        }

        /// <summary>
        /// calcName names a dependent property whose change is signalled each time this property's
        /// value actually changes.
        /// </summary>
        public void AddProperty(string propertyName, string type, string editor, string calcName)
        {
            statements.Add(PropertyStatements.GetXpoPropertyCode(propertyName, type, editor, calcName));
        }

        public void AddProperty(string propertyName, string type, string editor, string calcName, int size)
        {
            statements.Add(PropertyStatements.GetXpoPropertyCode(propertyName, type, editor, calcName, size));
        }

        /// <summary>
        /// attributes is raw attribute text placed above the property, such as the strings
        /// SerializationStatements returns.
        /// </summary>
        public void AddNonPersistentProperty(string propertyName, string type, string editor, string attributes)
        {
            statements.Add(PropertyStatements.GetNonPersistentPropertyCode(propertyName, type, editor, attributes));
        }

        public void AddPropertyValueConverter(string propertyName, string type, string editor, string valueConverter)
        {
            statements.Add(PropertyStatements.GetXpoPropertyValueConverterCode(propertyName, type, editor, valueConverter));
        }

        /// <summary>
        /// An empty enumItems dictionary adds an empty string, so neither a property nor an enum is
        /// generated.
        /// </summary>
        public void AddEnumProperty(string propertyName, string editor, Dictionary<string, string> enumItems)
        {
            statements.Add(PropertyStatements.GetXpoPropertyEnumCode(propertyName, editor, enumItems));
        }

        public void AddCalcProperty(string propertyName, string type, string calculation, string editor)
        {
            statements.Add(PropertyStatements.GetCalcCode(propertyName, type, calculation, editor));
        }

        /// <summary>
        /// Each case maps to its own template. A value outside the three defined members adds
        /// nothing.
        /// </summary>
        public void AddRelationship(RelationshipTypeEnum relationship, string relationshipName, string objectType)
        {
            switch (relationship)
            {
                case RelationshipTypeEnum.OneToOne:
                    statements.Add(RelationshipStatements.GetOneToOneRelationCode(relationshipName, objectType));
                    break;

                case RelationshipTypeEnum.OneToMany:
                    statements.Add(RelationshipStatements.GetOneRelationCode(relationshipName, objectType));
                    break;

                case RelationshipTypeEnum.ManyToMany:
                    statements.Add(RelationshipStatements.GetManyRelationCode(relationshipName, objectType));
                    break;

                default:
                    return;
            }
        }

        public string GetClassCode()
        {
            if (String.IsNullOrEmpty(inheritedName))
            {
                // With no base name, the body goes into the fixed CalneMex-derived template.
                return SetAttributes(ClassStatements.GetClassCode(className, GetBody()));
            }
            else
            {
                return SetAttributes(ClassStatements.GetClassCode(className, inheritedName, GetBody(), isBusinessClass));
            }
        }

        /// <summary>
        /// Places every collected attribute on its own line above the class declaration, in the
        /// order added.
        /// </summary>
        private string SetAttributes(string code)
        {
            string builder = "";

            foreach (var item in attributes)
            {
                builder += space + item;
            }

            return builder + space + code;
        }

        private string GetBody()
        {
            string builder = "";

            foreach (var item in statements)
            {
                builder += space + item;
            }

            return builder;
        }
    }
}
