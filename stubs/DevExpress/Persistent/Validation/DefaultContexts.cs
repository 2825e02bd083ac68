// Stand-in for DevExpress, which no registry serves: when a validation rule is checked.
using System;

namespace DevExpress.Persistent.Validation
{
    [Flags]
    public enum DefaultContexts
    {
        Save = 1,
        Delete = 2
    }
}
