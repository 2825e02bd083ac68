namespace CydeRex.Store.Biz.WebServices.Schema {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class LocationMasterNameList {
        
        private LocationMasterName[] namesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Names")]
        public LocationMasterName[] Names {
            get {
                return this.namesField;
            }
            set {
                this.namesField = value;
            }
        }
    }
}
