// Stand-in for DevExpress, which no registry serves: the argument checks of XAF's classes.
using System;

namespace DevExpress.ExpressApp.Utils
{
    public static class Guard
    {
        public static void ArgumentNotNull(object value, string name)
        {
            if (value == null)
            {
                throw new ArgumentNullException(name);
            }
        }
    }
}
