/*
 * Stored item that holds a single URL string.
 */
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Core.Interfaces
{
    public interface IStaticBrowser : IDatabaseObject
    {
        string URL { get; set; }
    }
}
