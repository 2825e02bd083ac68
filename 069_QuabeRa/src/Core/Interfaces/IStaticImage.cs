/*
 * Stored image kept as raw bytes, alongside a URL string.
 */
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Core.Interfaces
{
    public interface IStaticImage : IDatabaseObject
    {
        byte[] Image { get; set; }

        string URL { get; set; }
    }
}
