/*
 * Three empty classes with only parameterless constructors, named for backup, restore and repair
 * events.
 */
namespace QuabeRa.Data.Events
{
    public class DatabaseBackupEvent
    {
        public DatabaseBackupEvent()
        {
        }
    }
    public class DatabaseRestoreEvent
    {
        public DatabaseRestoreEvent()
        {
        }
    }
    public class DatabaseRepairEvent
    {
        public DatabaseRepairEvent()
        {
        }
    }
}
