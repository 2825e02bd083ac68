// Stand-in for DevExpress, which no registry serves: told when a unit of work's asynchronous commit has ended, with its error or null.
namespace DevExpress.Xpo
{
    public delegate void AsyncCommitCallback(System.Exception exception);
}
