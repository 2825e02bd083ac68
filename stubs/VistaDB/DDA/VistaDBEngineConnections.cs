// Stand-in for VistaDB, which no registry serves: opens maintenance sessions on the engine.
namespace VistaDB.DDA
{
    public class VistaDBEngineConnections
    {
        public IVistaDBDDA OpenDDA()
        {
            return new VistaDBDDA();
        }
    }
}
