using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WELVANIX.Data;
using WELVANIX.Framework;
using WELVANIX.Security;
using WELVANIX.UI;
using Xunit;
using static CydeRexSettings;

namespace CydeRex.Tests
{
    /// <summary>
    /// CS.exe stops at App.Init's ServiceStack licence. Each test starts it that way, then goes on
    /// behind the stop in the same domain, where CS.exe is the entry assembly and App.Instance
    /// knows the instance type (CS) and the folders, and prints what the shell did.
    /// </summary>
    public class ShellTests
    {
        static readonly string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CS.exe");

        static string Run(CrossAppDomainDelegate behind)
        {
            var output = ProgramRunner.RunBehindStart(Exe, behind, out Exception startError, out _);
            // ServiceStack's LicenseException cannot cross to this domain; its name does.
            Assert.Contains("'LicenseException' in Assembly 'ServiceStack.Text", startError.Message);
            return output.Substring(output.IndexOf("-- behind the start --"));
        }

        static object Call(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

        static object Field(object o, string name) =>
            o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        static readonly Lazy<string> Registered = new Lazy<string>(() => Run(Register));

        /// <summary>
        /// The login form registers the plug-ins of the instance type, then a module is opened as the
        /// home hub opens it after a login: first for a user whose groups grant nothing, then for one
        /// whose groups grant the module, with the connection profile that the shell sets up.
        /// </summary>
        static void Register()
        {
            new LoginForm(null).Dispose();
            foreach (var m in UIController.RegisteredPluginModules.Values.Where(x => x.ModuleType.Assembly.GetName().Name == "CydeRex.TestModules"))
                Console.WriteLine($"registered {m.StartArgsType.Name}: {m.ModuleType.Name} '{m.Caption}' {m.SecurityRole} ProhibitAutoStart={m.ProhibitAutoStart}");

            var args = UIController.RegisteredPluginModules.Keys.Single(x => x.Name == "ShelfCountArgs");
            UIController.MessageEvent += (s, e) => Console.WriteLine($"{e.Header}: {e.Message}");
            UIController.CreateModule(args);

            Thread.CurrentPrincipal = new WelvanixCustomPrincipal(new WelvanixCustomIdentity("clerk"), new List<string> { "CydeRex.TestModules.ShelfCountModule" });
            var profile = new ConnectionProfile("Local") { DefaultConnectionName = "Store" };
            profile.Connections.Add("Store", new DataConnection("Store", "Data Source=localhost;Initial Catalog=CydeRex;User ID=sa;Password=none;Connect Timeout=2"));
            DataController.ConnectionProfile = profile;
            try
            {
                UIController.CreateModule(args);
            }
            catch (Exception ex)
            {
                Console.WriteLine("opening stopped: " + ex.GetType().Name);
            }
        }

        [Fact]
        public void RegistryFindsTheModuleOfAMadeUpAssemblyByItsStartArgs()
        {
            var output = Registered.Value;
            Assert.Contains("registered ShelfCountArgs: ShelfCountModule 'Shelf Counts' Inventory ProhibitAutoStart=True", output);
            // A chain store leaves out the head-office namespaces.
            Assert.DoesNotContain("ChainCountModule", output);
            Assert.Contains("Access Denied: You do not have access to this function.", output);
            // Granted, the module is opened after its audit row, which needs SQL Server, absent here.
            Assert.Contains("opening stopped: SqlException", output);
        }

        [Fact]
        public void ASecondModuleUnderTheSameStartArgsIsNotRegistered()
        {
            var output = Registered.Value;
            Assert.Single(output.Split('\n'), l => l.StartsWith("registered ShelfCountArgs"));
            Assert.DoesNotContain("ShelfRecountModule", output);
        }

        static void Login()
        {
            var form = new LoginForm(null, new string[0]);
            // Shown reads data/connections.json and selects its one connection.
            form.Show();
            Application.DoEvents();
            var txtUser = (TextBox)Field(form, "txtUser");
            var txtPassword = (TextBox)Field(form, "txtPassword");
            txtUser.Text = " ";
            txtPassword.Text = "secret";
            Call(form, "btnLogin_Click", form, EventArgs.Empty);
            Console.WriteLine("empty user: shell " + (form.GetType().GetProperty("ShellForm", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form) == null ? "not opened" : "opened"));
            txtUser.Text = "admin";
            try
            {
                Call(form, "btnLogin_Click", form, EventArgs.Empty);
            }
            catch (TargetInvocationException ex)
            {
                Console.WriteLine("user admin: " + ex.InnerException.GetType().Name);
            }
        }

        [Fact]
        public void LoginIsRefusedWithAnEmptyUserName()
        {
            var output = Run(Login);
            // Refused before the server is asked: a user name goes on to the server of the connection.
            Assert.Contains("empty user: shell not opened", output);
            Assert.Contains("user admin: SqlException", output);
        }

        static void LoginWithoutConnections()
        {
            // No connections file was read (the connections dialog was cancelled), then Login.
            var form = new LoginForm(null);
            ((TextBox)Field(form, "txtUser")).Text = "admin";
            ((TextBox)Field(form, "txtPassword")).Text = "secret";
            Call(form, "btnLogin_Click", form, EventArgs.Empty);
            Console.WriteLine("no connections: shell " + (form.GetType().GetProperty("ShellForm", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form) == null ? "not opened" : "opened"));
        }

        [Fact]
        public void LoginWithNoConnectionsLeavesTheFormOpen()
        {
            Assert.Contains("no connections: shell not opened", Run(LoginWithoutConnections));
        }

        /// <summary>
        /// The shell keys its open screens by their start args; a cost batch screen asked again for
        /// its batch at a UPC takes those args over, and is found and removed by them at close.
        /// </summary>
        [Fact]
        public void AnOpenBatchScreenIsFoundByTheArgsOfItsBatchAtAUpc()
        {
            var open = new Dictionary<StartArgs, string> { { new Shared.Args.CostBatchStartArgs(7), "cost" }, { new Shared.Args.AllowanceBatchStartArgs(7), "allowance" } };
            Assert.True(open.ContainsKey(new Shared.Args.CostBatchStartArgs(7, "0001234567890")));
            Assert.True(open.ContainsKey(new Shared.Args.AllowanceBatchStartArgs(7, "0001234567890")));
        }

        static void LockTimer()
        {
            var shell = new ShellForm(null, null);
            var timer = (System.Windows.Forms.Timer)Field(shell, "tmrInactivity");
            void Start(bool lockOn, int lockMinutes, bool logoffOn, int logoffMinutes)
            {
                UseSettings(new WinAppSystemSettings
                {
                    InactivityLockEnabled = lockOn,
                    InactivityLockTimeout = TimeSpan.FromMinutes(lockMinutes),
                    InactivityLogoffEnabled = logoffOn,
                    InactivityLogoffTimeout = TimeSpan.FromMinutes(logoffMinutes)
                });
                Call(shell, "StartInactivityTimer");
                Console.WriteLine($"lock {lockOn} {lockMinutes} logoff {logoffOn} {logoffMinutes}: {(timer.Enabled ? "running" : "stopped")}");
            }
            Start(true, 0, false, 0);
            Start(true, 15, false, 0);
            Start(false, 15, false, 0);
            Start(false, 0, true, 30);
            Start(false, 0, false, 30);
            Start(true, 15, false, 0);
            try
            {
                Call(shell, "tmrInactivity_Tick", timer, EventArgs.Empty);
            }
            catch (TargetInvocationException ex)
            {
                Console.WriteLine($"tick: {ex.InnerException.GetType().Name}, {(timer.Enabled ? "running" : "stopped")}");
            }
        }

        [Fact]
        public void TheLockTimerRunsWhileALockOrLogoffHasATimeout()
        {
            var output = Run(LockTimer);
            Assert.Contains("lock True 0 logoff False 0: stopped", output);
            Assert.Contains("lock True 15 logoff False 0: running", output);
            Assert.Contains("lock False 15 logoff False 0: stopped", output);
            Assert.Contains("lock False 0 logoff True 30: running", output);
            Assert.Contains("lock False 0 logoff False 30: stopped", output);
            // The tick asks user32 for the last input, which Mono does not have: the timer stays off.
            Assert.Contains("tick: EntryPointNotFoundException, stopped", output);
        }

        static void LogoutCancelled()
        {
            var login = new LoginForm(null, new string[0]);
            var shell = new ShellForm(login, null);
            var tabForm = (DevExpress.XtraBars.TabFormControl)Field(shell, "tabForm");
            // A module with unsaved changes whose user cancels its closing.
            var module = new CydeRex.TestModules.ShelfCountModule(new CydeRex.TestModules.ShelfCountArgs());
            module.Closing += (s, e) => e.Cancel = true;
            tabForm.Pages.Add(new DevExpress.XtraBars.TabFormPage { ContentContainer = module });
            shell.Logout();
            Console.WriteLine($"logout cancelled: {tabForm.Pages.Count} page, login form {(login.Visible ? "shown" : "not shown")}");
        }

        [Fact]
        public void LogoutStopsWhenClosingAModuleIsCancelled()
        {
            Assert.Contains("logout cancelled: 1 page, login form not shown", Run(LogoutCancelled));
        }

        static void ConvertProfiles()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "SolroTec", "CydeRex");
            string profiles = Path.Combine(folder, "profiles.json");
            string connections = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "-connections.json");
            Directory.CreateDirectory(folder);
            File.WriteAllText(profiles, "{\"Store 12\":{\"Name\":\"Store 12\",\"DefaultConnectionName\":\"Store\",\"Connections\":{\"Store\":{\"Name\":\"Store\",\"ConnectString\":\"Data Source=localhost\"}}}}");
            try
            {
                Call(new LoginForm(null), "ConvertConnections", connections);
            }
            catch (TargetInvocationException ex)
            {
                Console.WriteLine("conversion stopped: " + ex.InnerException.GetType().Name);
            }
            finally
            {
                File.Delete(profiles);
            }
            Console.WriteLine("connections.json written: " + File.Exists(connections));
        }

        [Fact]
        public void LegacyProfilesStopAtTheirMissingCipher()
        {
            // The legacy profiles.json is read from the common application data folder and then
            // decrypted, with a cipher that no file of the repository gives.
            var output = Run(ConvertProfiles);
            Assert.Contains("conversion stopped: NotSupportedException", output);
            Assert.Contains("connections.json written: False", output);
        }
    }
}
