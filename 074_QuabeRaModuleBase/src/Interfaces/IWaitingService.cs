/*
 * Waiting service contract that begins waiting with an untyped parameter and ends it.
 */
namespace QuabeRa.ModuleBase.Interfaces
{
    public interface IWaitingService
    {
        void BeginWaiting(object parameter);
        void EndWaiting();
    }
}
