// Stand-in for the Sentinel Envelope runtime API (Aladdin.HASP.EnvelopeRuntime), which no registry serves: the answers a notification handler gives the envelope.
namespace Aladdin.HASP.EnvelopeRuntime
{
    public enum EnvelopeRuntimeStatus
    {
        EnvelopeRequired
    }
}
