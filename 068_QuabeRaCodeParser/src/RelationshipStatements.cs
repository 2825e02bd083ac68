/*
 * Builds the C# text for the reference and collection members that link generated XPO classes.
 * ClassBuilder.AddRelationship chooses the method from a RelationshipTypeEnum value. Each
 * generated member is named after objectType itself, so the property Customer has the type
 * Customer.
 */
namespace QuabeRa.CodeParser
{
    public class RelationshipStatements
    {
        /// <summary>
        /// A plain reference property without an Association attribute, so XPO pairs it with no
        /// collection.
        /// </summary>
        public static string GetOneToOneRelationCode(string relationName, string objectType)
        {
            return string.Format(@"  private {1} _{1};
                        public {1} {1}
                        {{
                            get
                            {{
                                return _{1};
                            }}
                            set
                            {{
                                SetPropertyValue(""{1}"", ref _{1}, value);
                            }}
                        }}", relationName, objectType);
        }

        /// <summary>
        /// The Association name must match the name on the collection side of the other class for
        /// XPO to pair the two ends.
        /// </summary>
        public static string GetOneRelationCode(string relationName, string objectType)
        {
            return string.Format(@"  private {1} _{1};
                        [Association(""{0}"")]
                        public {1} {1}
                        {{
                            get
                            {{
                                return _{1};
                            }}
                            set
                            {{
                                SetPropertyValue(""{1}"", ref _{1}, value);
                            }}
                        }}", relationName, objectType);
        }

        /// <summary>
        /// A read-only XPCollection fetched through GetCollection. Aggregated makes the child
        /// objects part of this object, so they are deleted with it.
        /// </summary>
        public static string GetManyRelationCode(string relationName, string objectType)
        {
            return string.Format(@"  
                        [Association(""{0}""), Aggregated]
                        public XPCollection<{1}> {1}
                        {{
                            get
                            {{
                                return GetCollection<{1}>(""{1}"");
                            }}
                        }}", relationName, objectType);
        }
    }
}
