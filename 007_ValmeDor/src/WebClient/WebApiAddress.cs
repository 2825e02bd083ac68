using System;
using System.Configuration;

namespace ValmeDor.WebClient
{
    /// <summary>
    /// The address of the product's web API (errors, requests, exchange rates, start-page items,
    /// shop configurations). It comes from the appSettings key "ValmeDor.WebApiBaseUrl" of the
    /// program's configuration file; without the key it is a server on this machine.
    /// </summary>
    public static class WebApiAddress
    {
        public const string SettingName = "ValmeDor.WebApiBaseUrl";
        public const string DefaultAddress = "http://localhost:5090/";

        public static Uri BaseAddress
        {
            get
            {
                var configured = ConfigurationManager.AppSettings[SettingName];
                return new Uri(string.IsNullOrWhiteSpace(configured) ? DefaultAddress : configured);
            }
        }
    }
}
