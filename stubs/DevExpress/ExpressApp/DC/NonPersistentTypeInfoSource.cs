// Stand-in for DevExpress, which no registry serves: the set of non-persistent types that non-persistent object spaces create.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.DC
{
    public class NonPersistentTypeInfoSource : IEntityStore
    {
    }
}
