// Stand-in for the LLBLGen Pro SQL Server query engine (DQE.SqlServer), which no registry serves: the SQL Server version the statements are written for.
namespace SD.LLBLGen.Pro.DQE.SqlServer
{
    public enum SqlServerCompatibilityLevel
    {
        SqlServer2005
    }
}
