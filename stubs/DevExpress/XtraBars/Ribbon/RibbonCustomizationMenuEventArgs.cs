// Stand-in for DevExpress, which no registry serves: the customization menu a ribbon is about to show, which the handler may change.
using System;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonCustomizationMenuEventArgs : EventArgs
    {
        public RibbonCustomizationMenuEventArgs(PopupMenu customizationMenu)
        {
            CustomizationMenu = customizationMenu;
        }

        public PopupMenu CustomizationMenu { get; }
    }

    public delegate void RibbonCustomizationMenuEventHandler(object sender, RibbonCustomizationMenuEventArgs e);
}
