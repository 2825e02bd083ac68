/*
 * Sets the root navigation node to accordion style with item images hidden, replacing what the
 * navigation items generator produced.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Templates.ActionContainers;

namespace QuabeRa.DataBuilder.Model
{
    public class NavigationStyleGenerator : ModelNodesGeneratorUpdater<NavigationItemNodeGenerator>
    {
        public override void UpdateNode(ModelNode node)
        {
            var rootNavigationItems = (IModelRootNavigationItems)node;
            rootNavigationItems.NavigationStyle = NavigationStyle.Accordion;
            rootNavigationItems.ShowImages = false;
        }
    }
}
