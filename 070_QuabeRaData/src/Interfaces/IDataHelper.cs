/*
 * Contract for repair, backup and restore, each reporting success as boolean.
 */
namespace QuabeRa.Data.Interfaces
{
    public interface IDataHelper
    {
        bool RepairDatabase();
        bool BackupDatabase();
        bool RestoreDatabase();
    }
}
