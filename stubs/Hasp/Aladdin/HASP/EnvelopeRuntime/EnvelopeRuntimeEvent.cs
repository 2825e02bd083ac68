// Stand-in for the Sentinel Envelope runtime API (Aladdin.HASP.EnvelopeRuntime), which no registry serves: the process-wide notification source of an enveloped (licence-wrapped) assembly. No assembly built here is enveloped, so no envelope check runs and nothing raises the event.
namespace Aladdin.HASP.EnvelopeRuntime
{
    public sealed class EnvelopeRuntimeEvent
    {
        public static EnvelopeRuntimeEvent Instance { get; } = new EnvelopeRuntimeEvent();

        private EnvelopeRuntimeEvent()
        {
        }

        /// <summary>
        /// Raised by the envelope when a protected method finds no valid licence; the handler's
        /// answer tells the envelope how to go on.
        /// </summary>
        public event EnvelopeRuntimeNotification Notification;
    }
}
