// Stand-in for the Sentinel admin API (SafeNet.Sentinel), which no registry serves: the outcomes of talking to the licence manager service.
namespace SafeNet.Sentinel
{
    public enum AdminStatus
    {
        StatusOk,
        CannotConnect,
        NotConnected,
        RequestFailed
    }
}
