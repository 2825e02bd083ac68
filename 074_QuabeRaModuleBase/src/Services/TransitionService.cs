/*
 * Forwards transition start and end to an ISupportTransitions, and offers a disposable scope that
 * starts a transition when created and ends it when disposed. With using
 * (service.EnterTransition()) { ... } the transition ends even when the block throws.
 */
using System;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.ModuleBase.Services
{
    public class TransitionService : ITransitionService
    {
        private ISupportTransitions supportTransitions;
        public TransitionService(ISupportTransitions supportTransitions)
        {
            this.supportTransitions = supportTransitions;
        }

        public void StartTransition()
        {
            this.supportTransitions.StartTransition();
        }

        public void EndTransition()
        {
            this.supportTransitions.EndTransition();
        }
    }
    public static class TransitionServiceExtension
    {
        public static IDisposable EnterTransition(this ITransitionService service, bool effective = true, bool forward = true, object waitParameter = null)
        {
            // When effective is false the scope holds no service, so it neither starts nor ends a
            // transition.
            return new TransitionBatch(effective ? service : null, forward, waitParameter);
        }
        class TransitionBatch : IDisposable
        {
            private ITransitionService service;

            public TransitionBatch(ITransitionService service, bool forward, object waitParameter)
            {
                this.service = service;
                if (service != null)
                    service.StartTransition();
            }

            public void Dispose()
            {
                if (this.service != null)
                    this.service.EndTransition();
            }
        }
    }
}
