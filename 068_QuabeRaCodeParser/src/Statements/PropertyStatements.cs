/*
 * Builds the source text of property declarations that go into the bodies of generated classes.
 * The non-persistent templates keep a private field and call RaisePropertyChanged only when a
 * different value is assigned, while the GetXpo templates write through SetProperty, delayed
 * loading or a value converter and tag each property with its editor via ModelDefault; the
 * remaining methods emit enum, file data, lookup collection and calculated properties. Placeholder
 * order differs: non-persistent templates put the type in {0} and the name in {1}, the Xpo ones
 * the reverse, so each argument list must stay matched to its template. Attributes such as
 * ModelDefault, Size, Delayed and ValueConverter are written unqualified and must resolve where
 * the text is compiled.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace QuabeRa.CodeParser.Statements
{
    public class PropertyStatements
    {
        /// <summary>
        /// For propertyName "Lines" and type "OrderLine" this gives private List&lt;OrderLine&gt;
        /// _Lines and a public Lines property; the != check compares list references, so changing
        /// the list's contents raises no notice, and only assigning another list does.
        /// </summary>
        public static string GetNonPersistentListPropertyCode(string propertyName, string type)
        {
            return String.Format(@" private List<{0}> _{1};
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

                    ", type, propertyName);
        }

        /// <summary>
        /// attributes is placed after the field and before the property, so it applies to the
        /// property; pass an empty string for none.
        /// </summary>
        public static string GetNonPersistentListPropertyCode(string propertyName, string type, string attributes)
        {
            return String.Format(@" private List<{0}> _{1};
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
        /// Same template as the list variant but with a plain type; whether != compares by value or
        /// by reference depends on the generated type's operators.
        /// </summary>
        public static string GetNonPersistentObjectPropertyCode(string propertyName, string type, string attributes)
        {
            return String.Format(@" private {0} _{1};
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
        /// Any extra attributes come first, then ModelDefault sets the property editor type used
        /// for this property in the application model.
        /// </summary>
        public static string GetNonPersistentPropertyCode(string propertyName, string type, string editor, string attributes)
        {
            return String.Format(@" private {0} _{1};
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
        /// After raising its own change notice the setter also raises one for calcName, so a
        /// property computed from this one is refreshed; for example Quantity with calcName "Total"
        /// raises "Quantity" then "Total".
        /// </summary>
        public static string GetNonPersistentPropertyCode(string propertyName, string type, string editor, string attributes, string calcName)
        {
            return String.Format(@" private {0} _{1};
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
        /// <summary>
        /// Here {0} is the name and {1} the type; valueConverter names the converter type, so
        /// "MyConverter" gives [ValueConverter(typeof(MyConverter))].
        /// </summary>
        public static string GetXpoPropertyValueConverterCode(string propertyName, string type, string editor, string valueConverter)
        {
            return String.Format(@" private {1} _{0};       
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
                            SetProperty<{1}>(ref _{0}, value);
                        }}
                    }}", propertyName, type, editor, valueConverter);
        }

        /// <summary>
        /// The backing field caches the first delayed load; a cached value equal to the type's
        /// default (null, or zero for a value type) is fetched again on each read.
        /// </summary>
        public static string GetXpoDelayedPropertyValueCode(string propertyName, string type, string editor)
        {
            // The setter stores through SetDelayedPropertyValue before updating the cache, so the
            // next read returns the cached value without a fetch unless it equals the default.
            return String.Format(@" private {1} _{0};       
                   [Delayed]
                   [ModelDefault(""PropertyEditorType"", ""{2}"")]      
                    public {1} {0}
                    {{
                        get
                        {{
                            if(object.Equals(_{0}, default({1})))
                                _{0} = GetDelayedPropertyValue<{1}>(""{0}"");

                            return _{0};
                        }}
                        set
                        {{
                            SetDelayedPropertyValue<{1}>(""{0}"", value);
                            _{0} = value;
                        }}
                    }}", propertyName, type, editor);
        }

        /// <summary>
        /// Combines the delayed template above with a ValueConverter; the same re-fetch on a
        /// default cached value applies.
        /// </summary>
        public static string GetXpoDelayedPropertyValueConverterCode(string propertyName, string type, string editor, string valueConverter)
        {
            return String.Format(@" private {1} _{0};       
                   [Delayed]
                   [ValueConverter(typeof({3}))]
                   [ModelDefault(""PropertyEditorType"", ""{2}"")]      
                    public {1} {0}
                    {{
                        get
                        {{
                            if(object.Equals(_{0}, default({1})))
                                _{0} = GetDelayedPropertyValue<{1}>(""{0}"");

                            return _{0};
                        }}
                        set
                        {{
                            SetDelayedPropertyValue<{1}>(""{0}"", value);
                            _{0} = value;
                        }}
                    }}", propertyName, type, editor, valueConverter);
        }

        public static string GetXpoPropertyCode(string propertyName, string type, string editor)
        {
            return String.Format(@" private {1} _{0};     
                   [ModelDefault(""PropertyEditorType"", ""{2}"")]      
                    public {1} {0}
                    {{
                        get
                        {{
                            return _{0};
                        }}
                        set
                        {{
                            SetProperty<{1}>(ref _{0}, value);
                        }}
                    }}", propertyName, type, editor);
        }

        /// <summary>
        /// attributes sits above the ModelDefault line, so several attributes can be passed as one
        /// string.
        /// </summary>
        public static string GetXpoPropertyAttributeCode(string propertyName, string type, string editor, string attributes)
        {
            return String.Format(@" private {1} _{0};   
                   {3}
                   [ModelDefault(""PropertyEditorType"", ""{2}"")]      
                    public {1} {0}
                    {{
                        get
                        {{
                            return _{0};
                        }}
                        set
                        {{
                            SetProperty<{1}>(ref _{0}, value);
                        }}
                    }}", propertyName, type, editor, attributes);
        }

        /// <summary>
        /// A positive size is written as the length, and zero or a negative size becomes
        /// SizeAttribute.Unlimited; for example 100 gives [Size(100)] and 0 gives
        /// [Size(SizeAttribute.Unlimited)].
        /// </summary>
        public static string GetXpoPropertyCode(string propertyName, string type, string editor, int size)
        {
            return String.Format(@" private {1} _{0};    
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
                            SetProperty<{1}>(ref _{0}, value);
                        }}
                    }}", propertyName, type, editor, (size > 0 ? size.ToString() : "SizeAttribute.Unlimited") );
        }

        /// <summary>
        /// The fourth string is calcName, not attributes, and the template maps it to {2} and the
        /// editor to {3}. ImmediatePostData makes the editor post its value at once, and
        /// OnChanged(calcName) then reports the calculated property as changed, e.g. Price with
        /// "Total" calls OnChanged("Total") after each set.
        /// </summary>
        public static string GetXpoPropertyCode(string propertyName, string type, string editor, string calcName)
        {
            return String.Format(@" private {1} _{0}; 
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
                            SetProperty<{1}>(ref _{0}, value);
                            OnChanged(""{2}"");
                        }}
                    }}", propertyName, type, calcName, editor);
        }

        /// <summary>
        /// Same as the calcName overload with a Size attribute added under the same rule: size 50
        /// gives [Size(50)], and 0 or less gives SizeAttribute.Unlimited.
        /// </summary>
        public static string GetXpoPropertyCode(string propertyName, string type, string editor, string calcName, int size)
        {
            return String.Format(@" private {1} _{0}; 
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
                            SetProperty<{1}>(ref _{0}, value);
                            OnChanged(""{2}"");
                        }}
                    }}", propertyName, type, calcName, editor, (size > 0 ? size.ToString() : "SizeAttribute.Unlimited"));
        }

        /// <summary>
        /// The getter creates an empty FileData in the object's own Session on the first read that
        /// finds null, so reading never returns null; that new object goes straight into the field
        /// rather than through SetProperty. The editor type is fixed rather than taken as an
        /// argument.
        /// </summary>
        public static string GetXpoPropertyFileDataCode(string propertyName)
        {
            return String.Format(@" private DevExpress.Persistent.BaseImpl.FileData _{0};       
                   [ModelDefault(""PropertyEditorType"", ""FileDataPropertyEditorBrirera"")]      
                    public DevExpress.Persistent.BaseImpl.FileData {0}
                    {{
                        get
                        {{
                            if (_{0} == null)
                                _{0} = new DevExpress.Persistent.BaseImpl.FileData(this.Session);

                            return _{0};
                        }}
                        set
                        {{
                            SetProperty<DevExpress.Persistent.BaseImpl.FileData>(ref _{0}, value);
                        }}
                    }}
                    ", propertyName);
        }

        /// <summary>
        /// Identical to GetXpoPropertyFileDataCode except for the DocRepositorySavePathEdit editor.
        /// </summary>
        public static string GetDocPropertyFileDataCode(string propertyName)
        {
            return String.Format(@" private DevExpress.Persistent.BaseImpl.FileData _{0};       
                   [ModelDefault(""PropertyEditorType"", ""DocRepositorySavePathEdit"")]      
                    public DevExpress.Persistent.BaseImpl.FileData {0}
                    {{
                        get
                        {{
                            if (_{0} == null)
                                _{0} = new DevExpress.Persistent.BaseImpl.FileData(this.Session);

                            return _{0};
                        }}
                        set
                        {{
                            SetProperty<DevExpress.Persistent.BaseImpl.FileData>(ref _{0}, value);
                        }}
                    }}
                    ", propertyName);
        }

        public static string GetXpoPropertyEnumCode(string propertyName, string editor, Dictionary<string, string> enumItems)
        {            
            // An empty dictionary yields an empty string, so neither the property nor its enum is
            // emitted.
            if (enumItems.Count == 0)
            {
                return "";
            }
            // The property's type is propertyName plus "Enum", declared right after it in the same
            // class body; e.g. "Priority" gives a PriorityEnum Priority property.
            string property=String.Format(@" private {0}Enum _{0};       
                   [ModelDefault(""PropertyEditorType"", ""{1}"")]      
                    public {0}Enum {0}
                    {{
                        get
                        {{
                            return _{0};
                        }}
                        set
                        {{
                            SetProperty<{0}Enum>(ref _{0}, value);
                        }}
                    }}
                    ", propertyName, editor);

            string enumItemsList = "";
            // Each entry becomes a member named by its key and captioned by its value, with commas
            // between members and none after the last; {"Low":"Low priority","High":"High
            // priority"} gives [XafDisplayName("Low priority")] Low, [XafDisplayName("High
            // priority")] High. Members take implicit values 0, 1, and so on in the dictionary's
            // enumeration order, so reordering entries changes which stored number means which
            // item; keys must be valid identifiers.
            for (int i = 0; i < enumItems.Count; i++)
            {
                enumItemsList += String.Format(@" [DevExpress.ExpressApp.DC.XafDisplayName(""{0}"")]   
                                {1}", enumItems.ElementAt(i).Value, enumItems.ElementAt(i).Key);
                if (i < (enumItems.Count - 1))
                {
                    enumItemsList += ",";
                }
            }

            property += string.Format(@"  public enum {0}Enum
                    {{
                        {1}

                    }}"
                    , propertyName, enumItemsList
                    );

            return property;
        }
        /// <summary>
        /// A multi lookup: the objects of the class named by the property that this object holds, linked to it in a table
        /// of its own (an association with no other end), so they stay when this object is deleted.
        /// </summary>
        public static string GetXpoLookupCollectionCode(string propertyName, string editor)
        {
            // {0} serves as the collection name, element type and GetCollection key at once, so
            // the property is always named after its class.
            return String.Format(@" [Association]
                   [ModelDefault(""PropertyEditorType"", ""{1}"")]
                    public XPCollection<{0}> {0}
                    {{
                        get
                        {{
                            return GetCollection<{0}>(""{0}"");
                        }}
                    }}", propertyName, editor);
        }

        /// <summary>
        /// One expression drives both the PersistentAlias and the getter's Evaluate call, and type
        /// is pasted into Convert.To{type}, so it must be a Convert method suffix such as Decimal,
        /// Int32 or String; for example "Decimal" with "[Qty] * [Price]" returns
        /// Convert.ToDecimal(this.Evaluate("[Qty] * [Price]")). Any exception, including a failed
        /// conversion, returns the default, e.g. 0 for Decimal.
        /// </summary>
        public static string GetCalcCode(string propertyName, string type, string calculation, string editor)
        {
            return String.Format(@"[PersistentAlias(""{2}"")]  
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

    }
}
