// Stand-in for VistaDB, which no registry serves: how a connection opens the database file.
namespace VistaDB
{
    public enum VistaDBDatabaseOpenMode
    {
        NonexclusiveReadWrite,
        NonexclusiveReadOnly
    }
}
