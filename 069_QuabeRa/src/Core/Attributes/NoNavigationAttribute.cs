/*
 * Marker attribute with no data; only its presence can matter.
 */
using System;

namespace QuabeRa.Core.Attributes
{
    public class NoNavigationAttribute : Attribute
    {
        public NoNavigationAttribute( )
        {
        }
    }
}
