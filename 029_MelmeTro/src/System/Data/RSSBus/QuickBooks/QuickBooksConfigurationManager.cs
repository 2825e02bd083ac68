using System;
using System.Collections.Specialized;
using System.Configuration;

namespace System.Data.RSSBus.QuickBooks {
    /// <summary>The settings of the application that uses the provider (its appSettings).</summary>
    internal static class QuickBooksConfigurationManager {
        public static NameValueCollection AppSettings {
            get { return ConfigurationManager.AppSettings; }
        }
    }
}
