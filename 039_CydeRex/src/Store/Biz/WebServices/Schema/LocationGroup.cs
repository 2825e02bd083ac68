namespace CydeRex.Store.Biz.WebServices.Schema {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class LocationGroup {
        
        private int locationGroupKeyField;
        
        private string locationGroupNameField;
        
        private int sortKeyField;
        
        /// <remarks/>
        public int LocationGroupKey {
            get {
                return this.locationGroupKeyField;
            }
            set {
                this.locationGroupKeyField = value;
            }
        }
        
        /// <remarks/>
        public string LocationGroupName {
            get {
                return this.locationGroupNameField;
            }
            set {
                this.locationGroupNameField = value;
            }
        }
        
        /// <remarks/>
        public int SortKey {
            get {
                return this.sortKeyField;
            }
            set {
                this.sortKeyField = value;
            }
        }
    }
}
