// Stand-in for MigSharp, which no registry serves: named by the interfaces the migrations declare; no migration calls a member of it.
namespace MigSharp
{
    public interface IMigrationContext
    {
    }
}
