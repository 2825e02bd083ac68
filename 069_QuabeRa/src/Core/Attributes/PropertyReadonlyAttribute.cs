/*
 * Data-free marker attribute; only whether it is applied can matter.
 */
using System;

namespace QuabeRa.Core.Attributes
{
    public class PropertyReadonlyAttribute : Attribute
    {
        public PropertyReadonlyAttribute( )
        {
        }
    }
}
