/*
 * Removes the MyDetails, Role_ListView and User_ListView items from the Default navigation group
 * when that group exists, and leaves the rest of the navigation tree as generated.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.SystemModule;

namespace QuabeRa.DataBuilder.Model
{
    public class NavigationSecurityModelGenerator : ModelNodesGeneratorUpdater<NavigationItemNodeGenerator>
    {
        public override void UpdateNode(ModelNode node)
        {
            var rootNavigationItems = (IModelRootNavigationItems)node;
            var defaultNavigationItem = rootNavigationItems.Items["Default"];
            if (defaultNavigationItem != null)
            {
                var myDetailsNavigationItem = defaultNavigationItem.Items["MyDetails"];
                var roleListNavigationItem = defaultNavigationItem.Items["Role_ListView"];
                var userListNavigationItem = defaultNavigationItem.Items["User_ListView"];

                // Each item is checked on its own, so any of the three may be absent without
                // stopping removal of the others.
                if(myDetailsNavigationItem != null)
                {
                    myDetailsNavigationItem.Remove();
                }

                if(roleListNavigationItem != null)
                {
                    roleListNavigationItem.Remove();
                }

                if(userListNavigationItem != null)
                {
                    userListNavigationItem.Remove();
                }
            }
        }
    }
}
