// Stand-in for DevExpress, which no registry serves: thrown to stop a drop-down from closing.
using System;

namespace DevExpress.Utils
{
    public class HideException : Exception
    {
    }
}
