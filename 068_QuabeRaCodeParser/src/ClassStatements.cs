/*
 * Holds string.Format templates for whole class declarations, each wrapping constructors and a
 * body of member code supplied by the caller. Doubled braces in the templates are escapes that
 * come out as single braces, and doubled quotes in the verbatim strings come out as one quote.
 * GetClassCode picks a template from the base-class name and a business flag. The templates use
 * short type names such as Session and Guid, so the using directives of the generated file must
 * bring those into scope.
 */
namespace QuabeRa.CodeParser
{
    public class ClassStatements
    {
        /// <summary>
        /// Produces a class with no base class, a parameterless constructor and a DisplayName
        /// attribute that takes caption.
        /// </summary>
        public static string Class(string className, string properties, string caption)
        {
            return string.Format(@" [System.ComponentModel.DisplayName(""{2}"")]
                    public class {0}
                    {{
                        public {0}() {{ }}

                        {1}
                    }}", className, properties, caption);
        }

        #region "Class Statements"

        /// <summary>
        /// The base class is fixed, so a class built without an inherited name derives from
        /// CalneMex and takes a Session in its constructor.
        /// </summary>
        public static string GetClassCode(string className, string body)
        {
            return string.Format(@"      public class {0} : CalneMex
                        {{
                               public {0}(Session session) : base(session) {{ }}

                                {1}

                        }}

                ", className, body);
        }

        /// <summary>
        /// isBusinessClass is checked first, so it wins over any base name. Otherwise only the
        /// exact, case-sensitive name NonPersistentObjectBase selects the non-persistent template,
        /// and any other name, such as BaseObject, goes to GetTigerClassCode as the base class.
        /// </summary>
        public static string GetClassCode(string className, string inheritedClass, string body, bool isBusinessClass = false)
        {
            if (isBusinessClass)
            {
                return GetInheritedBusinessClassCode(className, inheritedClass, body);
            }
            else
            {
                if (inheritedClass == "NonPersistentObjectBase")
                {
                    return GetNonPersistentClassCode(className, body);
                }
                else
                {
                    return GetTigerClassCode(className, inheritedClass, body);
                }
            }
        }

        public static string GetInheritedBusinessClassCode(string className, string businessClassName, string body)
        {
            return string.Format(@"public class {0} : {1}
                                {{
                                    public {0}(Session session) : base(session) {{ }}

                                    {2}
                                
                                }}
                     
                ", className, businessClassName, body);
        }


        /// <summary>
        /// Gives two constructors, a parameterless one and one that takes an IApiSession, and both
        /// pass on to the base class.
        /// </summary>
        public static string GetNonPersistentClassCode(string className, string body)
        {
            return string.Format(@"public class {0} : NonPersistentObjectBase
                                {{
                                    public {0}() : base() {{ }}
                                    public {0}(QuabeRa.Core.Interfaces.IApiSession session) : base(session) {{ }}

                                    {1}
                                
                                }}
                     
                ", className, body);
        }

        /// <summary>
        /// Same shape as the non-persistent template, plus the IDatabaseApiObject interface from
        /// QuabeRa.Api.Interfaces.
        /// </summary>
        public static string GetDatabaseApiClassCode(string className, string body)
        {
            return string.Format(@"public class {0} : NonPersistentObjectBase, QuabeRa.Api.Interfaces.IDatabaseApiObject
                                {{
                                    public {0}() : base() {{ }}
                                    public {0}(QuabeRa.Core.Interfaces.IApiSession session) : base(session) {{ }}

                                    {1}
                                
                                }}
                     
                ", className, body);
        }

        public static string GetRestApiClassCode(string className, string body)
        {
            return string.Format(@"public class {0} : NonPersistentObjectBase, QuabeRa.Core.Interfaces.IRestApiObject
                                {{
                                    public {0}() : base() {{ }}
                                    public {0}(QuabeRa.Core.Interfaces.IApiSession session) : base(session) {{ }}

                                    {1}
                                
                                }}
                     
                ", className, body);
        }

        /// <summary>
        /// Adds an OwnerID Guid to every class built from this template. AfterConstruction sets it
        /// from SecuritySystem.CurrentUserId after two early-return checks on that id, and the
        /// unboxing cast to Guid requires the id to hold a Guid. The property is hidden at design
        /// time and stored through SetPropertyValue.
        /// </summary>
        public static string GetTigerClassCode(string className, string inheritedClass, string body)
        {
            return string.Format(@"public class {0} : {1}
                                {{
                                    public {0}(Session session) : base(session) {{ }}


                                   public override void AfterConstruction()
                                    {{
                                        base.AfterConstruction();


                                        if (DevExpress.ExpressApp.SecuritySystem.CurrentUserId == null)
                                            return;

                                        if (DevExpress.ExpressApp.SecuritySystem.CurrentUserId == """")
                                            return;

                                        OwnerID = (Guid)SecuritySystem.CurrentUserId;
                                        
                                    }}


                                    private Guid _OwnerID;
                                    [MemberDesignTimeVisibility(false)]
                                    public Guid OwnerID
                                    {{
                                        get {{ return _OwnerID; }}
                                        set {{ SetPropertyValue(""OwnerID"", ref _OwnerID, value); }}
                                    }}

                                    {2}

                                  }}
                ", className, inheritedClass, body);
        }

        /// <summary>
        /// Unlike the other NonPersistentObjectBase templates, this one takes a Session in its
        /// constructor and names IDatabaseApiService by its short name.
        /// </summary>
        public static string GetWebsiteApiClassCode(string className, string body)
        {
            return string.Format(@"      public class {0} : NonPersistentObjectBase, IDatabaseApiService
                        {{
                               public {0}(Session session) : base(session) {{ }}

                                {1}

                        }}

                ", className, body);
        }

        #endregion
    }
}
