/*
 * Builds property text for references and collections between generated classes. In each template
 * both the property and its backing field are named after objectType, so a class can hold only one
 * such reference or collection per target type. GetOneRelationCode on one class and
 * GetManyRelationCode on the other, given the same relationName, form the two ends of one
 * association, and Aggregated on the collection side makes its objects part of the owner.
 */
using System;

namespace QuabeRa.CodeParser.Statements
{
    public class RelationshipStatements
    {
        public static string GetOneToOneRelationCode(string relationName, string objectType)
        {
            // For "Customer" this gives private Customer _Customer and a Customer property set
            // through SetPropertyValue, with no Association attribute.
            return String.Format(@"  private {1} _{1};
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

        public static string GetOneRelationCode(string relationName, string objectType)
        {
            return String.Format(@"  private {1} _{1};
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

        public static string GetManyRelationCode(string relationName, string objectType)
        {
            return String.Format(@"  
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
