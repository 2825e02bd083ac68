/*
 * Per-type switch: DisableCustomization turns customization off for a Type, and CanCustomize
 * reports whether it is allowed.
 */
using System;

namespace QuabeRa.Core.Interfaces
{
    public interface ICustomizingService
    {
        void DisableCustomization(Type type);
        Boolean CanCustomize(Type type);
    }
}
