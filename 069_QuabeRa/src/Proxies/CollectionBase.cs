using System.Collections.ObjectModel;

namespace QuabeRa.Proxies
{
    /// <summary>
    /// A list of proxy items that scripts pass between actions.
    /// </summary>
    public class CollectionBase<T> : Collection<T>
    {
    }
}
