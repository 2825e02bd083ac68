// Stand-in for DevExpress, which no registry serves: the source of the objects a list view shows.
using System.Collections;

namespace DevExpress.ExpressApp
{
    public abstract class CollectionSourceBase
    {
        public IObjectSpace ObjectSpace { get; protected set; }

        /// <summary>The objects the list view shows.</summary>
        public IList List { get; } = new ArrayList();

        public void Add(object obj)
        {
            List.Add(obj);
        }
    }
}
