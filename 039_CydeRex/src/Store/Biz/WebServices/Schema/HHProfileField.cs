namespace CydeRex.Store.Biz.WebServices.Schema {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public class HHProfileField {
        
        private string screenTypeField;
        
        private string screenNameField;
        
        private string screenPromptField;
        
        private bool viewOnlyField;
        
        private string stringValField;
        
        private int stringMaxLengthField;
        
        private decimal decimalValField;
        
        private int intValField;
        
        private short shortValField;
        
        private bool boolValField;
        
        private decimal numericMinValField;
        
        private decimal numericMaxValField;
        
        private System.DateTime dateTimeValField;
        
        private string clrDataTypeField;
        
        private string fieldHelpTextField;
        
        private bool causesPosUpdateField;
        
        /// <remarks/>
        public string ScreenType {
            get {
                return this.screenTypeField;
            }
            set {
                this.screenTypeField = value;
            }
        }
        
        /// <remarks/>
        public string ScreenName {
            get {
                return this.screenNameField;
            }
            set {
                this.screenNameField = value;
            }
        }
        
        /// <remarks/>
        public string ScreenPrompt {
            get {
                return this.screenPromptField;
            }
            set {
                this.screenPromptField = value;
            }
        }
        
        /// <remarks/>
        public bool ViewOnly {
            get {
                return this.viewOnlyField;
            }
            set {
                this.viewOnlyField = value;
            }
        }
        
        /// <remarks/>
        public string StringVal {
            get {
                return this.stringValField;
            }
            set {
                this.stringValField = value;
            }
        }
        
        /// <remarks/>
        public int StringMaxLength {
            get {
                return this.stringMaxLengthField;
            }
            set {
                this.stringMaxLengthField = value;
            }
        }
        
        /// <remarks/>
        public decimal DecimalVal {
            get {
                return this.decimalValField;
            }
            set {
                this.decimalValField = value;
            }
        }
        
        /// <remarks/>
        public int IntVal {
            get {
                return this.intValField;
            }
            set {
                this.intValField = value;
            }
        }
        
        /// <remarks/>
        public short ShortVal {
            get {
                return this.shortValField;
            }
            set {
                this.shortValField = value;
            }
        }
        
        /// <remarks/>
        public bool BoolVal {
            get {
                return this.boolValField;
            }
            set {
                this.boolValField = value;
            }
        }
        
        /// <remarks/>
        public decimal NumericMinVal {
            get {
                return this.numericMinValField;
            }
            set {
                this.numericMinValField = value;
            }
        }
        
        /// <remarks/>
        public decimal NumericMaxVal {
            get {
                return this.numericMaxValField;
            }
            set {
                this.numericMaxValField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DateTimeVal {
            get {
                return this.dateTimeValField;
            }
            set {
                this.dateTimeValField = value;
            }
        }
        
        /// <remarks/>
        public string ClrDataType {
            get {
                return this.clrDataTypeField;
            }
            set {
                this.clrDataTypeField = value;
            }
        }
        
        /// <remarks/>
        public string FieldHelpText {
            get {
                return this.fieldHelpTextField;
            }
            set {
                this.fieldHelpTextField = value;
            }
        }
        
        /// <remarks/>
        public bool CausesPosUpdate {
            get {
                return this.causesPosUpdateField;
            }
            set {
                this.causesPosUpdateField = value;
            }
        }
    }
}
