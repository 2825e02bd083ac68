using System;

namespace CydeRex.Store.Biz.WebServices.Schema {

    /// <remarks>Shape read off its callers; the service description is not in the repository.</remarks>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class GetMovementRequest {

        public string Upc { get; set; }

        public string Sku { get; set; }

        public int CustomStartDateKey { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomStartDateKeySpecified { get; set; }

        public int CustomEndDateKey { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomEndDateKeySpecified { get; set; }
    }
}
