namespace CydeRex.Store.Biz.WebServices.Schema {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class GetMultipleSystemOptionRequest {
        
        private string[] optionNamesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OptionNames")]
        public string[] OptionNames {
            get {
                return this.optionNamesField;
            }
            set {
                this.optionNamesField = value;
            }
        }
    }
}
