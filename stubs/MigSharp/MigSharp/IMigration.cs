// Stand-in for MigSharp, which no registry serves: one step of a module's schema changes; Up states them on the database it is handed.
namespace MigSharp
{
    public interface IMigration
    {
        void Up(IDatabase db);
    }
}
