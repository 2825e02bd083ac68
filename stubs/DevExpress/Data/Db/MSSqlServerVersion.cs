// Stand-in for DevExpress, which no registry serves: the SQL Server version a where clause is written for.
namespace DevExpress.Data.Db
{
    public enum MSSqlServerVersion
    {
        MSSqlServer2000,
        MSSqlServer2005,
        MSSqlServer2008,
        MSSqlServer2012
    }
}
