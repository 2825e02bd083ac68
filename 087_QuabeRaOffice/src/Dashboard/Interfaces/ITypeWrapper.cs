/*
 * Exposes a CLR Type together with a display caption for it.
 */
using System;

namespace QuabeRa.Office.Dashboard.Interfaces
{
    public interface ITypeWrapper
    {
        string Caption { get; }
        Type Type { get; }
    }
}
