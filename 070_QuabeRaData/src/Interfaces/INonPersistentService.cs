namespace QuabeRa.Data.Interfaces
{
    /// <summary>
    /// Serves the non-persistent (API) objects of an object space; an application registers its
    /// service in the type repository, and each main object space creates one for itself.
    /// </summary>
    public interface INonPersistentService
    {
    }
}
