// Stand-in for DevExpress, which no registry serves: the updaters modules add to the generation of the application model; none changes a node here.
using System.Collections.Generic;

namespace DevExpress.ExpressApp.Model.Core
{
    public class ModelNodesGeneratorUpdaters
    {
        private readonly List<object> updaters = new List<object>();

        public void Add(object updater)
        {
            updaters.Add(updater);
        }
    }
}
