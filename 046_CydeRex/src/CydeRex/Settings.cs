using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using WELVANIX.Common.Serialization;
using WELVANIX.Framework;
using WELVANIX.UI;
using Dapper;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CydeRex.Core.Settings;
using CydeRex.Data.AppDb;

namespace CydeRex
{
    /// <summary>
    /// Settings
    /// ========================
    /// 
    /// This class manages settings in an application. It works by using a map of types
    /// that translates the WELVANIX runtime type names also used for database keys to the new
    /// runtime type names. These types can be modified directly using IDE and database
    /// development tools, or the new Settings class/window can be used for this purpose.
    /// 
    /// If we decide to modify a setting from its legacy forerunner, a map should be added to make
    /// the translation between legacy and new types. Types should be added once initially and
    /// never change.
    /// 
    /// The settings of legacy apps that need to be shared here should first be moved to the
    /// SDL.Core project and kept in parity with the forerunner setting types.
    /// 
    /// The general pattern is to use the static access variables to get the particular
    /// setting needed. 
    /// 
    ///   Settings.ChainStore.MyProperty
    ///   Settings.Shared.AppEnum
    /// 
    /// If the variable is read once on program startup and then never refreshed, apps should
    /// stash the value into a local variable and access the local value throughout the lifetime
    /// of the program. This is a useful pattern for settings that are mostly constant during the
    /// course of an application run, and where heavy refact work should be avoided.
    /// 
    /// SET        root = Settings.Shared.RootPath;
    /// SET mydata = Settings.ChainStore.MyDataPath;
    /// 
    /// If the variable is not used in this manner, then setting(s) are loaded dynamically every
    /// time the caller accesses the Settings object.
    /// </summary>
    public class Settings
    {
        /// <summary>
        /// These strings are the database keys (prop_set_name) and the dictionary keys. They must
        /// match the stored rows exactly and should not be changed once data exists.
        /// </summary>
        const string LEGACY_CLEANUP_SETTINGS      = @"WELVANIX.Framework.Settings.CleanupSettings";
        const string LEGACY_CS_SETTINGS           = @"CydeRex.Settings.ChainStore";
        const string LEGACY_ERROR_HANDLING_SETTINGS = @"WELVANIX.Framework.Settings.ErrorHandlingSettings";
        const string LEGACY_HEALTHCHECK_SETTINGS  = @"CydeRex.Settings.HealthCheckOptions";
        const string LEGACY_HQ_SETTINGS           = @"CydeRex.Settings.ChainHq";
        const string LEGACY_LICENSING_SETTINGS    = @"CydeRex.Settings.Licensing";
        const string LEGACY_MACHINE_SETTINGS      = @"CydeRex.Settings.Machine";
        const string LEGACY_SHARED_SETTINGS       = @"CydeRex.Settings.Shared";
        const string LEGACY_SHELFLABEL_SETTINGS   = @"CydeRex.Settings.ShelfLabel";
        const string LEGACY_ZALTEVEL_SETTINGS      = @"CydeRex.Settings.TellaNex";
        const string LEGACY_STORE_SETTINGS        = @"CydeRex.Settings.Store";
        const string LEGACY_WINAPP_USER_SETTINGS  = @"WELVANIX.UI.WinAppUserSettings";
        const string LEGACY_WINAPP_SYSTEM_SETTINGS = @"WELVANIX.UI.WinAppSystemSettings";

        private static string _connectString = null;

        private static List<TypeMap> _typeMaps = null;

        /// <summary>
        /// This cache is shared by the whole process and filled by LoadAll. It is not synchronized,
        /// so a concurrent LoadAll or Save is not coordinated with readers.
        /// </summary>
        private static Dictionary<string, ApplicationOptions> _dict = new Dictionary<string, ApplicationOptions>();

        /// <summary>
        /// shortcut property accessors -- assumes a successful LoadAll() has already been performed
        /// </summary>
        public static CleanupSettings Cleanup =>
            _dict[LEGACY_CLEANUP_SETTINGS] as CleanupSettings;

