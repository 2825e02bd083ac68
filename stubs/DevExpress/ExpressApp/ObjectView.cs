// Stand-in for DevExpress, which no registry serves: a view of objects of one type.
using System;

namespace DevExpress.ExpressApp
{
    public abstract class ObjectView : View
    {
        protected ObjectView(string id, IObjectSpace objectSpace, Type objectType)
            : base(id, objectSpace, objectType)
        {
        }

    }
}
