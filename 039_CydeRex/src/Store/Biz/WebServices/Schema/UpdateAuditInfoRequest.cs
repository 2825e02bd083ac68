using System;

namespace CydeRex.Store.Biz.WebServices.Schema {

    /// <remarks>Shape read off its callers; the service description is not in the repository.</remarks>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class UpdateAuditInfoRequest {

        public string Upc { get; set; }

        public string UserId { get; set; }

        public ProductAuditInfo ProductAuditInfo { get; set; }
    }
}
