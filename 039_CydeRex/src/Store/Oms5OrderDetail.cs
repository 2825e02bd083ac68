/*
 * One order line: item code, its code scheme and requested quantity.
 */
namespace CydeRex.Store
{
    public class Oms5OrderDetail
    {
        public string reqCodeScheme { get; set; }
        public string reqItemCode { get; set; }
        public int reqQty { get; set; }
    }
}
