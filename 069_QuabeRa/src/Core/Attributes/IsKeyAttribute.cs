/*
 * Marker attribute that holds no values, just an empty constructor.
 */
using System;

namespace QuabeRa.Core.Attributes
{
    public class IsKeyAttribute : Attribute
    {
        public IsKeyAttribute()
        {
        }
    }
}