        /// <summary>
        /// Each accessor throws KeyNotFoundException if LoadAll has not run, and returns null if
        /// the stored object is a different type.
        /// </summary>
        public static ChainStoreSettings ChainStore =>
            _dict[LEGACY_CS_SETTINGS] as ChainStoreSettings;

        public static ChainHqSettings ChainHq =>
            _dict[LEGACY_HQ_SETTINGS] as ChainHqSettings;

        public static ErrorHandlingSettings ErrorHandling =>
            _dict[LEGACY_ERROR_HANDLING_SETTINGS] as ErrorHandlingSettings;

        public static HealthCheckSettings HealthCheck =>
            _dict[LEGACY_HEALTHCHECK_SETTINGS] as HealthCheckSettings;

        public static LicensingSettings Licensing =>
            _dict[LEGACY_LICENSING_SETTINGS] as LicensingSettings;

        public static WinAppMachineSettings WinAppMachine =>
            _dict[LEGACY_MACHINE_SETTINGS] as WinAppMachineSettings;

        public static SharedSettings Shared =>
            _dict[LEGACY_SHARED_SETTINGS] as SharedSettings;

        public static ShelfLabelSettings ShelfLabel =>
            _dict[LEGACY_SHELFLABEL_SETTINGS] as ShelfLabelSettings;

        public static TellaNexSettings TellaNex =>
            _dict[LEGACY_ZALTEVEL_SETTINGS] as TellaNexSettings;

        public static StoreSettings Store =>
            _dict[LEGACY_STORE_SETTINGS] as StoreSettings;

        public static WinAppSystemSettings WinAppSystem =>
            _dict[LEGACY_WINAPP_SYSTEM_SETTINGS] as WinAppSystemSettings;

        public static UserSettings User =>
            _dict[LEGACY_WINAPP_USER_SETTINGS] as UserSettings;

        /// <summary>
        /// Found settings, passed back to caller for mass update to the grid
        /// </summary>
        public class SettingDiff
        {
            public String Setting { get; set; }
            public String OldValue { get; set; }
            public String NewValue { get; set; }
        }

        /// <summary>
        /// Settings type map list -- mapping old legacy MFC type names to runtime type names
        /// </summary>
        public static List<TypeMap> TypeMaps => _typeMaps;

        /// <summary>
        /// Class static initializer -- load up the class de-serialization type map(s)
        /// </summary>
        static Settings()
        {
            // Built once per process. Every entry pairs a storage key with the runtime type that
            // Load creates from it.
            _typeMaps = new List<TypeMap>()
            {
                new TypeMap { LegacyTypeName = LEGACY_CLEANUP_SETTINGS,       ModernTypeName = typeof(CleanupSettings).FullName,       Assembly = typeof(CleanupSettings).Assembly.GetName().FullName },
                new TypeMap { LegacyTypeName = LEGACY_ERROR_HANDLING_SETTINGS, ModernTypeName = typeof(ErrorHandlingSettings).FullName, Assembly = typeof(ErrorHandlingSettings).Assembly.GetName().FullName },
                new TypeMap { LegacyTypeName = LEGACY_CS_SETTINGS,            ModernTypeName = typeof(ChainStoreSettings).FullName,    Assembly = typeof(ChainStoreSettings).Assembly.GetName().Name  },
                new TypeMap { LegacyTypeName = LEGACY_HEALTHCHECK_SETTINGS,   ModernTypeName = typeof(HealthCheckSettings).FullName,   Assembly = typeof(HealthCheckSettings).Assembly.GetName().Name },
                new TypeMap { LegacyTypeName = LEGACY_HQ_SETTINGS,            ModernTypeName = typeof(ChainHqSettings).FullName,       Assembly = typeof(ChainHqSettings).Assembly.GetName().Name     },
                new TypeMap { LegacyTypeName = LEGACY_LICENSING_SETTINGS,     ModernTypeName = typeof(LicensingSettings).FullName,     Assembly = typeof(LicensingSettings).Assembly.GetName().Name   },
                new TypeMap { LegacyTypeName = LEGACY_MACHINE_SETTINGS,       ModernTypeName = typeof(WinAppMachineSettings).FullName, Assembly = typeof(WinAppMachineSettings).Assembly.GetName().Name},
                new TypeMap { LegacyTypeName = LEGACY_SHARED_SETTINGS,        ModernTypeName = typeof(SharedSettings).FullName,        Assembly = typeof(SharedSettings).Assembly.GetName().Name      },
                new TypeMap { LegacyTypeName = LEGACY_SHELFLABEL_SETTINGS,    ModernTypeName = typeof(ShelfLabelSettings).FullName,    Assembly = typeof(ShelfLabelSettings).Assembly.GetName().Name  },
                new TypeMap { LegacyTypeName = LEGACY_ZALTEVEL_SETTINGS,       ModernTypeName = typeof(TellaNexSettings).FullName, Assembly = typeof(TellaNexSettings).Assembly.GetName().Name},
                new TypeMap { LegacyTypeName = LEGACY_STORE_SETTINGS,         ModernTypeName = typeof(StoreSettings).FullName,         Assembly = typeof(StoreSettings).Assembly.GetName().Name       },
                new TypeMap { LegacyTypeName = LEGACY_WINAPP_SYSTEM_SETTINGS, ModernTypeName = typeof(WinAppSystemSettings).FullName, Assembly = typeof(WinAppSystemSettings).Assembly.GetName().Name},
                new TypeMap { LegacyTypeName = LEGACY_WINAPP_USER_SETTINGS,   ModernTypeName = typeof(UserSettings).FullName,         Assembly = typeof(UserSettings).Assembly.GetName().Name        }
            };
        }
        
