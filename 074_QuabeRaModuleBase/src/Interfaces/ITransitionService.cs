/*
 * Service contract with paired calls that start and end a transition.
 */
namespace QuabeRa.ModuleBase.Interfaces
{
    public interface ITransitionService
    {
        void StartTransition();
        void EndTransition();
    }
}
