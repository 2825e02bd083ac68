using System;
using System.ComponentModel;

namespace System.Data.RSSBus.QuickBooks.Internal {
    /// <summary>
    /// Checks the runtime key of a licensed component or connection. Which keys are valid is
    /// decided by code that is not in this repository, and no key is made here: every key,
    /// the placeholder included, is refused, and no runtime key can be derived.
    /// </summary>
    public static class LicenseValidator {
        public static void Validate(int product, Type component, string runtimeKey, ref int mode) {
            throw new LicenseException(component, null,
                string.IsNullOrEmpty(runtimeKey)
                    ? "No runtime key was given for " + component.Name + "."
                    : "The runtime key given for " + component.Name + " is not valid.");
        }

        public static string GetRuntimeKey(int product, Type component, ref int mode) {
            throw new LicenseException(component, null, "No development license is installed for " + component.Name + ".");
        }
    }
}
