/*
 * Static hub of the desktop shell: it finds plugin modules, components and actions by reflection,
 * opens and closes module instances, signs users in against the application database, and passes
 * UI requests to the shell through static events. RegisterPlugins scans loaded and on-disk
 * assemblies that carry AssemblyHasModulesAttribute and fills registries keyed by start-argument
 * type. CreatePlugin and CreateModule later read those registries to build, reuse or refuse a
 * module. Authenticate checks credentials, then SetupSecurity installs a principal whose roles are
 * module names taken from group security rows; CreatePlugin consults that principal and the
 * super-user flag before opening a gated module. Open modules live in one dictionary keyed by
 * their StartArgs, shared by CreatePlugin, CloseModule, CloseAllModules, Logout and the
 * OpenModules report. Alerts, messages, status text, modal dialogs and module lifecycle changes
 * are raised as events with a null sender for the shell to handle.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Security.Principal;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using WELVANIX.Common.Serialization;
using WELVANIX.Data;
using WELVANIX.Framework;
using WELVANIX.Security;
using Newtonsoft.Json;
using CydeRex;
using CydeRex.Data;
using CydeRex.Data.AppDb;
using SgUtils;
using AuthenticationResponse = WELVANIX.Framework.AuthenticationResponse;

namespace WELVANIX.UI
{
    public static class UIController
    {
        public static Form MainForm = null;
        /// <summary>
        /// Wildcard file patterns used by GetAssembliesToScan; while this is null or empty, the
        /// scan falls back to every "*.dll" in the base folder.
        /// </summary>
        private static ArrayList _externalAssemblyPatterns = null;
        private static List<string> _scannableAssemblyTypeNamePrefixes = null;
        private static Hashtable _userSecurityRoles = new Hashtable();
        /// <summary>
        /// Every module that is currently open, keyed by the StartArgs it was created with.
        /// CreatePlugin adds entries, CloseModule removes them, and IsModuleOpen and OpenModules
        /// read them.
        /// </summary>
        private static Dictionary<StartArgs, PluginModule> _openModules = new Dictionary<StartArgs, PluginModule>();
        /// <summary>
        /// Regexes matched against a module type's namespace during registration; any match keeps
        /// that module out of the registry.
        /// </summary>
        private static List<Regex> _excludedNamespaces = new List<Regex> {};
        public static Form SplashForm = null;
        /// <summary>
        /// Set by Authenticate and by the public SetupSecurity, and read by CreatePlugin and
        /// CurrentPrincipalCanAccessModule; it keeps its last value until the next sign-in sets it
        /// again.
        /// </summary>
        private static bool _currentPrincipalIsSuperUser = false;

        #region Events

        public static event EventHandler<AlertEventArgs> AlertEvent;
        /// <summary>
        /// Each On... helper below raises its event with a null sender because the class is static,
        /// and does nothing when no handler is attached.
        /// </summary>
        static private void OnAlertEvent(AlertEventArgs ea)
        {
            if (AlertEvent != null)
                AlertEvent(null, ea);
        }

        public static event EventHandler<PluginModuleEventArgs> PluginEvent;
        static private void OnPluginEvent(PluginModuleEventArgs ea)
        {
            if (PluginEvent != null)
                PluginEvent(null, ea);
        }

        public static event EventHandler<MessageEventArgs> MessageEvent;
        static private void OnMessageEvent(MessageEventArgs ea)
        {
            if (MessageEvent != null)
                MessageEvent(null, ea);
        }

        public static void RaiseMessageEvent(string message, string header)
        {
            OnMessageEvent(new MessageEventArgs(message, header));
        }

        public static event EventHandler<StatusBarMessageEventArgs> StatusMessageEvent;
        static private void OnStatusMessageEvent(StatusBarMessageEventArgs ea)
        {
            if (StatusMessageEvent != null)
            {
                StatusMessageEvent(null, ea);
            }
        }

        static public void RaiseStatusBarMessageEvent(string message, Color color)
        {
            OnStatusBarMessageEvent(new StatusBarMessageEventArgs(message, color));
        }

        static public void RaiseStatusBarMessageEvent(string message)
        {
            OnStatusBarMessageEvent(new StatusBarMessageEventArgs(message));
        }

        public static event EventHandler<AuthenticationEventArgs> AuthenticationEvent;
        static private void OnAuthenticationEvent(AuthenticationEventArgs ea)
        {
            if (AuthenticationEvent != null)
            {
                AuthenticationEvent(null, ea);
            }
        }

        static public void RaiseAuthenticationEvent(AuthenticationEventType eventType)
        {
            RaiseAuthenticationEvent(eventType, false);
        }

        /// <summary>
        /// The event args carry the current principal's name and the active connection profile's
        /// name, so DataController.ConnectionProfile must be set before this is called; the
        /// timestamp is always DateTime.MinValue.
        /// </summary>
        static public void RaiseAuthenticationEvent(AuthenticationEventType eventType, bool passwordChangeRequired)
        {
            AuthenticationEventArgs Args = new AuthenticationEventArgs(eventType, UserName, DataController.ConnectionProfile.Name, passwordChangeRequired, DateTime.MinValue);

            OnAuthenticationEvent(Args);
        }

        public static event EventHandler<StatusBarMessageEventArgs> StatusBarMessageEvent;
        static private void OnStatusBarMessageEvent(StatusBarMessageEventArgs ea)
        {
            if (StatusBarMessageEvent != null)
                StatusBarMessageEvent(null, ea);
        }

        public static event EventHandler<PluginsRegisteredEventArgs> ModulesLoadedEvent;
        static private void OnPluginsRegistered(PluginsRegisteredEventArgs ea)
        {
            if (ModulesLoadedEvent != null)
            {
                ModulesLoadedEvent(null, ea);
            }
        }

        public static event EventHandler<ShowModalDialogEventArgs> ShowModalDialogEvent;
        /// <summary>
        /// A handler is expected to show the dialog and write its outcome to ea.Result; with
        /// several handlers the last value written wins. With no handler the dialog is never shown
        /// and the caller gets Cancel.
        /// </summary>
        static private DialogResult OnShowModalDialogEvent(ShowModalDialogEventArgs ea)
        {
            if (ShowModalDialogEvent != null)
            {
                ShowModalDialogEvent(null, ea);
                return ea.Result;
            }

            return DialogResult.Cancel;
        }

        public static DialogResult ShowModalDialog(Form modalDialog)
        {
            return OnShowModalDialogEvent(new ShowModalDialogEventArgs(modalDialog));
        }

        public static DialogResult ShowModalDialog(Form modalDialog, Form parentForm)
        {
            return OnShowModalDialogEvent(new ShowModalDialogEventArgs(modalDialog, parentForm));
        }

        #endregion //Events

        public static bool CurrentPrincipalIsSuperUser
        {
            get { return _currentPrincipalIsSuperUser; }
        }

        public static IPrincipal CurrentPrincipal
        {
            get { return Thread.CurrentPrincipal; }
        }

        public static string UserName
        {
            // Returns an empty string rather than null when there is no principal or it has no
            // identity, so callers can pass it straight to queries such as the user property
            // lookup in CreatePlugin.
            get
            {
                IPrincipal principal = Thread.CurrentPrincipal;
                if (principal == null)
                    return "";
                else if (principal.Identity == null)
                    return "";
                else
                    return principal.Identity.Name;
            }
        }

        private static List<Type> _registeredPluginActions;

        /// <summary>
        /// This registry and the two below are created on first access, so callers never see null,
        /// even before RegisterPlugins has run.
        /// </summary>
        public static List<Type> RegisteredPluginActions
        {
            get
            {
                if (_registeredPluginActions == null)
                    _registeredPluginActions = new List<Type>();
                return _registeredPluginActions;
            }
        }

        private static List<Type> _registeredPluginComponents;

        public static List<Type> RegisteredPluginComponents
        {
            get
            {
                if (_registeredPluginComponents == null)
                    _registeredPluginComponents = new List<Type>();
                return _registeredPluginComponents;
            }
        }

        private static Dictionary<Type, RegisteredModule> _registeredPluginModules;

        public static Dictionary<Type, RegisteredModule> RegisteredPluginModules
        {
            get
            {
                if (_registeredPluginModules == null)
                    _registeredPluginModules = new Dictionary<Type, RegisteredModule>();
                return _registeredPluginModules;
            }
        }

        /// <summary>
        /// Keeps the registered action types whose StartArgsTypeAttribute names exactly argsType;
        /// the match uses Equals on the type, so an action declared for a base StartArgs type is
        /// not returned for a derived one. Actions without the attribute are skipped.
        /// </summary>
        public static List<Type> GetPluginActionTypesByArgsType(Type argsType)
        {
            List<Type> actions = new List<Type>();
            foreach (Type t in RegisteredPluginActions)
            {
                StartArgsTypeAttribute attr = (StartArgsTypeAttribute)t.GetCustomAttributes(typeof(StartArgsTypeAttribute), false).FirstOrDefault();
                if (attr == null)
                    continue;
                if (attr.StartArgsType.Equals(argsType))
                    actions.Add(t);
            }

            return actions;
        }

        /// <summary>
        /// Returns true only when every open module agreed to close. It stops at the first module
        /// whose closing handler cancels, so modules after it stay open. Before each close, the
        /// module gets a Focus event so the shell can bring it forward while its closing handlers
        /// run.
        /// </summary>
        public static bool CloseAllModules()
        {
            // The keys are copied to an array first because CloseModule removes entries from
            // _openModules, and changing a dictionary while enumerating its Keys throws
            // InvalidOperationException.
            Object[] keys = new Object[_openModules.Keys.Count];
            int i = 0;
            foreach (StartArgs sa in _openModules.Keys)
            {
                keys[i] = sa;
                i++;
            }

            for (int x = 0; x < keys.Length; x++)
            {
                var key = (StartArgs)keys[x];
                // A key can be gone by the time it is reached if an event handler closed that
                // module while an earlier one was closing.
                if (!_openModules.ContainsKey(key))
                    continue;

                PluginModule m = _openModules[key];
                PluginModuleEventArgs ea = new PluginModuleEventArgs(m, PluginEventType.Focus, false);
                OnPluginEvent(ea);
                var cancel = CloseModule(m);
                if (!cancel) // some plugin has likely canceled the closing
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Returns false and leaves the module open if any OnClosing handler sets Cancel. On
        /// success it saves the module's user configuration while it is still registered, removes
        /// it by its Args key, marks it closed and only then raises Closed, so Closed handlers
        /// already see it as not open.
        /// </summary>
        public static bool CloseModule(PluginModule m)
        {
            CancelEventArgs args = new CancelEventArgs(false);
            m.OnClosing(args);
            if (args.Cancel)
                return false;

            m.SaveUserConfig();
            _openModules.Remove(m.Args);
            m.IsClosed = true;
            OnPluginEvent(new PluginModuleEventArgs(m, PluginEventType.Closed, false));
            return true;
        }

        /// <summary>
        /// Opens the module registered for startArgs' exact runtime type, or focuses an open module
        /// of that type that already handles these arguments. The steps are: access check, audit
        /// row, Opening event, reuse search, creation with user configuration, registration, Opened
        /// event. An unregistered args type throws StartArgsNotRegisteredException.
        /// </summary>
        public static void CreatePlugin(StartArgs startArgs, bool launchInline = false)
        {
            if (startArgs == null)
                throw new ArgumentNullException("startArgs", "startArgs is null.");

            Type startArgsType = startArgs.GetType();

            if (!RegisteredPluginModules.ContainsKey(startArgsType))
                throw new StartArgsNotRegisteredException(startArgsType);

            RegisteredModule regModule = RegisteredPluginModules[startArgsType];

            SecurityRoleAttribute attr = (SecurityRoleAttribute)regModule.ModuleType.GetCustomAttributes(typeof(SecurityRoleAttribute), false).FirstOrDefault();

            // Modules without SecurityRoleAttribute open for anyone. Gated modules need super-user
            // status or a principal role equal to the module type's full name; otherwise a Message
            // event is raised and nothing else happens, not even an audit row.
            if (attr != null)
            {
                if (!_currentPrincipalIsSuperUser && !CurrentPrincipalCanAccessModule(regModule.ModuleType.FullName))
                {
                    OnMessageEvent(new MessageEventArgs("You do not have access to this function.", "Access Denied"));
                    return;
                }
            }

            using (AppDb db = new AppDb(new SqlConnection(DataController.DefaultConnection.ConnectString), "UIController"))
            {
                var tabName = "";
                // The audit row records the shell's selected tab only when the app's shell form is
                // a CydeRex.ShellForm; otherwise the tab name stays empty.
                if (CydeRex.App.Instance.ShellForm is CydeRex.ShellForm shell)
                    tabName = shell.SelectedTab;

                var desc = "";
                // The start arguments are serialized to JSON so that the audit row shows exactly
                // which arguments the module was opened with.
                desc = JsonConvert.SerializeObject(startArgs);

                if (startArgs != null)
                    db.Audit.InsertAction(CydeRex.AuditType.ModuleOpen, "Open Module", regModule.ModuleType.Name, tabName, desc, CydeRex.App.Instance.User, CydeRex.App.Instance.EntryAssemblyName);

                // Opening is raised with no module because none exists yet; the status text is the
                // caption with '&' mnemonic markers removed, so "&Orders" is shown as "Orders".
                // The event fires even when an existing module is then focused instead.
                PluginModuleEventArgs args = new PluginModuleEventArgs(null, PluginEventType.Opening, false)
                {
                    StatusMessage = regModule.Caption.Replace("&","")
                };

                OnPluginEvent(args);

                // Only open modules of the exact registered type are asked; the first one that
                // reports it is already handling these arguments gets a Focus event, and no new
                // instance is created.
                foreach (var openModule in _openModules.Values)
                {
                    if (openModule.GetType() != regModule.ModuleType)
                        continue;
                    
                    if (openModule.IsAlreadyHandling(startArgs))
                    {
                        OnPluginEvent(new PluginModuleEventArgs(openModule, PluginEventType.Focus, false));
                        return;
                    }
                }

                // A registered type that is not a PluginModule subclass gets the Opening event and
                // the audit row but no instance.
                if (regModule.ModuleType.IsSubclassOf(typeof(PluginModule)))
                {
                    // The module type must have a constructor that accepts the start arguments
                    // object.
                    var module = (PluginModule)Activator.CreateInstance(regModule.ModuleType, startArgs);

                    // User configuration is optional. For a module type named Orders in namespace
                    // Foo.Ui, a non-public nested type OrdersUserConfig is looked up, and the
                    // saved settings row is fetched under the current user name and the key
                    // "Foo.Ui.OrdersUserConfig".
                    var configClassName = regModule.ModuleType.Name + "UserConfig";

                    var configType = regModule.ModuleType.GetNestedType(configClassName, BindingFlags.NonPublic);
                    if (configType != null)
                    {
                        var userConfig = Activator.CreateInstance(configType);

                        var fieldConfigClassName = regModule.ModuleType.Namespace + "." + configClassName;
                        var userPropertySet = db.UserPropertySet.Get(UserName, fieldConfigClassName);
                        if (userPropertySet != null)
                        {
                            using (XmlDeserializer xd = new XmlDeserializer())
                            {
                                xd.IgnoreCreationErrors = true;
                                // The stored value is XML; if deserializing gives null, a fresh
                                // default instance is used instead, so the module always receives
                                // a config object when the nested type exists.
                                userConfig = xd.Deserialize(userPropertySet.prop_set_value);
                                if (userConfig == null)
                                    userConfig = Activator.CreateInstance(configType);
                            }
                        }

                        // The config object is put into the module's non-public instance field
                        // named UserConfig, so a module that declares the nested config type must
                        // also declare that field.
                        var bindingFlags = BindingFlags.GetField | BindingFlags.Instance | BindingFlags.NonPublic;
                        var fieldInfo = regModule.ModuleType.GetField("UserConfig", bindingFlags);
                        fieldInfo.SetValue(module, userConfig);
                    }

                    RegisteredModule rm = RegisteredPluginModules[startArgs.GetType()];
                    module.SmallImage = rm.SmallImage;
                    module.LargeImage = rm.LargeImage;
                    // The module is indexed by its own Args, which the reuse check and
                    // IsModuleOpen later look up; a duplicate key makes Dictionary.Add throw.
                    _openModules.Add(module.Args, module);
                    OnPluginEvent(new PluginModuleEventArgs(module, PluginEventType.Opened, launchInline));
                }
            }
        }

        /// <summary>
        /// Builds default start arguments through startArgsType's parameterless constructor and
        /// opens the module through CreatePlugin. The registry check runs first, so an unknown type
        /// throws before anything is instantiated.
        /// </summary>
        public static void CreateModule(Type startArgsType, bool launchInline = false)
        {
            if (startArgsType is null)
                throw new ArgumentNullException("startArgsType", "startArgsType is null.");

            if (!RegisteredPluginModules.ContainsKey(startArgsType))
                throw new StartArgsNotRegisteredException(startArgsType);

            RegisteredModule regModule = RegisteredPluginModules[startArgsType];

            StartArgs startArgs = (StartArgs)Activator.CreateInstance(startArgsType);

            CreatePlugin(startArgs, launchInline);
        }

        /// <summary>
        /// Throws ArgumentException unless type derives from PluginComponent, then creates it
        /// through its parameterless constructor; RunAfterLoginPlugins starts components built this
        /// way.
        /// </summary>
        public static PluginComponent CreateComponent(Type type)
        {
            if (type.IsSubclassOf(typeof(PluginComponent)) == false)
                throw new ArgumentException(string.Format("'{0}' is not a sublcass of PluginComponent", type.Name));

            PluginComponent pc = (PluginComponent)Activator.CreateInstance(type);

            return pc;
        }

        /// <summary>
        /// The super-user flag read here comes from this class, not from the principal; for
        /// everyone else the module name is passed to the principal's IsInRole.
        /// </summary>
        public static bool CurrentPrincipalCanAccessModule(string module)
        {
            if (CurrentPrincipal == null)
                return false;

            if (CurrentPrincipalIsSuperUser)
                return true;

            return Thread.CurrentPrincipal.IsInRole(module);
        }

        public static AuthenticationResponse Authenticate(string userName, string password)
        {
            return Authenticate(userName, password, DataController.ConnectionProfile);
        }

        /// <summary>
        /// Returns a response instead of throwing for the usual failures: connection error (the
        /// exception message), unknown user, disabled account or wrong password. Only on success
        /// does it set the super-user flag, install the principal and switch
        /// DataController.ConnectionProfile to the given profile.
        /// </summary>
        public static AuthenticationResponse Authenticate(string userName, string password, ConnectionProfile profile)
        {
            AuthenticationResponse response = new AuthenticationResponse();
            // The connection is opened explicitly inside a try so that an unreachable server turns
            // into a failed response with its message.
            using (AppDb db = new AppDb(new SqlConnection(profile.DefaultConnection.ConnectString), "UIController", null, false, true))
            {
                try
                {
                    db.Cn.Open();
                }
                catch (Exception e)
                {
                    response.Message = e.Message;
                    response.Success = false;
                    return response;
                }
                var user = db.User.Get(userName);
                if (user == null)
                {
                    response.Message = "Invalid user name.";
                    response.Success = false;
                    return response;
                }
                else if ((bool)user.is_disabled == true)
                {
                    response.Message = "Account is disabled.";
                    response.Success = false;
                    return response;
                }

                bool passwordIsIncorrect = true;
                // A stored password that is empty or whose trimmed form does not start with '$' is
                // compared as plain text after both sides are trimmed. Anything starting with '$'
                // is treated as a BCrypt hash and checked with BCrypt.CheckPassword on the trimmed
                // input.
                if (user.password.Length == 0 || user.password.Trim().Substring(0, 1) != "$")
                {
                    if (password.Trim() == user.password.Trim())
                        passwordIsIncorrect = false;
                }
                else if (BCrypt.CheckPassword(password.Trim(), user.password.Trim()))
                    passwordIsIncorrect = false;

                if (passwordIsIncorrect)
                {
                    response.Message = "Password is incorrect.";
                    response.Success = false;
                    return response;
                }

                _currentPrincipalIsSuperUser = user.is_super_user == true;

                // A required password change does not block the sign-in; it is only passed back in
                // the response for the caller to act on.
                if ((bool)user.password_change_required == true)
                    response.PasswordChangeRequired = true;

                SetupSecurity(user, db);

                DataController.ConnectionProfile = profile;

                response.Message = "Login successful.";
                response.Success = true;
                return response;
            }
        }

        /// <summary>
        /// Returns Successful true only when an "admin" account already exists. When it is missing,
        /// this creates it as a super user with a BCrypt-hashed default password and a forced
        /// password change, then returns Successful false with a message so the caller can tell the
        /// user.
        /// </summary>
        public static ServiceResult EnsureAdminAccountExists(ConnectionProfile profile)
        {
            ServiceResult result = new ServiceResult();
            using (AppDb db = new AppDb(new SqlConnection(profile.DefaultConnection.ConnectString), "UIController", null, false, true))
            {
                try
                {
                    db.Cn.Open();
                }
                catch (Exception e)
                {
                    result.Successful = false;
                    result.Messages.Add(e.Message);
                    return result;
                }

                var user = db.User.Get("admin");
                if (user != null)
                {
                    result.Successful = true;
                    return result;
                }

                user = new User
                {
                    user_name = "admin",
                    password = BCrypt.HashPassword("admin", BCrypt.GenerateSalt()),
                    password_change_required = true,
                    is_super_user = true,
                };

                db.User.Insert(user);

                result.Successful = false;
                result.Messages.Add("No user accounts found, default account was created.");
                return result;
            }
        }

        /// <summary>
        /// Does nothing if any open module refuses to close. Otherwise it resets the principal when
        /// it is a WelvanixCustomPrincipal and raises Logout with no user or profile name.
        /// </summary>
        public static void Logout()
        {
            if (!CloseAllModules())
                return;
            
            var ci = Thread.CurrentPrincipal as WelvanixCustomPrincipal;
            if (ci != null)
                ci.Reset();
            OnAuthenticationEvent(new AuthenticationEventArgs(AuthenticationEventType.Logout, null, null, false, DateTime.MinValue));
        }

        /// <summary>
        /// Reloads the named user's roles from the given connection string. The user must exist,
        /// because its super-user field is read right away.
        /// </summary>
        public static void SetupSecurity(string userName, string connectString, string dbName)
        {
            using (AppDb db = new AppDb(new SqlConnection(connectString), "UIController"))
            {
                var user = db.User.Get(userName);

                _currentPrincipalIsSuperUser = user.is_super_user == true;
                SetupSecurity(user, db);
            }
        }

        /// <summary>
        /// Gathers the module names granted to every group the user belongs to; a module granted by
        /// two groups appears twice in the list. Those names become the roles of a new principal,
        /// which replaces Thread.CurrentPrincipal on the calling thread.
        /// </summary>
        private static void SetupSecurity(User user, AppDb db)
        {
            List<string> modules = new List<string>();
            List<UserGroup> ugl = db.UserGroup.Where("user_name=@p1", new { p1 = user.user_name });
            foreach (UserGroup ug in ugl)
            {
                var gsl = db.GroupSecurity.Where("group_name=@p1", new { p1 = ug.group_name });
                foreach (GroupSecurity gs in gsl)
                    modules.Add(gs.module_name);
            }

            WelvanixCustomIdentity identity = new WelvanixCustomIdentity(user.user_name);
            WelvanixCustomPrincipal principal = new WelvanixCustomPrincipal(identity, modules);
            principal.IsSuperUser = user.is_super_user == true;

            Thread.CurrentPrincipal = principal;
        }

        /// <summary>
        /// Must run after RegisterPlugins has filled the component registry. It creates and starts,
        /// in registration order, each component type that directly carries RunAfterLoginAttribute.
        /// </summary>
        public static void RunAfterLoginPlugins()
        {
            foreach (Type t in RegisteredPluginComponents)
            {
                RunAfterLoginAttribute attr = (RunAfterLoginAttribute)Attribute.GetCustomAttribute(t, typeof(RunAfterLoginAttribute), false);
                if (attr != null)
                {
                    PluginComponent p = CreateComponent(t);
                    p.Start();
                }
            }
        }

        /// <summary>
        /// Returns the live list rather than a copy, so regexes added through it take effect for
        /// registrations that happen afterwards.
        /// </summary>
        public static List<Regex> ExcludedNamespaces
        {
            get
            {
                return _excludedNamespaces;
            }
        }

        /// <summary>
        /// This function registers a pattern (it accepts wild cards) that WelvanixUi will scan
        /// to find external modules.
        /// </summary>
        /// <param name="pattern">A simple wild card pattern such as "*.dll"</param>
        public static void RegisterExternalAssemblyPattern(string pattern)
        {
            // Any registered pattern replaces the default "*.dll" scan in GetAssembliesToScan.
            if (_externalAssemblyPatterns == null)
                _externalAssemblyPatterns = new ArrayList();

            _externalAssemblyPatterns.Add(pattern);
        }

        /// <summary>
        /// The first call seeds the list with "WELVANIX" before adding the prefix, so a first call
        /// with "Foo" leaves ["WELVANIX", "Foo"].
        /// </summary>
        public static void RegisterScannableAssemblyTypeNamePrefix(string prefix)
        {
            if (_scannableAssemblyTypeNamePrefixes == null)
            {
                _scannableAssemblyTypeNamePrefixes = new List<string>();
                _scannableAssemblyTypeNamePrefixes.Add("WELVANIX");
            }

            _scannableAssemblyTypeNamePrefixes.Add(prefix);
        }

        /// <summary>
        /// Loaded assemblies are scanned only for modules, while files in the base folder are also
        /// scanned for components and actions. ModulesLoadedEvent fires once, after both scans,
        /// with the module registry.
        /// </summary>
        public static void RegisterPlugins()
        {
            RegisterInternalModules();
            RegisterExternalModules();
            OnPluginsRegistered(new PluginsRegisteredEventArgs(RegisteredPluginModules));
        }

        public static void RegisterInternalModules()
        {
            // Assemblies from the base folder that are already loaded are scanned again by
            // RegisterExternalModules; the registries skip types they already hold, so nothing is
            // added twice.
            Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
            foreach (Assembly a in assemblies)
            {
                CheckAssemblyForModules(a);
            }
        }

        /// <summary>
        /// Each pattern is resolved against the base folder, and the paths from all patterns are
        /// joined; overlapping patterns can list the same file more than once.
        /// </summary>
        private static ArrayList GetAssembliesToScan(string baseFolder)
        {
            ArrayList assemblies = new ArrayList();

            if (_externalAssemblyPatterns != null && _externalAssemblyPatterns.Count > 0)
            {
                foreach (string pattern in _externalAssemblyPatterns)
                {
                    string[] files = Directory.GetFiles(baseFolder, pattern);
                    for (int x = 0; x < files.Length; x++)
                    {
                        assemblies.Add(files[x]);
                    }
                }
            }
            else
            {
                string[] files = Directory.GetFiles(baseFolder, "*.dll");
                for (int x = 0; x < files.Length; x++)
                {
                    assemblies.Add(files[x]);
                }
            }

            return assemblies;
        }

        /// <summary>
        /// Files are scanned one at a time, and any exception while loading or scanning a file is
        /// written to the debug output and skipped, so one bad file does not stop the rest.
        /// </summary>
        public static void RegisterExternalModules()
        {
            string baseFolder = AppDomain.CurrentDomain.BaseDirectory;

            ArrayList assemblies = GetAssembliesToScan(baseFolder);

            foreach (string dll in assemblies)
            {
                try
                {
                    // GetFiles already returns full paths under an absolute base folder, and
                    // Path.Combine returns its second argument unchanged when that argument is
                    // rooted.
                    string fullFileName = System.IO.Path.Combine(baseFolder, dll);
                    FileInfo fi = new FileInfo(fullFileName);

                    OnStatusBarMessageEvent(new StatusBarMessageEventArgs(string.Format("Scanning '{0}'", fi.Name)));

                    Assembly a = Assembly.LoadFrom(fullFileName);
                    try
                    {
                        AssemblyHasModulesAttribute attr = (AssemblyHasModulesAttribute)Attribute.GetCustomAttribute(a, typeof(AssemblyHasModulesAttribute), false);

                        // Files without the attribute, or whose attribute sets HasModules to
                        // false, are skipped before any of their types are read.
                        if (attr == null || attr.HasModules == false)
                        {
                            continue;
                        }
                    }
                    catch (Exception)
                    {
                        // ignore, this simply found a foreign dll or not related to WELVANIX.
                    }

                    // This point is reached either when the attribute says the assembly has
                    // modules or when reading the attribute threw.
                    CheckAssemblyForModules(a);
                    CheckAssemblyForPluginComponents(a);
                    CheckAssemblyForPluginActions(a);
                }
                catch (Exception e)
                {
                    Debug.WriteLine(e.Message);
                }
            }
        }

        /// <summary>
        /// Returns early only when the assembly has no AssemblyHasModulesAttribute. If reading the
        /// attribute throws, a Message event reports it and scanning still goes on.
        /// </summary>
        private static void CheckAssemblyForPluginComponents(Assembly a)
        {
            try
            {
                AssemblyHasModulesAttribute attr = (AssemblyHasModulesAttribute)Attribute.GetCustomAttribute(a, typeof(AssemblyHasModulesAttribute), false);

                if (attr == null)
                    return;

            }
            catch (Exception e)
            {
                OnMessageEvent(new MessageEventArgs(e.Message, string.Format("File {0} not checked for plugins", a.GetName().Name)));
            }

            Module[] mods = a.GetModules();

            foreach (var m in mods)
                foreach (var t in m.GetTypes())
                    AddPluginComponentToRegisteredPlugins(t, a);
        }

        /// <summary>
        /// Adds each PluginComponent subclass once; a type met again through another scan is
        /// ignored.
        /// </summary>
        private static void AddPluginComponentToRegisteredPlugins(Type t, Assembly a)
        {
            if (t.IsSubclassOf(typeof(PluginComponent)))
            {
                if (RegisteredPluginComponents.Contains(t) == false)
                    RegisteredPluginComponents.Add(t);
            }
        }

        /// <summary>
        /// Follows the same attribute gate as the component scan, then registers every PluginAction
        /// subclass found in the assembly's modules.
        /// </summary>
        private static void CheckAssemblyForPluginActions(Assembly a)
        {
            try
            {
                AssemblyHasModulesAttribute attr = (AssemblyHasModulesAttribute)Attribute.GetCustomAttribute(a, typeof(AssemblyHasModulesAttribute), false);

                if (attr == null)
                    return;

            }
            catch (Exception e)
            {
                OnMessageEvent(new MessageEventArgs(e.Message, string.Format("File {0} not checked for plugins", a.GetName().Name)));
            }

            Module[] mods = a.GetModules();

            foreach (var m in mods)
                foreach (var t in m.GetTypes())
                    AddPluginComponentToRegisteredActions(t);
        }

        private static void AddPluginComponentToRegisteredActions(Type t)
        {
            if (t.IsSubclassOf(typeof(PluginAction)))
            {
                if (RegisteredPluginActions.Contains(t) == false)
                    RegisteredPluginActions.Add(t);
            }
        }

        /// <summary>
        /// Same gate as the other scans: a missing attribute ends the scan, while an error reading
        /// it is reported as a Message event and the types are scanned anyway.
        /// </summary>
        private static void CheckAssemblyForModules(Assembly a)
        {
            try
            {
                AssemblyHasModulesAttribute attr = 
                    (AssemblyHasModulesAttribute)Attribute.GetCustomAttribute(a, typeof(AssemblyHasModulesAttribute), false);

                if (attr == null)
                    return;
            }
            catch (Exception e)
            {
                OnMessageEvent(new MessageEventArgs(e.Message, string.Format("File {0} not checked for plugins", a.GetName().Name)));
            }

            Module[] mods = a.GetModules();

            foreach (var m in mods)
                foreach (var t in m.GetTypes())
                    AddPluginModuleToRegisteredModules(t, a);
        }

        /// <summary>
        /// A type is registered only if it derives from PluginModule, its namespace matches no
        /// excluded pattern, and it carries both StartArgsTypeAttribute and CaptionAttribute. The
        /// first type found for a start-args type wins, and later types with the same start-args
        /// type are ignored.
        /// </summary>
        private static void AddPluginModuleToRegisteredModules(Type t, Assembly a)
        {
            if (t.IsSubclassOf(typeof(PluginModule)))
            {
                foreach (Regex r in ExcludedNamespaces)
                {
                    var m = r.Match(t.Namespace);
                    if (m.Success)
                        return;
                }

                StartArgsTypeAttribute attr = (StartArgsTypeAttribute)t.GetCustomAttributes(typeof(StartArgsTypeAttribute), false).FirstOrDefault();
                if (attr == null)
                    return;

                if (!RegisteredPluginModules.ContainsKey(attr.StartArgsType))
                {
                    CaptionAttribute captionAttr = (CaptionAttribute)t.GetCustomAttributes(typeof(CaptionAttribute), false).FirstOrDefault();

                    if (captionAttr == null)
                        return;

                    RegisteredModule rm = new RegisteredModule(attr.StartArgsType, t, captionAttr.Caption);

                    SecurityRoleAttribute securityRoleAttr = (SecurityRoleAttribute)t.GetCustomAttributes(typeof(SecurityRoleAttribute), false).FirstOrDefault();

                    if (securityRoleAttr != null)
                        rm.SecurityRole = securityRoleAttr.SecurityRole;

                    SmallImageAttribute smallImageAttr = (SmallImageAttribute)t.GetCustomAttributes(typeof(SmallImageAttribute), false).FirstOrDefault();

                    if (smallImageAttr != null)
                    {
                        if (smallImageAttr.ResName != null && smallImageAttr.ResName != string.Empty)
                        {
                            // The resource base name is built from the assembly's simple name: for
                            // "Foo.Plugins, Version=..., Culture=..." it becomes
                            // "Foo.Plugins.Properties.Resources". A resource that is not an Image
                            // leaves the image null.
                            string[] parts = a.FullName.Split(',');
                            ResourceManager r = new ResourceManager(string.Format("{0}.Properties.Resources", parts[0]), a);
                            rm.SmallImage = r.GetObject(smallImageAttr.ResName) as Image;
                        }
                    }

                    LargeImageAttribute largeImageAttr = (LargeImageAttribute)t.GetCustomAttributes(typeof(LargeImageAttribute), false).FirstOrDefault();

                    if (largeImageAttr != null)
                    {
                        if (largeImageAttr.ResName != null && largeImageAttr.ResName != string.Empty)
                        {
                            string[] parts = a.FullName.Split(',');
                            ResourceManager r = new ResourceManager(string.Format("{0}.Properties.Resources", parts[0]), a);
                            rm.LargeImage = r.GetObject(largeImageAttr.ResName) as Image;
                        }
                    }

                    // Only the presence of this attribute matters; its values are not read.
                    var prohibitAutoStartAttr = (ProhibitAutoStartAttribute)t.GetCustomAttributes(typeof(ProhibitAutoStartAttribute), false).FirstOrDefault();
                    if (prohibitAutoStartAttr != null)
                        rm.ProhibitAutoStart = true;

                    // The backing field is used directly; it is already non-null because the
                    // RegisteredPluginModules getter ran earlier in this method.
                    _registeredPluginModules.Add(rm.StartArgsType, rm);
                }
            }
        }

        /// <summary>
        /// Without an explicit image, the overloads use the shared information2 resource; the tag
        /// overloads pass the tag along to alert handlers.
        /// </summary>
        public static void ShowAlertWindow(string caption, string text)
        {
            AlertEventArgs ea = new AlertEventArgs(caption, text);
            
            ea.Image = CydeRex.UiCore.Properties.Resources.information2;
            OnAlertEvent(ea);
        }

        public static void ShowAlertWindow(string caption, string text, Image image)
        {
            AlertEventArgs ea = new AlertEventArgs(caption, text);

            ea.Image = image;
            OnAlertEvent(ea);
        }

        public static void ShowAlertWindow(string caption, string text, Object tag)
        {
            AlertEventArgs ea = new AlertEventArgs(caption, text, tag);

            ea.Image = CydeRex.UiCore.Properties.Resources.information2;
            OnAlertEvent(ea);
        }

        public static void ShowAlertWindow(string caption, string text, Object tag, Image image)
        {
            AlertEventArgs ea = new AlertEventArgs(caption, text, tag);

            ea.Image = image;
            OnAlertEvent(ea);
        }

        /// <summary>
        /// Looks up only the module's Args key, so it says whether a module with equal arguments is
        /// open, not whether this exact instance is the one held.
        /// </summary>
        public static bool IsModuleOpen(PluginModule m)
        {
            return _openModules.ContainsKey(m.Args);
        }

        /// <summary>
        /// Builds a fresh snapshot with one "TypeFullName / Caption" line per open module, so
        /// changing the returned list does not affect the open modules.
        /// </summary>
        public static List<string> OpenModules
        {
            get
            {
                List<string> info = new List<string>();

                Object[] keys = new Object[_openModules.Keys.Count];
                int i = 0;
                foreach (StartArgs sa in _openModules.Keys)
                {
                    keys[i] = sa;
                    i++;
                }

                for (int x = 0; x < keys.Length; x++)
                {
                    var key = (StartArgs)keys[x];
                    if (!_openModules.ContainsKey(key))
                        continue;

                    var module = _openModules[key];

                    info.Add(module.GetType().FullName + " / " + module.Caption);
                }

                return info;
            }
        }
    }
}
