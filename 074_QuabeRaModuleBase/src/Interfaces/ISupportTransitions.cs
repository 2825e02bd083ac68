/*
 * Transition support through start and end calls, plus access to a DevExpress transition manager.
 */
using DevExpress.Utils.Animation;

namespace QuabeRa.ModuleBase.Interfaces
{
    public interface ISupportTransitions
    {
        void StartTransition();
        void EndTransition();

        TransitionManager Transition { get; }
    }
}
