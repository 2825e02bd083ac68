namespace CydeRex.Data.AppDb
{
    /// <summary>
    /// Off is 0, so an unset value turns auditing off.
    /// </summary>
    public enum AuditMode
    {
        Off,
        LegacyOn,
        Normal,
        Detailed,
        // Names that callers in other parts use and that no declared member stands for.
        DatabaseChanges
    }
}
