// Stand-in for the store web service SgStoreService, which these machines lack: its records, loaded from the data folder at start and kept in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using CydeRex.Store.Biz.WebServices.Schema;
using ProductBatchHeader = CydeRex.Store.Biz.WebServices.Schema.Tables.ProductBatchHeader;

namespace SgStoreService
{
    /// <summary>
    /// The store's records. Each kind is one file of the data folder, named after the kind
    /// (Items.xml holds &lt;Items&gt;&lt;Item&gt;...&lt;/Item&gt;&lt;/Items&gt;), in the XML form of its record type; a
    /// missing file is an empty list. Changes are kept in memory only.
    /// </summary>
    public class StoreData
    {
        public List<User> Users;
        public List<SystemOption> Options;
        public List<Item> Items;
        public List<Supplier> Suppliers;
        public List<SupplierItem> SupplierItems;
        public List<Department> Departments;
        public List<Profile> Profiles;
        public List<TagDto> Tags;
        public List<TagItem> TagItems;
        public List<ProductAuditInfo> Audits;
        public List<Sale> Sales;
        public List<ProductBatchTypeDto> BatchTypes;
        public List<ProductBatchHeader> Batches;
        public List<BatchItem> BatchItems;
        public List<ReceiveHeaderDto> Receivers;
        public List<ReceiveDetailDto> ReceiveDetails;
        public List<ReturnDetailDto> ReturnDetails;
        public List<ReceivingChargeType> ChargeTypes;
        public List<ReceivingDealType> DealTypes;

        public static StoreData Load(string folder)
        {
            var data = new StoreData();
            foreach (var field in typeof(StoreData).GetFields())
            {
                Type recordType = field.FieldType.GetGenericArguments()[0];
                string file = Path.Combine(folder, field.Name + ".xml");
                object list = Activator.CreateInstance(field.FieldType);
                if (File.Exists(file))
                    using (var stream = File.OpenRead(file))
                        list = Serializer(field.Name, field.FieldType, recordType).Deserialize(stream);
                field.SetValue(data, list);
            }
            return data;
        }

        static XmlSerializer Serializer(string kind, Type listType, Type recordType)
        {
            var type = (XmlTypeAttribute)Attribute.GetCustomAttribute(recordType, typeof(XmlTypeAttribute));
            var root = new XmlRootAttribute(kind) { Namespace = type == null ? "" : type.Namespace };
            return new XmlSerializer(listType, root);
        }

        public string Option(string name)
        {
            return Options.Where(o => string.Equals(o.Name, name, StringComparison.OrdinalIgnoreCase)).Select(o => o.Value).FirstOrDefault();
        }

        public Item Item(string upc)
        {
            return upc == null ? null : Items.FirstOrDefault(i => i.Upc == Upc(upc));
        }

        /// <summary>A UPC as the records hold it: digits only, 13 long with leading zeros.</summary>
        public static string Upc(string upc)
        {
            string digits = new string((upc ?? "").Where(char.IsDigit).ToArray());
            return digits.Length < 13 ? digits.PadLeft(13, '0') : digits;
        }
    }
}
