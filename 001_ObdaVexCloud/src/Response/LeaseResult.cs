/*
 * Immutable outcome of a lease request. The session service returns empty strings and a null
 * payload for every failure, so a null LeasePayload marks a denied or unavailable lease.
 */
using ObdaVex.Cloud.Auth;

namespace ObdaVex.Cloud.Response
{
    public sealed class LeaseResult
    {
        public string SessionId { get; }
        public LeasePayload LeasePayload { get; }
        public string LeaseToken { get; }

        public LeaseResult(string sessionId, LeasePayload leasePayload, string leaseToken)
        {
            SessionId = sessionId ?? "";
            LeasePayload = leasePayload;
            LeaseToken = leaseToken ?? "";
        }
    }
}
