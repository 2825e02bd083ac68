namespace CydeRex.Shared
{
    /// <summary>
    /// A store as the price batch screen lists it: its address, whether the batch is assigned to it,
    /// and whether its prices are the ones on display.
    /// </summary>
    public class DisplayStore
    {
        public short StoreId { get; set; }
        public string Addr1 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public bool IsAssigned { get; set; }
        public bool IsDisplay { get; set; }
    }
}
