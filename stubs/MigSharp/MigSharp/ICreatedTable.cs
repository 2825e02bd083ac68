// Stand-in for MigSharp, which no registry serves: a table that CreateTable starts; no migration calls it.
namespace MigSharp
{
    public interface ICreatedTable : ICreatedTableBase
    {
    }
}
