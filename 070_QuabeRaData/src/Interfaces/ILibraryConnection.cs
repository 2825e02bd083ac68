/*
 * Anything that can supply an IDbSession; it has no other members.
 */
namespace QuabeRa.Data.Interfaces {
    public interface ILibraryConnection {
        IDbSession GetSession();
    }
}
