/*
 * Builds the source text of generated class declarations around an already generated body of
 * members, choosing the base class and interfaces by the kind of class. Some variants give a
 * constructor that takes a Session and passes it to the base; the non-persistent, database API and
 * REST variants instead give a parameterless constructor and one taking IApiSession. The
 * three-argument GetClassCode routes between the business, non-persistent and Tiger variants.
 * Names such as Session, CalneMex, NonPersistentObjectBase and Browsable are written unqualified,
 * so they must resolve in the file the text ends up in.
 */
using System;

namespace QuabeRa.CodeParser.Statements
{
    public class ClassStatements
    {
        /// <summary>
        /// Names of the business classes that a form type's generated class inherits.
        /// </summary>
        public const string Person = "Person";
        public const string Organization = "Organization";
        public const string Task = "Task";
        public const string TigerEventObjectBase = "TigerEventObjectBase";
        public const string DocumentMergeObject = "DocumentMergeObject";
        public const string TreeListObject = "TreeListObject";
        public const string DocumentObject = "DocumentObject";
        public const string SpreadsheetObject = "SpreadsheetObject";
        public const string SpreadsheetMergeObject = "SpreadsheetMergeObject";
        public const string PdfObject = "PdfObject";
        public const string BrireraDiagramObject = "BrireraDiagramObject";
        public const string OauthOneAccount = "OauthOneAccount";
        public const string OauthAccount = "OauthAccount";
        public const string BasicAuthAccount = "BasicAuthAccount";
        public const string TigerAccountBase = "TigerAccountBase";

