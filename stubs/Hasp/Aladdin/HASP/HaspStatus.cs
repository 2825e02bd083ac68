// Stand-in for the Sentinel HASP runtime API (Aladdin.HASP), which no registry serves: the outcomes the stand-in's calls report.
namespace Aladdin.HASP
{
    public enum HaspStatus
    {
        StatusOk,
        HaspNotFound,
        NotLoggedIn,
        InvalidScope,
        ScopeResultsEmpty,
        KeyIdNotFound,
        InvalidUpdateObj,
        InvalidUpdateData,
        UpdateAlreadyAdded,
        UpdateBlocked,
        TooOldLM
    }
}
