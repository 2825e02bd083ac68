using System;

namespace CydeRex.Store.Biz.WebServices.Schema {

    /// <remarks>Shape read off its callers; the service description is not in the repository.</remarks>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class MovementSummary {

        public decimal TodayQty { get; set; }

        public decimal TodayQty2 { get; set; }

        public decimal YesterdayQty { get; set; }

        public decimal YesterdayQty2 { get; set; }

        public decimal WeekToDateQty { get; set; }

        public decimal WeekToDateQty2 { get; set; }

        public decimal PeriodToDateQty { get; set; }

        public decimal PeriodToDateQty2 { get; set; }

        public decimal YearToDateQty { get; set; }

        public decimal YearToDateQty2 { get; set; }

        public decimal CustomQty { get; set; }

        public decimal CustomSalesDollarAmount { get; set; }

        public DateTime FirstSaleDate { get; set; }

        public DateTime LastSaleDate { get; set; }
    }
}
