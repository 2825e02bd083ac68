/*
 * Keeps a process-wide list of required connection names and tags connection strings with an
 * Application Name entry. The entry is built from the name and product version of the entry
 * assembly, or, when there is none, of the web application's assembly. Only the entry-assembly
 * result is cached; the web path recomputes the name on each call.
 */
namespace WELVANIX.Data
{
	using System;
	using System.Collections.Generic;

	public class ConnectionManager
    {
        public static List<String> RequiredConnectionNames 
        { 
            get { return _requiredConnectionNames; }
            set { _requiredConnectionNames = value; } 
        }
        
        /// <summary>
        /// Splits on commas and adds each part untrimmed, keeping duplicates: "A, B" adds "A" and "
        /// B". The names argument must not be null.
        /// </summary>
        public static void RegisterRequiredConnectionNames(String names)
        {
            String[] parts = names.Split(',');

            foreach (String item in parts)
                _requiredConnectionNames.Add(item);
        }

        public static string AppendAppNameToConnectString(string connectString)
        {
            // A case-sensitive match on an existing entry returns the string unchanged, so the
            // name is never appended twice.
            if (connectString.IndexOf("Application Name=", 0) != -1)
            {
                return connectString;
            }

            if (_entryAssembly == null)
            {
                System.Reflection.Assembly assembly = System.Reflection.Assembly.GetEntryAssembly();

                if (assembly != null)
                {
                    _appName = assembly.GetName().Name;
                    var fvi = System.Diagnostics.FileVersionInfo.GetVersionInfo(assembly.Location);

                    var version = fvi.ProductVersion;

                    if (version != null)
                        _appName += " " + version;

                    // The name is cached only here, so later calls skip the reflection lookup.
                    _entryAssembly = assembly;
                }
            }

            if (_entryAssembly == null)
            {
                System.Web.HttpContext context = System.Web.HttpContext.Current;

                if (context == null)
                {
                    return connectString;
                }

                // The base type is used because the runtime instance is a generated subclass.
                System.Reflection.Assembly assembly = context.ApplicationInstance.GetType().BaseType.Assembly;

                if (assembly == null)
                {
                    return connectString;
                }

                _appName = assembly.GetName().Name;

                var fileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(assembly.Location);

                var version = fileVersionInfo.ProductVersion;

                if (version != null)
                    _appName += " " + version;
            }

            // Example: "Server=x" with app "Shop" at version 1.2 gives "Server=x;Application
            // Name=Shop 1.2;".
            return connectString + ";Application Name=" + _appName + ";";
        }

        #region Private Fields
        static List<String> _requiredConnectionNames = new List<String>();
        private static string _appName = null;
        private static System.Reflection.Assembly _entryAssembly = null;

        #endregion
    }
}
