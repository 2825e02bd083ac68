using System;

namespace CydeRex.Store.Biz.WebServices.Schema {

    /// <remarks>Shape read off its callers; the service description is not in the repository.</remarks>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class ProductAuditInfo {

        public string Upc { get; set; }

        public bool NotOnFileFlag { get; set; }

        public bool NoLocationFlag { get; set; }

        public bool WrongLocationFlag { get; set; }

        public bool PriceNotMarkedFlag { get; set; }

        public bool WrongPriceMarkedFlag { get; set; }

        public decimal MarkedPrice { get; set; }

        public string Notes { get; set; }

        public decimal SystemPrice { get; set; }
    }
}
