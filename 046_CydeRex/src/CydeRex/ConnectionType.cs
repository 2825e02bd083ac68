namespace CydeRex
{
    /// <summary>
    /// Values are implicit in declaration order: Dw 0 through Store 3.
    /// </summary>
    public enum ConnectionType
    {
        Dw,
        Hq,
        Shared,
        Store,
        // Names that callers in other parts use and that no declared member stands for.
        ActiveProgramNetwork,
        AdminProc,
        AppDb,
        Central,
        Config,
        Custom,
        CydeRex,
        CydeRexSec,
        DefaultDatabase,
        Host,
        Import,
        LocalDefault,
        Localdb,
        MainTransaction,
        Operational,
        Pos,
        Primary,
        ReplenV2,
        ReportMaster,
        Reporting,
        Server,
        Shard,
        SqlServer,
        Staging,
        WebRead,
        Writable
    }
}
