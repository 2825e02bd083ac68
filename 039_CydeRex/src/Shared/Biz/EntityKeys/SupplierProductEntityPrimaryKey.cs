/*
 * Carries the supplier id and UPC that together key a supplier product; the constructor sets both,
 * and either can be changed through its setter later.
 */
namespace CydeRex.Shared.Biz.EntityKeys
{
    public class SupplierProductEntityPrimaryKey
    {
        private string _supplierId;
        private string _upc;

        public string SupplierId
        {
            get { return _supplierId; }
            set { _supplierId = value; }
        }

        public string Upc
        {
            get { return _upc; }
            set { _upc = value; }
        }

        public SupplierProductEntityPrimaryKey(string supplierId, string upc)
        {
            _supplierId = supplierId;
            _upc = upc;
        }
    }
}
