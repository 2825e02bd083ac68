// Stand-in for DevExpress, which no registry serves: the objects of one type that an object space holds, for a list view.
using System;

namespace DevExpress.ExpressApp
{
    public class CollectionSource : CollectionSourceBase
    {
        public CollectionSource(IObjectSpace objectSpace, Type objectType)
        {
            ObjectSpace = objectSpace;
            ObjectType = objectType;
            Reload();
        }
    }
}
