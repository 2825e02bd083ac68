/*
 * Rebuilds the Reports navigation entry while the navigation items node is generated. When the
 * Reports add-on is both listed for the software and granted by the version, it generates a new
 * item for the old item's view with image TigerReportObject. The original item is removed in every
 * case.
 */
using System.Linq;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.SystemModule;

using QuabeRa.Core.Enums;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils.Repository;

namespace QuabeRa.DataBuilder.Model
{
    public class NavigationReportModelGenerator : ModelNodesGeneratorUpdater<NavigationItemNodeGenerator>
    {
        public override void UpdateNode(ModelNode node)
        {
            var rootNavigationItems = ((IModelRootNavigationItems)node);
            var defaultNavigationItem = rootNavigationItems.Items["Reports"];
            if(defaultNavigationItem != null)
            {
                var navigationItem = defaultNavigationItem.Items["Reports"];

                if(TypeRepository.GetItem<ISoftware>().Software.Addons.FirstOrDefault(c => c.Addon == SoftwareComponent.Reports) != null)
                {
                    if(TypeRepository.GetItem<IVersion>().HasAccess(SoftwareComponent.Reports))
                    {
                        var view = new ViewShortcut(navigationItem.View.Id, null);
                        var shortcut = ShowNavigationItemController.GenerateNavigationItem(node.Application, view, "Reports");
                        shortcut.ImageName= "TigerReportObject";
                    }
                }

                // Removal comes after the view id has been read for the shortcut, because the new
                // item needs the old item's view.
                navigationItem.Remove();
            }
        }
    }
}