        /// <summary>
        /// A closed class with the caption as its display name, a parameterless constructor and the
        /// given properties.
        /// </summary>
        public static string Class(string className, string properties, string caption)
        {
            // In the verbatim string, doubled braces and doubled quotes come out as single ones
            // after String.Format, while {0}, {1} and {2} take the class name, properties and
            // caption; for example ("Order", props, "Order") gives
            // [System.ComponentModel.DisplayName("Order")] public class Order { public Order() { }
            // props }.
            return string.Format(@" [System.ComponentModel.DisplayName(""{2}"")]
                    public class {0}
                    {{
                        public {0}() {{ }}

                        {1}
                    }}", className, properties, caption);
        }

        /// <summary>
        /// Derives from CalneMex and implements IDataGenClass; body is pasted between the
        /// constructor and the closing brace, so it must be a sequence of member declarations.
        /// </summary>
        public static string GetClassCode(string className, string body)
        {
            return String.Format(@"      public class {0} : CalneMex, QuabeRa.Data.Interfaces.IDataGenClass
                        {{
                               public {0}(Session session) : base(session) {{ }}

                                {1}

                        }}

                ", className, body);
        }

        /// <summary>
        /// A call with three strings binds here, not to the two-string overload. isBusinessClass
        /// wins regardless of inheritedClass; otherwise the exact, case-sensitive name
        /// "NonPersistentObjectBase" selects the non-persistent template, which writes that base
        /// itself, and any other name becomes the base of the Tiger template. For example
        /// ("Invoice", "Person", body, true) gives a class deriving from Person, and ("Invoice",
        /// "SomeBase", body) a Tiger class deriving from SomeBase.
        /// </summary>
        public static string GetClassCode(string className, string inheritedClass, string body, bool isBusinessClass=false)
        {
            if (isBusinessClass)
            {
                return GetInheritedBusinessClassCode(className, inheritedClass, body);
            }
            else
            {
                if (inheritedClass == "NonPersistentObjectBase")
                {
                    return ClassStatements.GetNonPersistentClassCode(className, body);
                }
                return ClassStatements.GetTigerClassCode(className, inheritedClass, body);
            }
           
        }

        /// <summary>
        /// Unlike the Tiger template, adds no OwnerID or AfterConstruction, and also implements
        /// IDataGenClass.
        /// </summary>
        public static string GetInheritedBusinessClassCode(string className, string businessClassName, string body)
        {
            return String.Format(@"public class {0} : {1}, QuabeRa.Data.Interfaces.IDataGenClass
                                {{
                                    public {0}(Session session) : base(session) {{ }}

                                    {2}
                                
                                }}
                     
                ", className, businessClassName, body);
        }

        public static string GetNonPersistentClassCode(string className, string body)
        {
            return String.Format(@"
                   public class {0} : NonPersistentObjectBase
                                {{
                                    public {0}() : base() {{ }}
                                    public {0}(QuabeRa.Data.Interfaces.IApiSession session) : base(session) {{ }}

                                    {1}
                                
                                }}
                     
                ", className, body);
        }

        /// <summary>
        /// Same as GetNonPersistentClassCode except that the class also implements IWebDataObject.
        /// </summary>
        public static string GetDatabaseApiClassCode(string className, string body)
        {
            return String.Format(@"
                   public class {0} : NonPersistentObjectBase,  QuabeRa.Data.Interfaces.IWebDataObject
                                {{
                                    public {0}() : base() {{ }}
                                    public {0}(QuabeRa.Data.Interfaces.IApiSession session) : base(session) {{ }}

                                    {1}
                                
                                }}
                     
                ", className, body);
        }

        /// <summary>
        /// Adds a RestApiAccount string property to every REST class: hidden by Browsable(false),
        /// left out of JSON by JsonIgnore, given the Account caption and its own editor in the
        /// application model, and raising a change notice only when the value differs.
        /// </summary>
        public static string GetRestApiClassCode(string className, string body)
        {
            return String.Format(@"
                    public class {0} : RestNonPersistentObjectBase, QuabeRa.Data.Interfaces.IRestApiObject
                                {{
                                    public {0}() : base() {{ }}
                                    public {0}(QuabeRa.Data.Interfaces.IApiSession session) : base(session) {{ }}                                  

                                    private string _RestApiAccount;
                                    [Browsable(false)]
                                    [Newtonsoft.Json.JsonIgnore]
                                    [DevExpress.ExpressApp.Model.ModelDefault(""Caption"", ""Account"")]
                                    [DevExpress.ExpressApp.Model.ModelDefault(""PropertyEditorType"", ""QuabeRa.Modules.Controls.RestAccountPropertyEditorBrirera"")]
                                    public string RestApiAccount
                                    {{
                                        get {{ return _RestApiAccount; }}
                                        set
                                        {{
                                            if (_RestApiAccount != value)
                                            {{
                                                _RestApiAccount = value;
                                                RaisePropertyChanged(""RestApiAccount"");
                                            }}

                                        }}
                                    }}

                                    {1}

                                }}

                     
                ", className, body);
        }

        /// <summary>
        /// The generated AfterConstruction stamps a new object with the current user's id as
        /// OwnerID, leaving Guid.Empty when CurrentUserId is null or CurrentUserName equals ""; the
        /// cast assumes the security system's user id is a boxed Guid. OwnerID is hidden at design
        /// time and set through SetPropertyValue.
        /// </summary>
        public static string GetTigerClassCode(string className, string inheritedClass, string body)
        {
            return String.Format(@"public class {0} : {1}
                                {{
                                    public {0}(Session session) : base(session) {{ }}


                                   public override void AfterConstruction()
                                    {{
                                        base.AfterConstruction();


                                        if (DevExpress.ExpressApp.SecuritySystem.CurrentUserId == null)
                                            return;

                                        if (DevExpress.ExpressApp.SecuritySystem.CurrentUserName == """")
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
        /// Like GetDatabaseApiClassCode it derives from NonPersistentObjectBase and implements
        /// IWebDataObject, but its only constructor takes a Session rather than IApiSession, so the
        /// base must accept a Session.
        /// </summary>
        public static string GetWebsiteApiClassCode(string className, string body)
        {
            return String.Format(@"      public class {0} : NonPersistentObjectBase, QuabeRa.Data.Interfaces.IWebDataObject
                        {{
                               public {0}(Session session) : base(session) {{ }}

                                {1}

                        }}

                ", className, body);
        }
    }
}
