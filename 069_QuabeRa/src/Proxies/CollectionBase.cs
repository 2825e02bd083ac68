namespace QuabeRa.Proxies
{
    /// <summary>
    /// A list of proxy items that scripts pass between actions: the core's collection base.
    /// </summary>
    public class CollectionBase<T> : QuabeRa.Core.BusinessObjects.CollectionBase<T>
    {
    }
}