        /// <summary>
        /// Given a settings object computes the difference between what property values are in
        /// the database (before) and the property values in memory.
        ///
        /// This function is used to feed the system auditing function.
        /// </summary>
        /// <param name="before"></param>
        /// <param name="after"></param>
        /// <returns></returns>
        private static List<SettingDiff> ComputeDiffs(SerializablePropertySet before, SerializablePropertySet after)
        {
            List<SettingDiff>   diffs = new List<SettingDiff>();
            
            // Both objects are flattened to JSON so that values are compared as text. Nested
            // objects and lists count as changed when any part of their JSON text differs.
            JObject beforeSettings   = JObject.FromObject(before);
            JObject afterSettings   = JObject.FromObject(after);

            // Only properties present in the "before" object are checked. A property that exists
            // only in "after" produces no diff.
            foreach (var beforeProp in beforeSettings.Children().OfType<JProperty>())
            {
                JProperty p = afterSettings.Children().OfType<JProperty>().Where(x => x.Name == beforeProp.Name).SingleOrDefault();
                if (p != null)
                {
                    // The comparison is an ordinal string comparison of the JSON text. For
                    // example, a number going from 5 to 5.0 is reported as a change.
                    if (p.Value.ToString() != beforeProp.Value.ToString())
                        diffs.Add(new SettingDiff() { Setting = beforeProp.Name, OldValue = $"{beforeProp.Value}", NewValue = $"{p.Value}" });
                }
            }

            return diffs;
        }

        /// <summary>
        /// Load one settings object from the database
        /// </summary>
        /// <param name="tm">The map containing the storage key and runtime type to instantiate</param>
        /// <param name="cn">A database connection to use</param>
        /// <returns></returns>
        private static object Load(TypeMap tm, SqlConnection cn, String user = null)
        {
            // The legacy type name is the storage key in both tables, so renaming a constant
            // orphans its stored row. A user row is matched on both the key and the login name.
            String xml = (user != null)
                       ? cn.QueryFirstOrDefault<string>("select prop_set_value from s3_user_property_set where prop_set_name=@p1 and login_name=@p2", new { p1 = tm.LegacyTypeName, p2 = user })
                       : cn.QueryFirstOrDefault<string>("select prop_set_value from s3_system_property_set where prop_set_name=@p1", new { p1 = tm.LegacyTypeName });

