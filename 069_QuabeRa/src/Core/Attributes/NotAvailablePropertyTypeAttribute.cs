/*
 * Marker attribute holding no data, so only whether it is applied can matter.
 */
using System;

namespace QuabeRa.Core.Attributes
{
    public class NotAvailablePropertyTypeAttribute : Attribute
    {
        public NotAvailablePropertyTypeAttribute( )
        {
        }
    }
}
