namespace CydeRex.Shared.Biz
{
    /// <summary>
    /// A supplier whose items may go on another supplier's order; Prompt asks the user before
    /// such an item is added.
    /// </summary>
    public class OrderableCommodity
    {
        public string SupplierId { get; set; }
        public string SupplierName { get; set; }
        public bool Prompt { get; set; }
    }
}
