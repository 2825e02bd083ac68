// Stand-in for VistaDB, which no registry serves: progress callback of the engine's maintenance calls (the callers pass none).
namespace VistaDB
{
    public delegate void OperationCallback(string operation, int percent);
}
