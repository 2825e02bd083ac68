using System.Net.Http;
using ValmeDor.WebClient;

namespace ValmeDor
{
    public static partial class Program
    {
        /// <summary>
        /// The client the calculation mapping asks the product's web API with (for example
        /// "api/ShopConfiguration/{id}"); its address is WebApiAddress.BaseAddress.
        /// </summary>
        internal static readonly HttpClient client = new HttpClient { BaseAddress = WebApiAddress.BaseAddress };
    }
}
