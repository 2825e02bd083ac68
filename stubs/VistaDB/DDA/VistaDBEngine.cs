// Stand-in for VistaDB, which no registry serves: the engine entry point that opens maintenance sessions.
namespace VistaDB.DDA
{
    public static class VistaDBEngine
    {
        public static VistaDBEngineConnections Connections { get; } = new VistaDBEngineConnections();
    }
}
