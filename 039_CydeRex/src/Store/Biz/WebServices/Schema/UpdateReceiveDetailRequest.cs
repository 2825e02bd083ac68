using System;

namespace CydeRex.Store.Biz.WebServices.Schema {

    /// <remarks>Shape read off its callers; the service description is not in the repository.</remarks>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class UpdateReceiveDetailRequest {

        public int ReceiveId { get; set; }

        public string Upc { get; set; }

        public int Cases { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CasesSpecified { get; set; }

        public int Units { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitsSpecified { get; set; }

        public int FreeCase { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FreeCaseSpecified { get; set; }

        public int FreeUnit { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FreeUnitSpecified { get; set; }

        public decimal Weight { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WeightSpecified { get; set; }

        public decimal FreeWeight { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FreeWeightSpecified { get; set; }

        public string DealType { get; set; }

        public string ChargeType { get; set; }

        public decimal ChargeAmount { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChargeAmountSpecified { get; set; }

        public decimal DealAmount { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DealAmountSpecified { get; set; }
    }
}
