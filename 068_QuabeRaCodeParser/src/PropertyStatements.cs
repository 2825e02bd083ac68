/*
 * Produces the C# source text of single properties for generated classes. These are mainly XPO
 * persistent properties with XAF editor settings, plus plain change-notifying properties, an
 * enum-backed property with its enum type, and a calculated property based on an expression. Each
 * method fills a string.Format template, in which doubled braces become single braces and doubled
 * quotes become one quote. ClassBuilder appends the returned text to a class body, so the
 * templates rely on base-class members such as SetPropertyValue, OnChanged, RaisePropertyChanged
 * or Evaluate, and on short attribute names that the generated file's using directives bring in.
 */
using System.Linq;
using System.Collections.Generic;
using QuabeRa.CodeParser.Enums;
namespace QuabeRa.CodeParser
{
    public class PropertyStatements
    {
        #region "Non Persistent Property Statements"

        /// <summary>
        /// Here the placeholders are {0} = type and {1} = name, the reverse of the XPO templates
        /// below. type is the element type, so Order gives List&lt;Order&gt;.
        /// </summary>
        public static string GetNonPersistentListPropertyCode(string propertyName, string type, string attributes)
        {
            return string.Format(@" private List<{0}> _{1};
                        {2}  
                        public List<{0}> {1}
                        {{
                            get {{ return _{1}; }}
                            set
                            {{
                                if (_{1} != value)
                                {{
                                    _{1} = value;
                                    RaisePropertyChanged(""{1}"");
                                }}
                            }}
                        }}

                    ", type, propertyName, attributes);
        }

        /// <summary>
        /// Same notifying pattern as the list version, but with the type used directly. attributes
        /// is inserted as raw text on its own line above the property.
        /// </summary>
        public static string GetNonPersistentObjectPropertyCode(string propertyName, string type, string attributes)
        {
            return string.Format(@" private {0} _{1};
                        {2}  
                        public {0} {1}
                        {{
                            get {{ return _{1}; }}
                            set
                            {{
                                if (_{1} != value)
                                {{
                                    _{1} = value;
                                    RaisePropertyChanged(""{1}"");
                                }}
                            }}
                        }}

                    ", type, propertyName, attributes);
        }

        /// <summary>
        /// The setter assigns the value and raises PropertyChanged only when the new value differs
        /// by !=, so setting an equal value raises nothing. editor becomes the XAF
        /// PropertyEditorType model default.
        /// </summary>
        public static string GetNonPersistentPropertyCode(string propertyName, string type, string editor, string attributes)
        {
            return string.Format(@" private {0} _{1};
                        {3}
                        [ModelDefault(""PropertyEditorType"", ""{2}"")]     
                        public {0} {1}
                        {{
                            get {{ return _{1}; }}
                            set
                            {{
                                if (_{1} != value)
                                {{
                                    _{1} = value;
                                    RaisePropertyChanged(""{1}"");
                                }}
                            }}
                        }}

                    ", type, propertyName, editor, attributes);
        }

        /// <summary>
        /// After a real change it raises a second notification for calcName, so a property computed
        /// from this one is refreshed too.
        /// </summary>
        public static string GetNonPersistentPropertyCode(string propertyName, string type, string editor, string attributes, string calcName)
        {
            return string.Format(@" private {0} _{1};
                        {3}
                        [ModelDefault(""PropertyEditorType"", ""{2}"")]     
                        public {0} {1}
                        {{
                            get {{ return _{1}; }}
                            set
                            {{
                                if (_{1} != value)
                                {{
                                    _{1} = value;
                                    RaisePropertyChanged(""{1}"");
                                    RaisePropertyChanged(""{4}"");
                                }}
                            }}
                        }}

                    ", type, propertyName, editor, attributes, calcName);
        }

        #endregion

        #region "Xpo Property Statements"       

        /// <summary>
        /// valueConverter is placed inside typeof, so it must be a type name, and XPO stores the
        /// value through that converter.
        /// </summary>
        public static string GetXpoPropertyValueConverterCode(string propertyName, string type, string editor, string valueConverter)
        {
            return string.Format(@" private {1} _{0};       
                   [ValueConverter(typeof({3}))]
                   [ModelDefault(""PropertyEditorType"", ""{2}"")]      
                    public {1} {0}
                    {{
                        get
                        {{
                            return _{0};
                        }}
                        set
                        {{
                            SetPropertyValue(""{0}"", ref _{0}, value);
                        }}
                    }}", propertyName, type, editor, valueConverter);
        }

        /// <summary>
        /// Placeholders are {0} = name, {1} = type and {2} = editor. SetPropertyValue stores the
        /// value and raises the change notification.
        /// </summary>
        public static string GetXpoPropertyCode(string propertyName, string type, string editor)
        {
            return string.Format(@" private {1} _{0};       
                   [ModelDefault(""PropertyEditorType"", ""{2}"")]      
                    public {1} {0}
                    {{
                        get
                        {{
                            return _{0};
                        }}
                        set
                        {{
                            SetPropertyValue(""{0}"", ref _{0}, value);
                        }}
                    }}", propertyName, type, editor);
        }

        /// <summary>
        /// The size argument is resolved before formatting: 100 becomes [Size(100)], while 0 or -5
        /// become [Size(SizeAttribute.Unlimited)].
        /// </summary>
        public static string GetXpoPropertyCode(string propertyName, string type, string editor, int size)
        {
            return string.Format(@" private {1} _{0};    
                   [Size({3})]
                   [ModelDefault(""PropertyEditorType"", ""{2}"")]      
                    public {1} {0}
                    {{
                        get
                        {{
                            return _{0};
                        }}
                        set
                        {{
                            SetPropertyValue(""{0}"", ref _{0}, value);
                        }}
                    }}", propertyName, type, editor, (size > 0 ? size.ToString() : "SizeAttribute.Unlimited"));
        }

        /// <summary>
        /// The argument order differs from the parameters: {2} is calcName and {3} is editor.
        /// OnChanged(calcName) runs only when SetPropertyValue reports a changed value.
        /// ImmediatePostData makes the editor post the value at once, so the dependent property
        /// updates.
        /// </summary>
        public static string GetXpoPropertyCode(string propertyName, string type, string editor, string calcName)
        {
            return string.Format(@" private {1} _{0}; 
                    [ImmediatePostData]
                    [ModelDefault(""PropertyEditorType"", ""{3}"")] 
                    public {1} {0}
                    {{
                        get
                        {{
                            return _{0};
                        }}
                        set
                        {{
                            if(SetPropertyValue(""{0}"", ref _{0}, value))
                                    OnChanged(""{2}"");
                        }}
                    }}", propertyName, type, calcName, editor);
        }

        /// <summary>
        /// Combines the calcName overload with the size rule of the size overload. Placeholders are
        /// {2} = calcName, {3} = editor and {4} = the resolved size.
        /// </summary>
        public static string GetXpoPropertyCode(string propertyName, string type, string editor, string calcName, int size)
        {
            return string.Format(@" private {1} _{0}; 
                    [ImmediatePostData]
                    [Size({4})]
                    [ModelDefault(""PropertyEditorType"", ""{3}"")] 
                    public {1} {0}
                    {{
                        get
                        {{
                            return _{0};
                        }}
                        set
                        {{
                            if(SetPropertyValue(""{0}"", ref _{0}, value))
                                    OnChanged(""{2}"");
                        }}
                    }}", propertyName, type, calcName, editor, (size > 0 ? size.ToString() : "SizeAttribute.Unlimited"));
        }

        public static string GetXpoPropertyEnumCode(string propertyName, string editor, Dictionary<string, string> enumItems)
        {
            // With no items the whole result is empty, so the caller gets neither the property nor
            // the enum.
            if (enumItems.Count == 0)
            {
                return "";
            }

            string statement = string.Format(@" private {0}Enum _{0};       
                   [ModelDefault(""PropertyEditorType"", ""{1}"")]      
                    public {0}Enum {0}
                    {{
                        get
                        {{
                            return _{0};
                        }}
                        set
                        {{
                            SetPropertyValue(""{0}"", ref _{0}, value);
                        }}
                    }}
                    ", propertyName, editor);

            string items = "";

            for (int i = 0; i < enumItems.Count; i++)
            {
                items += string.Format(@" [DevExpress.ExpressApp.DC.XafDisplayName(""{0}"")]   
                                {1}", enumItems.ElementAt(i).Value, enumItems.ElementAt(i).Key);
                // Commas go only between members, so the last member has none.
                if (i < enumItems.Count - 1)
                {
                    items += ",";
                }
            }

            statement += string.Format(@"  public enum {0}Enum
                    {{
                        {1}

                    }}", propertyName, items);

            return statement;
        }

        /// <summary>
        /// Builds a read-only property whose value is the XPO expression in calculation.
        /// PersistentAlias carries that expression for queries, and the getter evaluates it on the
        /// object. The result passes through Convert.To plus type, so type must be a Convert method
        /// suffix: Decimal gives Convert.ToDecimal, while a C# keyword such as int would not
        /// compile. Any exception in evaluation or conversion yields default(type), for example 0
        /// for Decimal.
        /// </summary>
        public static string GetCalcCode(string propertyName, string type, string calculation, string editor)
        {
            return string.Format(@"[PersistentAlias(""{2}"")]  
                        [ModelDefault(""PropertyEditorType"", ""{3}"")] 
                        public {1} {0}
                        {{
                            get
                            {{
                                try
                                    {{
                                                                                
                                        {1} result = (Convert.To{1}(this.Evaluate(""{2}"")));
                                        return result;

                                    }}
                                catch (Exception ex)
                                    {{
                                           return default({1});
                                    }} 
                            }}
                         }} ", propertyName, type, calculation, editor);
        }

        #endregion
    }
}
