using System;

namespace WELVANIX.UI
{
    /// <summary>
    /// The wait cursor for a block of work: Set shows it, and disposing the result puts the cursor
    /// back.
    /// </summary>
    public static class BusyCursor
    {
        public static IDisposable Set()
        {
            return new CydeRex.CursorChanger();
        }
    }
}
