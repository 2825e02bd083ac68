/*
 * Declares a lookup returning lowest-price rows for a UPC within one store as a DataTable.
 */
using System.Data;

namespace CydeRex.Store.Biz
{
	/// <summary>
	/// <see cref="StoreProductRepository"/>
	/// </summary>
    public partial interface IStoreProductRepository
    {
        DataTable FindLowestPriceByUpc(string upc, short storeId);
    }
}
