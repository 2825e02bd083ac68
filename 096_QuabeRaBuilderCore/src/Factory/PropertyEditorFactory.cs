/*
 * Describes each property editor the builder offers as a member of the Editors enum, whose
 * attributes act as a lookup table. The table gives the gallery category and image, the display
 * description, the CLR type the editor stores, the editor class name in a CustomAttribute named
 * "PropertyEditorType", and a field size for some text editors. The static methods find the
 * member's field with GetField(value.ToString()) and read one attribute from it. Most lookups
 * return null, "" or "Unknown" when the member lacks the attribute, and those with a catch block
 * do the same when GetField finds no field. GetEditorMenu picks the editor builder by which
 * executables sit beside the application. CalculationFactory applies the same attribute pattern to
 * the operators and text functions offered for calculation expressions.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using QuabeRa.Core.Enums;
using QuabeRa.Builder.Core.Builder;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.Builder;

namespace QuabeRa.Builder.Core.Factory{
    public class PropertyEditorFactory{
		
		/// <summary>
		/// Gets the image name for that specific category. This is used for the XtraGallery
		/// </summary>
		/// <param name="value">Enum</param>
		/// <returns>ImageName : string</returns>
		public static string GetEditorImageName(Enum value){
			// GetField returns null when value.ToString() is not a declared member name. For
			// example, (Editors)99 prints as "99", so the call on fi throws a
			// NullReferenceException, which is caught below and gives string.Empty.
			try{
				System.Reflection.FieldInfo fi =	value.GetType().GetField(value.ToString());
				PropertyEditorCategoryAttribute[] attributes =(PropertyEditorCategoryAttribute[])fi.GetCustomAttributes(typeof(PropertyEditorCategoryAttribute),false);
				// CurrencyEdit gives "Currency.png". Members without a category, such as Nothing
				// or SingleLookupEdit, give "" here.
				if( attributes.Length > 0 )
					return attributes[0].ImageName;
				return "";
			}catch(NullReferenceException){
			}
			return string.Empty;
		}
		
        /// <summary>
        /// Returns the data type used by the Property Editor
        /// </summary>
        /// <param name="editor">PropertyEditorFactory.Editors enum value</param>
        /// <returns>Type</returns>
        public static System.Type GetEditorType(Editors editor){
			// Scans all members for the one equal to editor and returns the Type held by its
			// PropertyType attribute. For example, DecimalEdit gives typeof(decimal) and DateEdit
			// gives typeof(DateTime).
			foreach(Editors enumValue in Enum.GetValues(typeof(Editors))){
				if( enumValue == editor){
					PropertyTypeAttribute attribute = GetPropertyTypeAttribute( enumValue );
					return attribute.EditorType;
				}
			}
			// Reached only when editor is not a defined member, because then no enumValue compares
			// equal to it.
			return null;
		}
		
        // Returns the category that the editor resides in
		public static PropertyEditorCategoryAttribute GetCategory(Editors value){
			// Returns the whole attribute, so a caller gets both Category and ImageName; ColorEdit
			// gives MiscEditors with "Color.png". A member without the attribute gives null.
			System.Reflection.FieldInfo fi = value.GetType().GetField( value.ToString() );
			PropertyEditorCategoryAttribute[] attributes = (PropertyEditorCategoryAttribute[]) fi.GetCustomAttributes( typeof( PropertyEditorCategoryAttribute ), false);
			if( attributes.Length > 0 )
				return attributes[0];
			return null;
		}
		
        // Returns the editorproperty type for that editor. PropertyEditorType = class name
		public static CustomAttribute GetPropertyEditorAttribute(string editName){
			// editName is matched against the Description text, not the member name: "Text Editor"
			// finds TextEdit, while "TextEdit" matches nothing and yields null. An empty string
			// skips the scan.
			if(editName.Length>0){
				string attName = "PropertyEditorType";
				foreach(Editors enumValue in Enum.GetValues(typeof(Editors))){
					// Only the CustomAttribute whose Name is "PropertyEditorType" is returned,
					// because GetCustomAttribute filters by that name.
					if(EnumHelper.Description(enumValue)==editName)	return GetCustomAttribute(attName, enumValue);
				}	
				return null;
			}
			return null;
		}
        public static CustomAttribute GetPropertyEditorAttribute(Editors value){
            try{
                System.Reflection.FieldInfo fi = value.GetType().GetField(value.ToString());
                // Takes the first CustomAttribute without checking its Name; each annotated
                // Editors member declares only one, the PropertyEditorType entry. Nothing has none
                // and gives null.
                CustomAttribute[] attributes =(CustomAttribute[])fi.GetCustomAttributes(typeof(CustomAttribute),false);
                if( attributes.Length > 0 )
                    return attributes[0];
                
            }catch(NullReferenceException){ }
            return null;
        }
        public static string GetPropertyEditorValue(Editors value){
            try{
                System.Reflection.FieldInfo fi =	value.GetType().GetField(value.ToString());
                // Same lookup as the overload above, but yields the attribute's Value, which is
                // the editor class name. NumericEdit gives
                // "DevExpress.ExpressApp.Win.Editors.IntegerPropertyEditor", and a member without
                // the attribute gives "".
                CustomAttribute[] attributes =(CustomAttribute[])fi.GetCustomAttributes(typeof(CustomAttribute),false);
                if( attributes.Length > 0 )
                    return attributes[0].Value;
                
            }catch(NullReferenceException){ }
            return "";
        }
		
		/// <summary>
		/// Gets the type of data the property editor uses
		/// </summary>
		/// <param name="editor"></param>
		/// <returns>PropertyTypeAttribute</returns>
		private static PropertyTypeAttribute GetPropertyTypeAttribute( Enum editor ){
            // Used by GetEditorType. Returns the first PropertyTypeAttribute, or null when the
            // member has none or GetField found no field.
            try{
                System.Reflection.FieldInfo fi =	editor.GetType().GetField(editor.ToString());
                PropertyTypeAttribute[] attributes =(PropertyTypeAttribute[])fi.GetCustomAttributes(typeof(PropertyTypeAttribute), false);
                if( attributes.Length > 0 )
                    return attributes[0];
            }catch(NullReferenceException){
            }
			return null;
		}
		
		private static CustomAttribute GetCustomAttribute( string attName, Enum editor){
			try{
				System.Reflection.FieldInfo fi =	editor.GetType().GetField(editor.ToString());
				CustomAttribute[] attributes =(CustomAttribute[])fi.GetCustomAttributes(typeof(CustomAttribute),false);
                // Names are compared with string.Equals, which is ordinal and case-sensitive, and
                // the first match wins. The result is null when nothing matches.
                foreach (CustomAttribute attrib in attributes){
                    if (string.Equals(attrib.Name, attName))
                        return attrib;
                }
			}catch(NullReferenceException){
			}
			return null;
		}
		
        public static string GetCustomAttributeValue(Enum value){
			// modules starts empty so that the finally block turns each unsuccessful lookup into
			// "Unknown". That covers a missing attribute, an attribute whose Value is null or
			// empty, and a caught NullReferenceException.
			string modules = string.Empty;
			try{
                	System.Reflection.FieldInfo fi = value.GetType().GetField(value.ToString());
                	CustomAttribute[] attributes = (CustomAttribute[])fi.GetCustomAttributes(typeof(CustomAttribute),false);
					modules = attributes.Length > 0 ? attributes[0].Value : string.Empty;
				}catch(NullReferenceException){ }
                finally{
                    if(string.IsNullOrEmpty(modules))
					modules = "Unknown";
                }
			return modules;
		}
        
        /// <summary>
        /// Groups the editors in the gallery; each Description is the heading text shown for its
        /// group.
        /// </summary>
        public enum EditorCategories { 
            [Description("Text Editors")]
            TextEditors,
            [Description("Numeric Editors")]
            NumericEditors, 
            [Description("Calculation Editors")]
            CalcEditors, 
            [Description("Selection Editors")]
            SelectEditors, 
            [Description("Object Editors")]
            ObjectEditors, 
            [Description("Misc Editors")]
            MiscEditors
        }
        
        /// <summary>
        /// Nothing carries only a Description. SingleLookupEdit and MultiLookupEdit have a
        /// Description and an editor class, but no category or PropertyType, so GetCategory and
        /// GetEditorImageName give null or "" for them.
        /// </summary>
        public enum Editors { 
            [Description("Double Click The Box")]
            Nothing,
            [PropertyEditorCategory(EditorCategories.NumericEditors, "Currency.png"),
            Description("Currency Editor"),
            PropertyType(typeof(decimal)),
            CustomAttribute("PropertyEditorType","QuabeRa.Builder.Core.PropertyEditor.CurrencyPropertyEditor")]
            CurrencyEdit, 

            [PropertyEditorCategory(EditorCategories.NumericEditors, "Numeric.png"),
            Description("Numeric Editor"),
            PropertyType(typeof(int)),
            CustomAttribute("PropertyEditorType","DevExpress.ExpressApp.Win.Editors.IntegerPropertyEditor")]
            NumericEdit, 

            [PropertyEditorCategory(EditorCategories.NumericEditors, "Decimal.png"),
            Description("Decimal Editor"),
            PropertyType(typeof(decimal)),
            CustomAttribute("PropertyEditorType","QuabeRa.Builder.Core.PropertyEditor.DecimalPropertyEditor")]
            DecimalEdit, 

            [PropertyEditorCategory(EditorCategories.NumericEditors, "Percent.png"),
            Description("Percentage Editor"),
            PropertyType(typeof(decimal)),
            CustomAttribute("PropertyEditorType","QuabeRa.Builder.Core.PropertyEditor.PercentagePropertyEditor")]
            PercentageEdit, 

            /// <summary>
            /// MemoEdit and TextEdit name the same StringPropertyEditor class and the same string
            /// type. They differ only in SizeAttribute, Unlimited here against 200 for TextEdit.
            /// </summary>
            [PropertyEditorCategory(EditorCategories.TextEditors, "Memo.png"),
            Description("Memo Editor"),
            PropertyType(typeof(string)),
            CustomAttribute("PropertyEditorType","DevExpress.ExpressApp.Win.Editors.StringPropertyEditor"),
            SizeAttribute(SizeAttribute.Unlimited)]
            MemoEdit, 

            [PropertyEditorCategory(EditorCategories.TextEditors, "Richtext.png"),
            Description("Word Processing Editor"),
            PropertyType(typeof(string)),
            CustomAttribute("PropertyEditorType","QuabeRa.Builder.Core.PropertyEditor.WordPropertyEditor")]
            WordProcessorEdit, 

            [PropertyEditorCategory(EditorCategories.TextEditors, "Text.png"),
            Description("Text Editor"),
            PropertyType(typeof(string)),
            SizeAttribute(200),
            CustomAttribute("PropertyEditorType","DevExpress.ExpressApp.Win.Editors.StringPropertyEditor")]
            TextEdit, 

            [Description("Single Lookup Editor"),
            CustomAttribute("PropertyEditorType","DevExpressApp.Win.Editors.ObjectPropertyEditor")]
            SingleLookupEdit, 

            [Description("Multi Lookup Edit"),
            CustomAttribute("PropertyEditorType","DevExpressApp.Win.Editors.LookupPropertyEditor")]
            MultiLookupEdit, 

            [PropertyEditorCategory(EditorCategories.MiscEditors, "Color.png"),
            Description("Color Selection Editor"),
            PropertyType(typeof(System.Drawing.Color)),
            CustomAttribute("PropertyEditorType","DevExpressApp.Win.Editors.ColorPropertyEditor")]
            ColorEdit,

            [PropertyEditorCategory(EditorCategories.MiscEditors, "Date.png"),
            Description("Date Editor"),
            PropertyType(typeof(DateTime)),
            CustomAttribute("PropertyEditorType","DevExpressApp.Win.Editors.DateEdit")]
            DateEdit, 

            [PropertyEditorCategory(EditorCategories.MiscEditors, "Time.png"),
            Description("Time Editor"),
            PropertyType(typeof(TimeSpan)),
            CustomAttribute("PropertyEditorType","DevExpressApp.Win.Editors.TimeSpanPropertyEditor")]
            TimeEdit, 

            [PropertyEditorCategory(EditorCategories.MiscEditors, "Image.png"),
            Description("Picture Editor"),
            PropertyType(typeof(System.Drawing.Image)),
            CustomAttribute("PropertyEditorType","QuabeRa.Builder.Core.PropertyEditor.PictureEditor")]
            ImageEdit, 

            [PropertyEditorCategory(EditorCategories.SelectEditors, "Check.png"),
            Description("Check Box Editor"),
            PropertyType(typeof(bool)),
            CustomAttribute("PropertyEditorType","DevExpressApp.Win.Editors.BooleanPropertyEditor")]
            CheckBox, 

            [PropertyEditorCategory(EditorCategories.SelectEditors, "Combo.png"),
            Description("Combo Box Editor"),
            PropertyType(typeof(string)),
            CustomAttribute("PropertyEditorType","QuabeRa.Builder.Core.PropertyEditor.ComboPropertyEditor")]
            ComboBox, 

            [PropertyEditorCategory(EditorCategories.SelectEditors, "Radio.png"),
            Description("Radio Box Editor"),
            PropertyType(typeof(string)),
            CustomAttribute("PropertyEditorType","QuabeRa.Builder.Core.PropertyEditor.RadioButtonPropertyEditor")]
            RadioButton, 

            [PropertyEditorCategory(EditorCategories.ObjectEditors, "File.png"),
            Description("File Editor"),
            PropertyType(typeof(DevExpress.Persistent.BaseImpl.FileData)),
            CustomAttribute("PropertyEditorType","DevExpress.ExpressApp.FileAttachment.Win.FileAttachment ")]
            FileEdit, 

            /// <summary>
            /// Address and Phone name the same editor class; only their PropertyType sets them
            /// apart.
            /// </summary>
            [PropertyEditorCategory(EditorCategories.ObjectEditors, "Address.png"),
            Description("Address"),
            PropertyType(typeof(DevExpress.Persistent.BaseImpl.Address)),
            CustomAttribute("PropertyEditorType","DevExpressApp.Win.Editors.LongPropertyEditor")]
            Address, 

            [PropertyEditorCategory(EditorCategories.ObjectEditors, "Phone.png"),
            Description("Phone Number"),
            PropertyType(typeof(DevExpress.Persistent.BaseImpl.PhoneNumber)),
            CustomAttribute("PropertyEditorType","DevExpressApp.Win.Editors.LongPropertyEditor")]
            Phone, 

            [PropertyEditorCategory(EditorCategories.ObjectEditors, "PhotoEditor.png"),
            Description("Photo Editor"),
            PropertyType(typeof(System.Drawing.Image)),
            CustomAttribute("PropertyEditorType","QuabeRa.Builder.Core.PropertyEditor.TigerGraphicEditor")]
            PhotoEditor
        }
		
		/// <summary>
		/// TSBPRO.exe is checked first, so it wins when both files exist. ExpressEditorBuilder is
		/// used only when CYSALINExpress.exe is present without TSBPRO.exe. With neither file present
		/// the professional builder is the default.
		/// </summary>
		public static EditorBuilder GetEditorMenu(){
			// Paths are formed by appending a backslash and the file name to
			// Application.StartupPath, the folder of the running executable.
			if(System.IO.File.Exists(Application.StartupPath + "\\TSBPRO.exe")) return new ProfessionalEditorBuilder();
            if(System.IO.File.Exists(Application.StartupPath + "\\CYSALINExpress.exe"))	return new ExpressEditorBuilder();
			return new ProfessionalEditorBuilder();
		}
    }
    
    /// <summary>
    /// Both values are set only by the constructor, because the setters are private, so they stay
    /// as declared on the enum member. GetCategory and GetEditorImageName read them.
    /// </summary>
    public class PropertyEditorCategoryAttribute : Attribute{
		
		private string _ImageName;
		private PropertyEditorFactory.EditorCategories _Category;

		public string ImageName {
			get { return _ImageName; }
			private set { _ImageName = value; }
		}

		public PropertyEditorFactory.EditorCategories Category {
			get { return _Category; }
			private  set{ _Category = value; }
		}
		
		public PropertyEditorCategoryAttribute( PropertyEditorFactory.EditorCategories category, string imageName){
            Category = category;
            ImageName = imageName;
		}
		
	}    
    
    
    /// <summary>
    /// Reads the CalculationAttribute on MathFunctions and TextFunctions members. Name gives the
    /// token or call template, and Description gives the help text.
    /// </summary>
    public class CalculationFactory{
        
        public static string GetName( Enum value ){	
			try{
				// MathFunctions.Modulus gives "%" and TextFunctions.Length gives "Len()". A value
				// that is not a declared member makes GetField return null, and the caught
				// NullReferenceException leads to "".
				System.Reflection.FieldInfo fi = value.GetType().GetField(value.ToString());
				CalculationAttribute[] attributes = (CalculationAttribute[])fi.GetCustomAttributes(typeof(CalculationAttribute),false);
				return attributes[0].Name;
			}catch(NullReferenceException){
			}
			return "";			
		}
        
        public static string GetDescription( Enum value ){	
			try{
				// Gives the help sentence instead of the token; for example, TextFunctions.Trim
				// explains that spaces are removed from both ends. It uses the same "" fallback as
				// GetName.
				System.Reflection.FieldInfo fi = value.GetType().GetField(value.ToString());
				CalculationAttribute[] attributes = (CalculationAttribute[])fi.GetCustomAttributes(typeof(CalculationAttribute),false);
				return attributes[0].Description;
			}catch(NullReferenceException){
			}
			return "";			
		}
        
        /// <summary>
        /// Names are bare operator symbols: five arithmetic operators, then four comparisons.
        /// </summary>
        public enum MathFunctions{
            [Calculation("+","Add the value of one number to another.")]
            Add,
            [Calculation("-","Substract the value of one number from another.")]
            Subtract,
            [Calculation("*","Multiply the value of one number to another.")]
            Multiple,
            [Calculation("/","Divide one the value of one number from another.")]
            Divide,
            [Calculation("%","Returns the remainder obtained by dividing one number from another.")]
            Modulus,
            [Calculation(">","Greater than operator that compares two expressions.")]
            GreaterThan,
            [Calculation("<","Less than operator that compares two expressions.")]
            LessThan,
            [Calculation(">=","Greater than or equal operator that compares two expressions.")]
            GreaterEqualThan,
            [Calculation("<=","Less than or equal operator that compares two expressions.")]
            LessEqualThan
        }
        
        /// <summary>
        /// Names are call templates with empty argument slots; the one for Concat has a comma
        /// between its two slots. Add reuses the "+" token of MathFunctions.Add.
        /// </summary>
        [Description("Text Functions")]
        public enum TextFunctions{
            [Calculation("+","Adds two string together.")]
            Add,
            [Calculation("Concat( , )","Adds one string to another. Concat(String1,String2)")]
            Concat,
            [Calculation("Trim()","Removes empty spaces from the beginning and end of a text field.")]
            Trim,
            [Calculation("Len()","Returns a number that represents the length of a text field.")]
            Length,
            [Calculation("Upper()","Turns all characters in a text field to all Capitals.")]
            UpperCase,
            [Calculation("Lower()","Turns all characters in a text field to lower case.")]
            LowerCase
        }
    }
    
    public class CalculationAttribute : Attribute{
        
        private string _Description;
        private string _Name;
        
        /// <summary>
        /// Argument order is name first, then description: CalcName becomes Name and the second
        /// string becomes Description.
        /// </summary>
        public CalculationAttribute(string CalcName, string Description){
            this.Description = Description;
            Name = CalcName;
        }
        
        public string Description{
            get { return _Description; }
            private set { _Description = value; }
        }
        
        public string Name{
            get { return _Name; }
            private set { _Name = value; }
        }
    }
}
