/*
 * Describes an item by name, caption, description and navigation category, all held as read-write
 * strings.
 */
using System;

namespace QuabeRa.Core.Interfaces
{
    public interface INavigationItem
    {
        String Name { get; set; }
        String Caption { get; set; }
        String Description { get; set; }
        String NavigationCategory { get; set; }
    }
}
