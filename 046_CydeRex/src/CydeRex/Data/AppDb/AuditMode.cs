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
        // The migrations set this mode where others pass 2 (Normal): their changes are audited as normal ones.
        DatabaseChanges = Normal
    }
}
