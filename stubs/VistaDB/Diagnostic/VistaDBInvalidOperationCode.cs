// Stand-in for VistaDB, which no registry serves: error codes the callers test for.
namespace VistaDB.Diagnostic
{
    public enum VistaDBInvalidOperationCode : long
    {
        TableNotFound = 126,
        ObjectAlreadyExists = 1000
    }
}