            // No stored row means first use: the type is created from the assembly and type name
            // in the map, so every map entry must name a loadable type with a public parameterless
            // constructor.
            if (xml == null)
            {
                /// return a new uninitialized options object
                return Activator.CreateInstance(tm.Assembly, tm.ModernTypeName).Unwrap();
            }
            else
            {
                using (var dx = new XmlDeserializer())
                {
                    // With creation errors ignored, one stored element that no longer fits the
                    // current type does not stop the rest of the group from loading.
                    dx.IgnoreCreationErrors = true;
                    return dx.Deserialize(xml, tm);
                }
            }
        }

        /// <summary>
        /// Loads all known settings from the database, deserializes and stores into the
        /// static settings member variables
        /// </summary>
        public static void LoadAll(String connectString, String loginName = null)
        {
            _connectString = connectString;
            using (var cn = new SqlConnection(connectString))
            {
                cn.Open();

                // The cache is emptied before reloading. If any load below throws, the dictionary
                // holds only the groups loaded so far, and the accessors for the rest throw
                // KeyNotFoundException.
                _dict.Clear();
                // Each key must appear exactly once in the type map. SingleOrDefault throws on a
                // duplicate, and a missing entry passes a null map into Load.
                _dict.Add(LEGACY_HQ_SETTINGS           , Load(_typeMaps.Where(x => x.LegacyTypeName == LEGACY_HQ_SETTINGS).SingleOrDefault()           , cn) as ChainHqSettings);
                _dict.Add(LEGACY_CS_SETTINGS           , Load(_typeMaps.Where(x => x.LegacyTypeName == LEGACY_CS_SETTINGS).SingleOrDefault()           , cn) as ChainStoreSettings);
                _dict.Add(LEGACY_CLEANUP_SETTINGS      , Load(_typeMaps.Where(x => x.LegacyTypeName == LEGACY_CLEANUP_SETTINGS).SingleOrDefault()      , cn) as CleanupSettings);
                _dict.Add(LEGACY_ERROR_HANDLING_SETTINGS, Load(_typeMaps.Where(x => x.LegacyTypeName == LEGACY_ERROR_HANDLING_SETTINGS).SingleOrDefault(), cn) as ErrorHandlingSettings);
                _dict.Add(LEGACY_HEALTHCHECK_SETTINGS  , Load(_typeMaps.Where(x => x.LegacyTypeName == LEGACY_HEALTHCHECK_SETTINGS).SingleOrDefault()  , cn) as HealthCheckSettings);
                _dict.Add(LEGACY_LICENSING_SETTINGS    , Load(_typeMaps.Where(x => x.LegacyTypeName == LEGACY_LICENSING_SETTINGS).SingleOrDefault()    , cn) as LicensingSettings);
                _dict.Add(LEGACY_SHARED_SETTINGS       , Load(_typeMaps.Where(x => x.LegacyTypeName == LEGACY_SHARED_SETTINGS).SingleOrDefault()       , cn) as SharedSettings);
                _dict.Add(LEGACY_SHELFLABEL_SETTINGS   , Load(_typeMaps.Where(x => x.LegacyTypeName == LEGACY_SHELFLABEL_SETTINGS).SingleOrDefault()   , cn) as ShelfLabelSettings);
                _dict.Add(LEGACY_ZALTEVEL_SETTINGS      , Load(_typeMaps.Where(x => x.LegacyTypeName == LEGACY_ZALTEVEL_SETTINGS).SingleOrDefault()      , cn) as TellaNexSettings);
                _dict.Add(LEGACY_STORE_SETTINGS        , Load(_typeMaps.Where(x => x.LegacyTypeName == LEGACY_STORE_SETTINGS).SingleOrDefault()        , cn) as StoreSettings);
                _dict.Add(LEGACY_WINAPP_SYSTEM_SETTINGS, Load(_typeMaps.Where(x => x.LegacyTypeName == LEGACY_WINAPP_SYSTEM_SETTINGS).SingleOrDefault(), cn) as WinAppSystemSettings);
                _dict.Add(LEGACY_MACHINE_SETTINGS      , Load(_typeMaps.Where(x => x.LegacyTypeName == LEGACY_MACHINE_SETTINGS).SingleOrDefault()      , cn) as WinAppMachineSettings);

                // User settings are cached only when a login is given. Without one, the User
                // accessor throws KeyNotFoundException.
                if (loginName != null)
                    _dict.Add(LEGACY_WINAPP_USER_SETTINGS  , Load(_typeMaps.Where(x => x.LegacyTypeName == LEGACY_WINAPP_USER_SETTINGS).SingleOrDefault()  , cn, loginName) as UserSettings);
            }
        }

