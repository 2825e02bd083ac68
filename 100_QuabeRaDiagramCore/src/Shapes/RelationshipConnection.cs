/*
 * Connection whose constructor calls the virtual Initialize hook, so a subclass override runs
 * before that subclass's constructor body.
 */
using Telerik.Windows.Controls;

namespace QuabeRa.Diagram.Core.Shapes
{
    public class RelationshipConnection : RadDiagramConnection
    {
        public RelationshipConnection()
        {
            Initialize();
        }

        protected virtual void Initialize()
        {
        }
    }
}
