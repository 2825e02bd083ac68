namespace QuabeRa.Core.Interfaces
{
    /// <summary>
    /// A library object, kept in the local database rather than the project's.
    /// </summary>
    public interface ILibrary
    {
    }
}
