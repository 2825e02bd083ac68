/*
 * A property set is kept either in the file system or in a database.
 */
namespace WELVANIX.Framework
{
    public enum PropertySetStorageType
    {
        FileSystem,
        Database
    }
}
