// Stand-in for DevExpress, which no registry serves: the actions of a controller.
using System.Collections.Generic;
using DevExpress.ExpressApp.Actions;

namespace DevExpress.ExpressApp
{
    public class ActionList : List<ActionBase>
    {
    }
}
