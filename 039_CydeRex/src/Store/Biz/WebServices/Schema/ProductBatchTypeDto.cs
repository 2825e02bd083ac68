namespace CydeRex.Store.Biz.WebServices.Schema {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public class ProductBatchTypeDto {
        
        private string groupAndTypeNameField;
        
        private string groupNameField;
        
        private string typeNameField;
        
        private int productBatchTypeIdField;
        
        /// <remarks/>
        public string GroupAndTypeName {
            get {
                return this.groupAndTypeNameField;
            }
            set {
                this.groupAndTypeNameField = value;
            }
        }
        
        /// <remarks/>
        public string GroupName {
            get {
                return this.groupNameField;
            }
            set {
                this.groupNameField = value;
            }
        }
        
        /// <remarks/>
        public string TypeName {
            get {
                return this.typeNameField;
            }
            set {
                this.typeNameField = value;
            }
        }
        
        /// <remarks/>
        public int ProductBatchTypeId {
            get {
                return this.productBatchTypeIdField;
            }
            set {
                this.productBatchTypeIdField = value;
            }
        }
    }
}
