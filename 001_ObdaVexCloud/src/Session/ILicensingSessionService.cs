/*
 * Contract for the licensing session: login, lease acquisition, heartbeat and ending the session
 * run asynchronously with a cancellation token, while ClearLocalStateOnly is synchronous and takes
 * no token.
 */
using System.Threading;
using System.Threading.Tasks;
using ObdaVex.Cloud.Response;

namespace ObdaVex.Cloud.Session
{
    public interface ILicensingSessionService
    {
        Task<LoginResult> LoginAsync(CancellationToken ct);
        Task<LeaseResult> AcquireLeaseAsync(CancellationToken ct);
        Task HeartbeatAsync(CancellationToken ct);
        Task<EndSessionResult> EndSessionAsync(CancellationToken ct);
        void ClearLocalStateOnly();
    }
}
