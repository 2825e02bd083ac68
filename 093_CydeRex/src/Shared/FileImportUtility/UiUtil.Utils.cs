/*
 * Declares an internal log-level enum whose eight members take the values 0 through 7 in the order
 * they are declared.
 */
namespace CydeRex.Shared.FileImportUtility
{
    enum LogLevel
    {
        Add,
        Debug,
        Error,
        Info,
        Skip,
        Unchanged,
        Update,
        Warn,
    }
}