        /// <summary>
        /// Create a new/unloaded settings reference. Use it for inspection of the default/unloaded
        /// state.
        /// </summary>
        /// <param name="typeName">The type name to find and instantiate</param>
        /// <returns></returns>
        public static object NewFromTypeName(String typeName)
        {
            using (var cn = new SqlConnection(_connectString))
            {
                // The lookup is by runtime type name, not the legacy key. Dapper opens the closed
                // connection for the query and closes it afterwards.
                var tm = _typeMaps.Where(x => x.ModernTypeName == typeName).SingleOrDefault();
                return Load(tm, cn);
            }
        }
        
        /// <summary>
        /// Save the given settings
        /// </summary>
        /// <param name="settings">The setting(s) obj to save</param>
        /// <param name="context">An informational string for the data audit</param>
        /// <param name="loginName">null for system, otherwise name of the user login</param>
        public static void Save(ApplicationOptions settings, String context, String loginName = null)
        {
            Type t = settings.GetType();

            /// compute diffs for auditing
            ApplicationOptions beforeSettings = NewFromTypeName(t.FullName) as ApplicationOptions;
            List<SettingDiff> diffs = ComputeDiffs(beforeSettings, settings);
            // Auditing runs before the write, so a failed save can still leave audit rows behind.
            if (diffs.Count() > 0)
                AuditChanges(diffs, t.Name, context);
            
            // The map is found by the runtime full name, so only types listed in the static map
            // can be saved.
            TypeMap tm = _typeMaps.Where(x => x.ModernTypeName == t.FullName).SingleOrDefault();
            using (var ds = new XmlSerializer())
            {
                var xml = ds.Serialize(settings, tm);
                // The audit database context is always created with a null login, even for user
                // saves. The login name only selects the target table.
                using(var cn = new SqlConnection(_connectString))
                using(var db = new AppDb(cn, context))
                {
                    // A null login writes the system-wide row, and any other value writes that
                    // user's row. Either way the saved instance replaces the cached one under the
                    // same key.
                    if (loginName == null)
                    {
                        var prop = db.SystemPropertySet.Get(tm.LegacyTypeName);
                        if (prop != null)
                        {
                            prop.prop_set_value = xml.OuterXml;
                            db.SystemPropertySet.Update(prop);
                        }
                        else
                        {
                            db.SystemPropertySet.Insert(new SystemPropertySet() { prop_set_name = tm.LegacyTypeName, prop_set_value = xml.OuterXml });
                        }

                        _dict[tm.LegacyTypeName] = settings;
                    }
                    else
                    {
                        var prop = db.UserPropertySet.Get(loginName, tm.LegacyTypeName);
                        if (prop != null)
                        {
                            prop.prop_set_value = xml.OuterXml;
                            db.UserPropertySet.Update(prop);
                        }
                        else
                        {
                            db.UserPropertySet.Insert(new UserPropertySet() { login_name = loginName, prop_set_name= tm.LegacyTypeName, prop_set_value = xml.OuterXml });
                        }

                        _dict[tm.LegacyTypeName] = settings;
                    }
                    
                    /// Save extractable settings (needed by vendor apps on prem)
                    PropertyInfo[] properties = settings.GetType().GetProperties();
                    foreach (PropertyInfo p in properties)
                    {
                        // The description is read here but not used further in this method.
                        String description = "";
                        DescriptionAttribute[] _d =
                                   (DescriptionAttribute[])p.GetCustomAttributes(typeof(DescriptionAttribute), false);
                        // Only the first attribute of each kind is read, because multiple
                        // instances are not inherited here.
                        if (_d != null && _d.Length > 0)
                            description = _d[0].Description;

                        PersistInDatabaseAttribute[] _a =
                                   (PersistInDatabaseAttribute[])p.GetCustomAttributes(typeof(PersistInDatabaseAttribute), false);

                        if (_a.Length > 0)
                        {
                            var value = p.GetValue(settings);

                            var so = db.SystemOption.Get(_a[0].OptionName);
                            if (so != null)
                            {
                                so.option_value = value?.ToString() ?? "";
                                db.SystemOption.Update(so);
                            }
                            else
                            {
                                db.SystemOption.Insert(new SystemOption() 
                                { 
                                    option_name = _a[0].OptionName, 
                                    option_value = value?.ToString() ?? ""
                                });
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes one audit row per changed property. The row holds the short type name as Key1,
        /// and the store number from the cached Shared settings, so LoadAll must have run first.
        /// </summary>
        private static void AuditChanges(List<SettingDiff> diffs, String key1, String context)
        {
            using (var db = new AppDb(new SqlConnection(_connectString), context))
            {
                foreach (var item in diffs)
                {
                    db.Audit.Insert(new Audit()
                    {
                        AuditType = AuditType.Settings,
                        AuditAction = "Setting Changed",
                        Key1 = key1,
                        ColName = item.Setting,
                        OldVal = item.OldValue,
                        NewVal = item.NewValue,
                        AppName = App.Instance.EntryAssemblyName,
                        AppContext = context,
                        AppUser = App.Instance.User ?? "",
                        StoreId = Shared.StoreNumber
                    });
                }
            }
        }
    }


    /// <summary>
    /// Links one stored legacy key to the runtime type name and the assembly used to create it.
    /// </summary>
    public class TypeMap
    {
        public string LegacyTypeName { get; set; }
        public string ModernTypeName { get; set; }
        public string Assembly { get; set; }

        public override string ToString()
        {
            // Used for display and debugging. The assembly is left out.
            return LegacyTypeName + "," + ModernTypeName;
        }
    }


    public static class ExtensionMethods
    {
        /// <summary>
        /// Converts from guid to 22 character string w/no trailling '=' or newlines to make it
        /// friendlier for URLs, etc.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ToShortString(this Guid value)
        {
            /// convert to base64 string w/no + or / characters
            string encoded = Convert.ToBase64String(value.ToByteArray());
            // A Guid whose encoding contains '+' or '/' is replaced by a fresh random Guid,
            // repeated until neither character appears.
            while (encoded.Contains("+") || encoded.Contains("/"))
                /// roll the dice again until we don't generate offensive chars
                encoded = Convert.ToBase64String(Guid.NewGuid().ToByteArray());

            /// to make it easier to read and type (or copy) drop the trailing
            /// '==' padding
            return encoded.Substring(0, 22);
        }

        public static string ToPrettyLocalTime(this DateTime value)
        {
            // The value is converted to local time first, then formatted with a 12-hour clock and
            // AM/PM, for example "Tue 03/05/2024 01:07:09 PM" (the text depends on the current
            // culture).
            return $"{value.ToLocalTime():ddd MM/dd/yyyy hh:mm:ss tt}";
        }

        public static bool In<T>(this T item, params T[] items)
        {
            // A null array is rejected. Calling with no arguments passes an empty array, which
            // returns false.
            if (items == null)
                throw new ArgumentNullException("items");

            // Uses default equality for T, so a null item matches a null element.
            return items.Contains(item);
        }
    }


    public class AppUserState
    {
        /// <summary>
        /// Defaults are empty strings rather than null, so serialized state never holds null for
        /// these.
        /// </summary>
        public string Style { get; set; } = "";
        public string Pallette { get; set; } = "";
        /// <summary>
        /// Defaults to "Always" when no stored value overrides it.
        /// </summary>
        public string OpenGridExports { get; set; } = "Always";
    }

    public class WindowsUserState
    {
        public string DefaultConnection { get; set; } = "";
        public string LastAppUser { get; set; } = "";
    }
}
