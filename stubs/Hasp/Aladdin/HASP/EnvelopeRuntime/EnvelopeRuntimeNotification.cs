// Stand-in for the Sentinel Envelope runtime API (Aladdin.HASP.EnvelopeRuntime), which no registry serves: the handler type of the envelope's licence notifications.
namespace Aladdin.HASP.EnvelopeRuntime
{
    public delegate EnvelopeRuntimeStatus EnvelopeRuntimeNotification(int haspStatus);
}
