// Stand-in for DevExpress, which no registry serves: a navigation item just made from its model node.
using System;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.SystemModule
{
    public class NavigationItemCreatedEventArgs : EventArgs
    {
        public NavigationItemCreatedEventArgs(ChoiceActionItem navigationItem, IModelNavigationItem modelNavigationItem)
        {
            NavigationItem = navigationItem;
            ModelNavigationItem = modelNavigationItem;
        }

        public ChoiceActionItem NavigationItem { get; }

        public IModelNavigationItem ModelNavigationItem { get; }
    }
}
