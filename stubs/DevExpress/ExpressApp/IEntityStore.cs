// Stand-in for DevExpress, which no registry serves: the set of types an object space provider serves.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp
{
    public interface IEntityStore
    {
    }
}
