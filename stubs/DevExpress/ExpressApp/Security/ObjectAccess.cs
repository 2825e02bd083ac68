// Stand-in for DevExpress, which no registry serves: the operations an object access permission covers.
using System;

namespace DevExpress.ExpressApp.Security
{
    [Flags]
    public enum ObjectAccess
    {
        Read = 1,
        Write = 2,
        Create = 4,
        Delete = 8,
        Navigate = 16
    }
}
