/*
 * Asynchronous, cancellable contract that returns an OfflineValidationResult for offline
 * validation.
 */
using System.Threading;
using System.Threading.Tasks;

namespace ObdaVex.Cloud.Session
{
    public interface IOfflineLeaseValidatorService
    {
        Task<OfflineValidationResult> ValidateAsync(CancellationToken ct);
    }
}
