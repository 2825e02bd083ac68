/*
 * Order payload for Newtonsoft.Json. Every public member is serialized under its own name except
 * those marked JsonIgnore.
 */
using Newtonsoft.Json;
using System;

namespace CydeRex.Store
{
    [JsonObject(MemberSerialization.OptOut)]
    public class Oms5Order
    {
        public int storeNum { get; set; }
        public string orderType { get; set; }
        [JsonIgnore]
        public DateTime deliveryDate { get; set; }
        /// <summary>
        /// deliveryDate is written through this string. Because the date is formatted after .Date,
        /// the time part always reads 00:00:00.
        /// </summary>
        [JsonProperty("deliveryDate")]
        public string deliverDateString { get { return string.Format("{0:MM/dd/yyyy HH:mm:ss}", deliveryDate.Date); } }

        public string orderWriter { get; set; }

        public int storeDept { get; set; }
        public string source { get; set; }
        public Oms5OrderDetail[] lineItems { get; set; }
    }
}
