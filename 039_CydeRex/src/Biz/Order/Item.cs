/*
 * Describes one product's brand, department, pricing, supplier, location and label data as public
 * fields that XmlSerializer reads and writes as elements in the type's own namespace. No code here
 * computes values or keeps fields consistent with each other, so every value is set by whoever
 * builds the object.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;
namespace CydeRex.Biz.Order {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    public class Item {
        
        public string Upc;
        
        public int BrandId;
        
        public string BrandName;
        
        public string ItemDescription;
        
        public short DepartmentId;
        
        public string DepartmentName;
        
        public string ProductStatus;
        
        public string ProductStatusDescription;
        
        public string ProductType;
        
        public decimal ProductSize;
        
        public string Uom;
        
        public bool PosValid;
        
        /// <summary>
        /// DateTime is a value type, so XmlSerializer always writes this element, and an unset date
        /// appears as DateTime.MinValue rather than being left out.
        /// </summary>
        public System.DateTime LabelRequestDate;
        
        public string LabelRequestUser;
        
        public System.DateTime SignRequestDate;
        
        public string SignRequestUser;
        
        public string CouponUpc;
        
        /// <summary>
        /// Decimal keeps exact base-ten values, so cent amounts survive serialization without
        /// floating-point rounding.
        /// </summary>
        public decimal CouponPrice;
        
        public string CouponPriceMethod;
        
        public int CouponDealQty;
        
        public string LabelSize;
        
        public decimal NormalPrice;
        
        public string NormalPriceMethod;
        
        public int NormalMultiPriceGroup;
        
        public int NormalDealQty;
        
        public int NormalPriceMultiple;
        
        public decimal NormalGrossMarginPct;
        
        public decimal CurrentPrice;
        
        public string CurrentPriceMethod;
        
        public int CurrentMultiPriceGroup;
        
        public int CurrentDealQty;
        
        public int CurrentPriceMultiple;
        
        public decimal CurrentGrossMarginPct;
        
        public string PrimarySupplierId;
        
        public string PrimarySupplierName;
        
        public decimal PrimarySupplierPack;
        
        public decimal PrimarySupplierCaseCost;
        
        public decimal PrimarySupplierUnitCost;
        
        public decimal PrimarySupplierMsrp;
        
        public string ProductTypeDescription;
        
        public string PrimarySupplierSku;
        
        public int OnHandQuantity;
        
        public string PrimarySupplierSmiFlag;
        
        public bool TaxA;
        
        public bool FoodStamp;
        
        public bool RestrictSaleHours;
        
        public bool User1;
        
        public short UserData2;
        
        public string POSDescription;
        
        public int LocationKey;
        
        public string LocationName;
        
        public string LocationGroupName;
        
        public int LocationItemSeq;
        
        public bool Wic;
        
        /// <summary>
        /// This count is serialized as its own element, and nothing in this class derives it from
        /// the ProductGroups array length, so the two can differ.
        /// </summary>
        public int ProductGroupsCount;
        
        /// <summary>
        /// With no array wrapper element, each MinimalTag is written as a repeated ProductGroups
        /// element directly inside Item, and a null array writes no elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ProductGroups")]
        public MinimalTag[] ProductGroups;

        public int ActiveBatchCount;

        /// <summary>
        /// This date is always written, like the other DateTime fields, including when it holds the
        /// default DateTime.MinValue.
        /// </summary>
        public DateTime AvailableDate;
    }
}
