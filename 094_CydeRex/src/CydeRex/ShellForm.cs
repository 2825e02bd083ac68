/*
 * Hosts the application's tabbed main window after login and ties it to the plugin screens.
 * ShowAtLogon builds the data connections, security, settings and Home tab, applies the saved skin
 * and grid-export preference, and checks a network share for newer program files, launching an
 * embedded updater if any are found. UIController plugin events add, replace, focus and remove tab
 * pages, and tab events keep module disposal and focus in step. A timer measures system-wide input
 * idle time to lock or log off the session, and Lock, Unlock and Logout share the _lockedForm
 * field and the tab list with that timer.
 */
using WELVANIX.Data;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.UI.Args;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils.Behaviors;
using DevExpress.Utils.Behaviors.Common;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using CydeRex.Data.AppDb;
using CydeRex.UiCore.Properties;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Text;
using System.Windows.Forms;

namespace CydeRex
{
    public partial class ShellForm : TabForm
    {
        /// <summary>
        /// Passed to ShowWindow so the lock window is shown without taking activation.
        /// </summary>
        const int SW_SHOWNOACTIVATE = 4;

        /// <summary>
        /// Marks the NETRESOURCE passed to WNetUseConnection as a disk share.
        /// </summary>
        const int RESOURCETYPE_DISK = 0x00000001;

        /// The user's profile was updated with the new connection.
        const int CONNECT_UPDATE_PROFILE = 0x00000001;

        /// <summary>
        /// Win32 return codes from WNetUseConnection; GetRemoteFiles turns each one into its name
        /// for the log.
        /// </summary>
        private const int NO_ERROR = 0;
        private const int ERROR_ACCESS_DENIED = 5;
        private const int ERROR_ACCOUNT_DISABLED = 1331;
        private const int ERROR_ALREADY_ASSIGNED = 85;
        private const int ERROR_BAD_DEVICE = 1200;
        private const int ERROR_BAD_NET_NAME = 67;
        private const int ERROR_BAD_PROVIDER = 1204;
        private const int ERROR_CANCELLED = 1223;
        private const int ERROR_EXTENDED_ERROR = 1208;
        private const int ERROR_INVALID_ADDRESS = 487;
        private const int ERROR_INVALID_PARAMETER = 87;
        private const int ERROR_INVALID_PASSWORD = 1216;
        private const int ERROR_MORE_DATA = 234;
        private const int ERROR_NO_MORE_ITEMS = 259;
        private const int ERROR_NO_NET_OR_BAD_PATH = 1203;
        private const int ERROR_NO_NETWORK = 1222;
        private const int ERROR_BAD_PROFILE = 1206;
        private const int ERROR_CANNOT_OPEN_PROFILE = 1205;
        private const int ERROR_DEVICE_IN_USE = 2404;
        private const int ERROR_NOT_CONNECTED = 2250;
        private const int ERROR_OPEN_FILES = 2401;


        /// <summary>
        /// Filled by GetLastInputInfo; cbSize must hold the struct size before the call, and dwTime
        /// receives the tick count of the last keyboard or mouse input.
        /// </summary>
        private struct LASTINPUTINFO
        {
            public uint cbSize;
            public uint dwTime;
        }

        /// <summary>
        /// Declared as a class so the marshaller passes WNetUseConnection a pointer to it; only
        /// dwType and lpRemoteName are set by GetRemoteFiles.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private class NETRESOURCE
        {
            public int dwScope = 0;
            public int dwType = 0;
            public int dwDisplayType = 0;
            public int dwUsage = 0;
            public string lpLocalName = "";
            public string lpRemoteName = "";
            public string lpComment = "";
            public string lpProvider = "";
        }

        /// <summary>
        /// Outcome of CheckUpdates: the three paths become the updater's -u, -i and -e arguments,
        /// and Message, when not empty, is shown to the user after login.
        /// </summary>
        private class UpdateCheckResult
        {
            public string UpdatePath { get; set; }
            public string InstallPath { get; set; }
            public string Execute { get; set; }

            public bool UpdatesFound { get; set; }
            public string Message { get; set; }
        }


        /// <summary>
        /// Outcome of GetRemoteFiles: Files is set only when Proceed is true, and Error holds the
        /// reason when it is false.
        /// </summary>
        private class RemoteFilesResult
        {
            public FileInfo[] Files { get; set; }
            public bool Proceed { get; set; }
            public bool ShouldDisconnect { get; set; }
            public string Error { get; set; }
        }

        /// <summary>
        /// Form that started this session; Logout shows it again before hiding the shell.
        /// </summary>
        private LoginForm LoginForm { get; set; }
        public string SelectedTab
        {
            get
            {
                // Full type name of the selected tab's content, or null when no page is selected;
                // written to the audit log by the inactivity handler.
                return TabFormControl?.SelectedContainer?.GetType().FullName;
            }
        }

        public string OpenGridExports
        {
            // Interpolating the edit value turns a null value into an empty string rather than
            // throwing.
            get => $"{biOpenGridExports.EditValue}";
        }

        public ShellForm(LoginForm loginForm, Icon icon)
        {
            InitializeComponent();
            // The remote support menu entry is hidden and its click handler does nothing.
            bbiSgAssist.Visibility = BarItemVisibility.Never;

            // Saves and restores the shell's layout in a per-user XML file under the app's user
            // data directory.
            behaviorManager1.Attach<PersistenceBehavior>(this, behavior =>
            {
                string layoutFile = Path.Combine(App.Instance.Directories.UserData, "ShellFormLayout.xml");
                behavior.Properties.Path = layoutFile;
                behavior.Properties.StoreChildLayouts = DevExpress.Utils.DefaultBoolean.Default;
                behavior.Properties.Storage = DevExpress.Utils.Behaviors.Common.Storage.File;
            });

            // Fills the Skin and Pallette buttons with the skin and palette pickers; a change
            // there raises StyleChanged, which DefaultLookAndFeel_StyleChanged saves.
            SkinHelper.InitDropDownSkinGallery(biSkin);
            SkinHelper.InitSkinPaletteGallery(biPallette);

            LoginForm = loginForm;
            Icon = icon;

            // These subscriptions route every module open, close and focus request and every modal
            // dialog through this form.
            UIController.PluginEvent += UIController_PluginEvent;
            UIController.ShowModalDialogEvent += UIController_ShowModalDialogEvent;
            // The screens' dialogs take the shell as their owner: ShowDialog(UIController.MainForm).
            UIController.MainForm = this;
        }

        /// <summary>
        /// Non-null only while the session is locked; the inactivity timer skips its checks while
        /// it is set.
        /// </summary>
        AppLockedForm _lockedForm = null;
        /// <summary>
        /// Page to return to when a module closes; tabForm_SelectedPageChanged records it, except
        /// when leaving the first page.
        /// </summary>
        TabFormPage _prevPage = null;
        /// <summary>
        /// Set while auto-start modules open at login so each new tab does not grab focus in turn.
        /// </summary>
        bool _preventModuleFocus = false;

        [DllImport("user32.dll")]
        private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        [DllImport("User32.dll")]
        private static extern bool GetLastInputInfo(ref LASTINPUTINFO plii);

        [DllImport("User32")]
        private static extern int SetForegroundWindow(IntPtr hwnd);

        [DllImport("Mpr.dll", CharSet = CharSet.Auto)]
        private static extern int WNetUseConnection(IntPtr hwndOwner,
            NETRESOURCE lpNetResource,
            string lpPassword,
            string lpUserID,
            int dwFlags,
            string lpAccessName,
            string lpBufferSize,
            string lpResult
            );

        [DllImport("Mpr.dll", CharSet = CharSet.Auto)]
        private static extern int WNetCancelConnection2(string lpName, int dwFlags, bool fForce);

        /// <summary>
        /// Keeps a tab's text in step with its module when the module renames itself.
        /// </summary>
        private void Module_ModuleCaptionChangedEvent(object sender, ModuleCaptionChangedEventArgs e)
        {
            var page = TabFormControl.Pages.Where(x => x.ContentContainer == e.Module).SingleOrDefault();
            if (page != null) page.Text = e.NewModuleCaption;
        }

        /// <summary>
        /// Handles the module lifecycle that UIController raises: Opening shows a wait cursor,
        /// Opened places the module on a tab, Closed disposes it and its tab, and Focus selects its
        /// tab.
        /// </summary>
        private void UIController_PluginEvent(object sender, PluginModuleEventArgs e)
        {
            if (e.EventType == PluginEventType.Opening)
            {
                Cursor.Current = Cursors.WaitCursor;
                return;
            }
            else if (e.EventType == PluginEventType.Opened)
            {
                TabFormPage page = null;
                // An inline launch reuses the selected tab, detaching its current content so the
                // new module can take its place; other launches get a new tab.
                if (e.LaunchInline)
                {
                    page = TabFormControl.SelectedPage;
                    page.ContentContainer = null;
                }
                else
                {
                    page = new TabFormPage();
                }

                // Ampersands are stripped from the caption, so "&Orders" shows as "Orders" on the
                // tab.
                page.Text = e.Module.Caption.Replace("&", "");
                page.Image = e.Module.SmallImage;
                e.Module.Dock = DockStyle.Fill;
                page.ContentContainer = e.Module;
                if (!e.LaunchInline)
                {
                    tabForm.Pages.Add(page);
                    tabForm.SelectedPage = page;
                }
                if (!_preventModuleFocus)
                {
                    page.ContentContainer.BringToFront();
                    page.ContentContainer.Focus();
                }
                // Moves keyboard focus to the first tab stop inside the module.
                page.ContentContainer.SelectNextControl(this, true, true, true, true);

                // Lets a caption change inside the module rename its tab later.
                e.Module.ModuleCaptionChangedEvent += Module_ModuleCaptionChangedEvent;

                e.Module.OnRestoreUISettings(new EventArgs());

                Cursor.Current = Cursors.Default;
            }
            else if (e.EventType == PluginEventType.Closed)
            {
                // Returns to the page the user came from before this module's tab is removed.
                if (_prevPage != null) RestorePriorPage();
                // Searches from the last page back and stops at the first match; the content is
                // detached before the module is disposed so the page never holds a disposed
                // control.
                for (int ndx = TabFormControl.Pages.Count - 1; ndx >= 0; ndx--)
                {
                    if (TabFormControl.Pages[ndx].ContentContainer == e.Module)
                    {
                        var page = TabFormControl.Pages[ndx];
                        page.ContentContainer = null;
                        e.Module.Dispose();
                        tabForm.Pages.Remove(page);
                        page.Dispose();
                        break;
                    }
                }
            }
            else if (e.EventType == PluginEventType.Focus)
            {
                // Selects the last tab whose content is this module instance.
                for (int ndx = TabFormControl.Pages.Count - 1; ndx >= 0; ndx--)
                {
                    var page = TabFormControl.Pages[ndx];
                    if (page.ContentContainer == e.Module &&
                        (e.Module.Args).Equals(e.Module.Args))
                    {
                        TabFormControl.SelectedPage = page;
                        break;
                    }
                }
            }
        }

        private void UIController_ShowModalDialogEvent(object sender, ShowModalDialogEventArgs e)
        {
            // Shows the dialog with the shell as owner and hands the result back through the event
            // arguments.
            e.Result = e.Form.ShowDialog(this);
        }

        private void ChangePassword()
        {
            // The form is disposed as soon as the modal dialog closes.
            using (var form = new ChangePasswordForm())
            {
                UIController.ShowModalDialog(form);
            }
        }

        /// <summary>
        /// Decides whether the install folder needs files from the configured update share. It
        /// returns early without a check when no share is configured, when dbupdate.exe sits beside
        /// the program, or when a debugger is attached. A file counts as an update when it is
        /// missing locally or its last write time differs in either direction, not only when newer.
        /// </summary>
        private UpdateCheckResult CheckUpdates()
        {
            if (string.IsNullOrEmpty(Settings.Shared.ClientUpdatePath))
            {
                return new UpdateCheckResult()
                {
                    Message = "UPDATE CHECK SKIPPED: Settings.Shared.ClientUpdatePath not configured",
                    UpdatesFound = false
                };
            }

            var result = new UpdateCheckResult()
            {
                UpdatePath = Settings.Shared.ClientUpdatePath,
                InstallPath = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location),
                Execute = Assembly.GetEntryAssembly().Location
            };

            // If this is a development computer, don't try to update it.
            if (File.Exists(Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "dbupdate.exe")))
            {
                result.UpdatesFound = false;
                return result;
            }

            if (Debugger.IsAttached)
            {
                result.UpdatesFound = false;
                return result;
            }

            // Access is tried first with the current Windows login, then with a named update
            // account, then with a per-store account; each failure is logged before the next try.
            var res = GetRemoteFiles(Settings.Shared.ClientUpdatePath);
            if (!res.Proceed)
            {
                Serilog.Log.Debug(res.Error);
                Serilog.Log.Debug("trying as 'updateuser'");
                res = GetRemoteFiles(Settings.Shared.ClientUpdatePath, "updateuser", "PASSWORD_PLACEHOLDER");
            }
            if (!res.Proceed)
            {
                Serilog.Log.Debug(res.Error);
                Serilog.Log.Debug("trying as 'storeXXXX'");
                // The store account name pads the store number to four digits, so store 12 gives
                // "store0012".
                res = GetRemoteFiles(Settings.Shared.ClientUpdatePath, $"store{Settings.Shared.StoreNumber:0000}", "STORE_PASSWORD_PLACEHOLDER");
            }
            if (!res.Proceed)
            {
                Serilog.Log.Debug(res.Error);
                // UpdatesFound stays false here, so ShowAtLogon only shows this message and
                // continues normally.
                result.Message = "Unable to check for updates";
                return result;
            }

            // Only the top level of the share is compared; subfolders are not listed.
            foreach (var file in res.Files)
            {
                Serilog.Log.Debug("checking {0}", file.FullName);
                var local = new FileInfo(Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), file.Name));
                if (!local.Exists)
                {
                    Serilog.Log.Information("new file to install: {0}, {1:n0}b, {2:yyyy-MM-dd hh:mm:ss tt}", file.Name, file.Length, file.LastWriteTime);

                    result.UpdatesFound = true;
                }
                else if (local.Exists && local.LastWriteTime != file.LastWriteTime)
                {
                    Serilog.Log.Information("update found for {0}: existing:{1}, update:{2}", local.Name, local.LastWriteTime, file.LastWriteTime);
                    result.UpdatesFound = true;
                }

            }

            // When updates are found the share connection is kept for the updater; otherwise it is
            // cancelled here without forcing.
            if (result.UpdatesFound)
            {
                try
                {
                    // Test to see if we can write to local directory.
                    var tempFile = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), Path.GetFileName(Path.GetTempFileName()));
                    // Writes and deletes a probe file beside the program to prove the updater
                    // could replace files there; GetTempFileName also creates an empty file in the
                    // temp folder, and only its name is reused.
                    using (var writer = File.CreateText(tempFile))
                    {
                        writer.WriteLine("test");
                    }
                    File.Delete(tempFile);
                }
                catch (Exception ex)
                {
                    // An unwritable install folder turns a found update into a message instead of
                    // launching the updater.
                    result.UpdatesFound = false;
                    result.Message = "Update found but install path not writable";
                }
            }
            else
            {
                Serilog.Log.Debug("Disconnect from " + Settings.Shared.ClientUpdatePath + "...");
                var rc = WNetCancelConnection2(Settings.Shared.ClientUpdatePath, CONNECT_UPDATE_PROFILE, false);
                Serilog.Log.Debug($"WNetCancelConnection2 returned {rc}");
            }

            return result;
        }

        /// <summary>
        /// Quotes one value for a Windows process command line: backslashes stay literal unless
        /// they precede a quote or the closing quote, where they are doubled. For example C:\a b\
        /// becomes "C:\a b\\", say "hi" becomes "say \"hi\"", and null becomes "".
        /// </summary>
        private static string QuoteArgument(string value)
        {
            var sb = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char ch in value ?? "")
            {
                // Backslashes are counted rather than copied until the next character shows
                // whether they must be doubled.
                if (ch == '\\')
                {
                    backslashes++;
                    continue;
                }
                // Before a quote, each backslash is doubled and one more escapes the quote itself,
                // so \" becomes \\\".
                if (ch == '"')
                    sb.Append('\\', backslashes * 2 + 1);
                else
                    sb.Append('\\', backslashes);
                sb.Append(ch);
                backslashes = 0;
            }
            // Trailing backslashes are doubled so the closing quote is not read as escaped.
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }

        /// <summary>
        /// Walks the whole control tree below c depth first and closes any open
        /// column-customization window of a grid's default view, so none stays on screen after its
        /// module is hidden or locked.
        /// </summary>
        void CloseOpenGridCustomizationWindows(Control c)
        {
            foreach (Control control in c.Controls)
            {
                var gridControl = control as DevExpress.XtraGrid.GridControl;
                var gridView = gridControl?.DefaultView as GridView;
                if (gridView?.CustomizationForm != null)
                    gridView.DestroyCustomization();
                var gridViewBanded = gridControl?.DefaultView as BandedGridView;
                if (gridViewBanded?.CustomizationForm != null)
                    gridViewBanded.DestroyCustomization();
                if (control.HasChildren)
                {
                    CloseOpenGridCustomizationWindows(control);
                }
            }
        }

        /// <summary>
        /// Closes pages from last to first so removal does not shift the indexes still to visit.
        /// With allowcancel, a module that refuses to close stops the loop at once, leaving it and
        /// every page before it open. With preserveHomeHub, the first page stays in place, though a
        /// module on it is still closed and disposed.
        /// </summary>
        void CloseTabs(bool preserveHomeHub = false, bool allowcancel = false)
        {
            for (int ndx = tabForm.Pages.Count - 1; ndx >= 0; ndx--)
            {
                var page = tabForm.Pages[ndx];
                var module = page.ContentContainer as PluginModule;
                if (module != null)
                {
                    var close = UIController.CloseModule(module);
                    if (!close && allowcancel) return;
                    module.Dispose();
                }

                // The single ampersand evaluates both sides, which for bools gives the same result
                // as a logical and.
                if (ndx == 0 & preserveHomeHub)
                {
                }
                else
                {
                    page.ContentContainer = null;
                    tabForm.Pages.Remove(page);
                    page.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns how long the whole system has been without keyboard or mouse input, not just
        /// this window; if the call fails it returns zero, which never triggers a lock.
        /// </summary>
        private TimeSpan GetLastInput()
        {
            // Store the value of the system uptime at the time the last 
            // input was processed.
            LASTINPUTINFO lastInput = new LASTINPUTINFO();
            lastInput.cbSize = (uint)Marshal.SizeOf(lastInput);

            if (GetLastInputInfo(ref lastInput))
                return TimeSpan.FromMilliseconds(unchecked((uint)Environment.TickCount - lastInput.dwTime));

            return TimeSpan.FromSeconds(0);
        }

        /// <summary>
        /// Lists the files at path. With a user, the share is first connected with those
        /// credentials via WNetUseConnection, and any non-zero return ends the call with the
        /// error's name and no listing; without a user, the current Windows login is used. Every
        /// exception is caught and turned into Error with the account that was tried.
        /// </summary>
        private RemoteFilesResult GetRemoteFiles(string path, string user = null, string password = null)
        {
            var result = new RemoteFilesResult();
            try
            {
                if (user != null)
                {
                    NETRESOURCE nr = new NETRESOURCE();
                    nr.dwType = RESOURCETYPE_DISK;
                    nr.lpRemoteName = path;
                    Serilog.Log.Debug("WNetUseConnection as '{0}'", user);
                    var rc = WNetUseConnection(IntPtr.Zero, nr, password, user, 0, null, null, null);
                    if (rc != NO_ERROR)
                    {
                        switch (rc)
                        {
                            case ERROR_ACCESS_DENIED:
                                result.Error = $"ERROR_ACCESS_DENIED ({rc})";
                                result.Proceed = false;
                                break;

                            case ERROR_ACCOUNT_DISABLED:
                                result.Error = $"ERROR_ACCOUNT_DISABLED ({rc})";
                                result.Proceed = false;
                                break;

                            case ERROR_ALREADY_ASSIGNED:
                                result.Error = $"ERROR_ALREADY_ASSIGNED ({rc})";
                                result.Proceed = false;
                                break;

                            case ERROR_BAD_DEVICE:
                                result.Error = $"ERROR_BAD_DEVICE ({rc})";
                                result.Proceed = false;
                                break;

                            case ERROR_BAD_NET_NAME:
                                result.Error = $"ERROR_BAD_NET_NAME ({rc})";
                                result.Proceed = false;
                                break;

                            case ERROR_BAD_PROVIDER:
                                result.Error = $"ERROR_BAD_PROVIDER ({rc})";
                                result.Proceed = false;
                                break;

                            case ERROR_CANCELLED:
                                result.Error = $"ERROR_CANCELLED ({rc})";
                                result.Proceed = false;
                                break;

                            case ERROR_EXTENDED_ERROR:
                                result.Error = $"ERROR_EXTENDED_ERROR ({rc})";
                                result.Proceed = false;
                                break;

                            case ERROR_INVALID_ADDRESS:
                                result.Error = $"ERROR_INVALID_ADDRESS ({rc})";
                                result.Proceed = false;
                                break;

                            case ERROR_INVALID_PARAMETER:
                                result.Error = $"ERROR_INVALID_PARAMETER ({rc})";
                                result.Proceed = false;
                                break;

                            case ERROR_INVALID_PASSWORD:
                                result.Error = $"ERROR_INVALID_PASSWORD ({rc})";
                                result.Proceed = false;
                                break;

                            case ERROR_MORE_DATA:
                                result.Error = $"ERROR_MORE_DATA ({rc})";
                                result.Proceed = false;
                                break;

                            case ERROR_NO_MORE_ITEMS:
                                result.Error = $"ERROR_NO_MORE_ITEMS ({rc})";
                                result.Proceed = false;
                                break;

                            case ERROR_NO_NET_OR_BAD_PATH:
                                result.Error = $"ERROR_NO_NET_OR_BAD_PATH ({rc})";
                                result.Proceed = false;
                                break;

                            case ERROR_NO_NETWORK:
                                result.Error = $"ERROR_NO_NETWORK ({rc})";
                                result.Proceed = false;
                                break;

                            case ERROR_BAD_PROFILE:
                                result.Error = $"ERROR_BAD_PROFILE ({rc})";
                                result.Proceed = false;
                                break;

                            case ERROR_CANNOT_OPEN_PROFILE:
                                result.Error = $"ERROR_CANNOT_OPEN_PROFILE ({rc})";
                                result.Proceed = false;
                                break;

                            case ERROR_DEVICE_IN_USE:
                                result.Error = $"ERROR_DEVICE_IN_USE ({rc})";
                                result.Proceed = false;
                                break;

                            case ERROR_NOT_CONNECTED:
                                result.Error = $"ERROR_NOT_CONNECTED ({rc})";
                                result.Proceed = false;
                                break;

                            case ERROR_OPEN_FILES:
                                result.Error = $"ERROR_OPEN_FILES ({rc})";
                                result.Proceed = false;
                                break;

                            default:
                                result.Error = $"Unknown error {rc}";
                                result.Proceed = false;
                                break;
                        }
                        // The directory is not listed after a failed connection.
                        return result;
                    }
                }

                var dir = new DirectoryInfo(path);
                result.Files = dir.GetFiles();
                result.Proceed = true;
            }
            catch (IOException ex)
            {
                if (user == null)
                {
                    result.Error = $"IOException accessing {path} as {Environment.UserDomainName}\\{Environment.UserName}: {ex.Message}";
                }
                else
                {
                    result.Error = $"IOException accessing {path} as {user}: {ex.Message}";
                }
                result.Proceed = false;
            }
            catch (Exception ex)
            {
                if (user == null)
                {
                    result.Error = $"Exception accessing {path} as {Environment.UserDomainName}\\{Environment.UserName}: {ex.Message}";
                }
                else
                {
                    result.Error = $"Exception accessing {path} as {user}: {ex.Message}";
                }
                result.Proceed = false;
            }

            return result;
        }

        /// <summary>
        /// Closes grid customization windows in every module, hides the whole shell and shows the
        /// lock window without activating it; the lock window receives the shell so it can call
        /// Unlock.
        /// </summary>
        private void Lock()
        {
            for (int ndx = tabForm.Pages.Count - 1; ndx >= 0; ndx--)
            {
                var page = tabForm.Pages[ndx];
                var module = page.ContentContainer as PluginModule;
                if (module != null)
                    CloseOpenGridCustomizationWindows(module);
            }
            // Hiding the shell leaves the lock window as the only visible part of the session.
            Visible = false;
            _lockedForm = new AppLockedForm(this);
            _lockedForm.Icon = Icon;
            ShowWindow(_lockedForm.Handle, SW_SHOWNOACTIVATE);
        }

        private void RemoveLockForm()
        {
            // Safe to call when not locked; Unlock and Logout both rely on that.
            if (_lockedForm != null)
            {
                _lockedForm.Hide();
                _lockedForm.Dispose();
                _lockedForm = null;
            }
        }

        /// <summary>
        /// Logs out only if every tab closes: a module that refuses to close leaves pages behind,
        /// and the method returns with the session intact. Otherwise it drops the lock window and
        /// the style handler added at login, so the next login does not add a second one, then
        /// shows the login form again.
        /// </summary>
        public void Logout()
        {
            CloseTabs(false, true);
            if (tabForm.Pages.Count > 0) return;
            RemoveLockForm();
            UserLookAndFeel.Default.StyleChanged -= DefaultLookAndFeel_StyleChanged;
            LoginForm.ReShow();
            Hide();
            WinFormExceptionHandler.ConnectString = "";
        }

        /// <summary>
        /// Loads the user's JSON-stored preferences from the app database; a user with nothing
        /// stored gets a new AppUserState.
        /// </summary>
        private AppUserState ReadAppUserState()
        {
            string propset_name = "AppUserState";
            using (var appdb = new AppDb(App.Instance.Connection.NewConnection(), Name, null, false, false))
            {
                var ups = appdb.UserPropertySet.Get(App.Instance.User, propset_name, tx: null);
                if (ups == null) return new AppUserState();
                var userState = ServiceStack.Text.JsonSerializer.DeserializeFromString<AppUserState>(ups.prop_set_value);
                return userState;
            }
        }

        private void RestorePriorPage()
        {
            // Owner is null once the page has been removed from the tab control, in which case it
            // is not selected again.
            if (_prevPage.Owner != null)
            {
                tabForm.SelectedPage = _prevPage;
                _prevPage = null;
            }
        }

        /// <summary>
        /// Serializes the whole state and updates the stored row if one exists, otherwise inserts
        /// it, so each user keeps one AppUserState row.
        /// </summary>
        private void SaveAppUserState(AppUserState state)
        {
            string propset_name = "AppUserState";
            var propset = ServiceStack.Text.JsonSerializer.SerializeToString<AppUserState>(state);
            using (var appdb = new AppDb(new SqlConnection(App.Instance.Connection.AppConnectString), "App", null, false, true))
            {
                var ups = appdb.UserPropertySet.Get(App.Instance.User, propset_name, tx: null);
                if (ups != null)
                {
                    ups.prop_set_value = propset;
                    appdb.UserPropertySet.Update(ups, tx: null);
                }
                else
                {
                    appdb.UserPropertySet.Insert(new UserPropertySet()
                    {
                        login_name = App.Instance.User,
                        prop_set_name = propset_name,
                        prop_set_value = propset
                    }, tx: null);
                }
            }
        }

        /// <summary>
        /// Prepares the shell for the user who just logged in, then shows it. The order matters:
        /// the connection profile, security and settings are set before plugins run or the Home tab
        /// is built, and the form is shown before the update check so the user sees it while the
        /// share is read. If updates are found the method starts the updater and exits the
        /// application; otherwise it opens auto-start modules, optionally prompts for a password
        /// change and starts the inactivity timer.
        /// </summary>
        public void ShowAtLogon(bool changePass = false)
        {
            biLogout.Caption = "Logout";
            Text = $"CydeRex {App.Instance.InstanceType.ToString().ToUpper()} {Assembly.GetEntryAssembly()?.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion}";
            // Shown as user@connection in the title bar.
            bsiConnection.Caption = App.Instance.User + "@" + App.Instance.Connection.Name;

            var connProf = new ConnectionProfile(App.Instance.Connection.Name);
            // Store-type instances connect as "Store" and HQ as "Hq", each paired with the data
            // warehouse; any other instance type gets a profile with no connections.
            switch (App.Instance.InstanceType)
            {
                case InstanceType.CS:
                case InstanceType.SS:
                    connProf.Connections.Add("Store", new DataConnection("Store", App.Instance.Connection.AppConnectString));
                    connProf.Connections.Add("Dw", new DataConnection("Dw", App.Instance.Connection.DwConnectString));
                    connProf.DefaultConnectionName = "Store";
                    break;

                case InstanceType.HQ:
                    connProf.Connections.Add("Hq", new DataConnection("Hq", App.Instance.Connection.AppConnectString));
                    connProf.Connections.Add("Dw", new DataConnection("Dw", App.Instance.Connection.DwConnectString));
                    connProf.DefaultConnectionName = "Hq";
                    break;
            }
            DataController.ConnectionProfile = connProf;

            UIController.SetupSecurity(App.Instance.User, App.Instance.Connection.AppConnectString, App.Instance.Connection.AppDbName);

            Settings.LoadAll(App.Instance.Connection.AppConnectString, App.Instance.User);

            UIController.RunAfterLoginPlugins();

            var ctl = new CydeRex.UiCore.HomeHubControl();
            ctl.Dock = DockStyle.Fill;
            // The Home page is always added first with no close button; CloseTabs, the auto-open
            // step and tabForm_SelectedPageChanged all treat the first page as Home.
            var page = new TabFormPage();
            page.Text = "Home";
            page.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
            page.ImageUri.Uri = "Home;Size16x16";
            page.ContentContainer = ctl;
            tabForm.Pages.Add(page);
            tabForm.SelectedPage = page;

            // Apply user preferences
            var userState = ReadAppUserState();

            // Only the three radio values are accepted from the stored preference; anything else,
            // including empty, falls back to "Always".
            switch (userState.OpenGridExports)
            {
                case "Always":
                case "Never":
                case "Prompt":
                    biOpenGridExports.EditValue = userState.OpenGridExports;
                    break;

                default:
                    biOpenGridExports.EditValue = "Always";
                    break;
            }

            // Skins are applied unless the session is remote or the config sets
            // DisableSkinsAndVisualEffects to Y; a debugger forces them on. The StyleChanged
            // handler is added only here, so skin changes are saved only when this branch ran.
            if (!(SystemInformation.TerminalServerSession || ConfigurationManager.AppSettings["DisableSkinsAndVisualEffects"] == "Y") || Debugger.IsAttached)
            {
                // A stored style with no palette applies the style alone; an empty style leaves
                // the default skin.
                if (userState.Style != "" && userState.Pallette != "")
                    UserLookAndFeel.Default.SetSkinStyle(userState.Style, userState.Pallette);
                else if (userState.Style != "")
                    UserLookAndFeel.Default.SetSkinStyle(userState.Style);

                SetDarkerBlack();
                UserLookAndFeel.Default.StyleChanged += DefaultLookAndFeel_StyleChanged;
            }

            // check for new store configuration
            if (Settings.Shared.StoreNumber == 0)
            {
                // With exactly one store config its StoreId is used; with several or none, the
                // first config whose SoftwareVersion is HQ in any case is used. A store id of zero
                // leaves the setting unchanged.
                using (var cgSrc = new AppDb(App.Instance.Connection.NewConnection(), Name, null, false, false))
                {
                    var configs = cgSrc.StoreConfig.All(tx: null);
                    short store_id = 0;
                    // If there is only 1 store config in the appDb, use its store_id to set Settings.Shared.StoreNumber
                    if (configs.Count == 1)
                    {
                        store_id = configs[0].StoreId;
                    }
                    // for HQ installs and there are more than 1 configs, then look for the first config where software_version == "HQ"
                    else
                    {
                        var config = configs.Where(x => x.SoftwareVersion.ToUpper() == "HQ").FirstOrDefault();
                        if (config != null) store_id = config.StoreId;
                    }
                    if (store_id > 0)
                    {
                        Settings.Shared.StoreNumber = store_id;
                        // Saves the shared settings, writes an audit entry and tells the user
                        // which store number was set.
                        Settings.Save(Settings.Shared, "Login");
                        cgSrc.Audit.InsertAction(AuditType.Change, "Change", "StoreNumber", "ShellForm", $"StoreNumber set to {store_id}", App.Instance.User, App.Instance.EntryAssemblyName, 0,
                            tx: null);

                        Messenger.Show($"Settings.Shared.StoreNumber was not set, so it was configured to {Settings.Shared.StoreNumber:g0}.", "Configuration Change", this);
                    }
                }
            }

            // Show and Update paint the shell before the update check, which can take time reading
            // the network share.
            page.ContentContainer.BringToFront();
            Show();
            Update();
            Cursor.Current = Cursors.Default;

            var updateCheck = CheckUpdates();

            // Debugger.IsAttached is already checked inside CheckUpdates, so this second check
            // only repeats it.
            if (updateCheck.UpdatesFound && !Debugger.IsAttached)
            {
                // extract the updater.exe to a temporary path
                String tempFolderPath = Path.Combine(Path.GetTempPath(), $"SgUpdate-{DateTime.Now:yyyy-MM-dd_hhmmss}");
                // The folder name carries the current date and time, so each update run writes its
                // own copy of the updater.
                Directory.CreateDirectory(tempFolderPath);
                String updaterFile = Path.Combine(tempFolderPath, "updater.exe");
                // Copies the updater embedded in the executing assembly to disk in 8 KB chunks.
                using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("CydeRex.UiCore.Updater.exe"))
                {
                    using (var outputStream = File.Create(updaterFile))
                    {
                        var buffer = new byte[8192];

                        int bytesRead;
                        while ((bytesRead = stream.Read(buffer, 0, buffer.Length)) > 0)
                            outputStream.Write(buffer, 0, bytesRead);
                    }
                }

                Messenger.Show("Updates Found.  Click 'OK' to install them.", ParentForm);

                var psi = new ProcessStartInfo(updaterFile);
                // Passes the share, install folder and program path, each quoted; for example -u
                // "\\srv\share" -i "C:\App" -e "C:\App\app.exe".
                psi.Arguments = $"-u {QuoteArgument(updateCheck.UpdatePath)} -i {QuoteArgument(updateCheck.InstallPath)} -e {QuoteArgument(updateCheck.Execute)}";

                Process.Start(psi);
                // The application exits once the updater has been started.
                Application.Exit();
            }
            else
            {
                if (!string.IsNullOrEmpty(updateCheck.Message))
                    Messenger.Show(updateCheck.Message, this);

                if (Settings.User.AutoOpenTypeNames.Count > 0)
                {
                    using (var waiter = new Hourglass(this))
                    {
                        _preventModuleFocus = true;
                        SetMsg1("Opening modules");
                        ShowProgressPanel();
                        foreach (string typeName in Settings.User.AutoOpenTypeNames)
                        {
                            // Saved type names are matched to registered modules by full name;
                            // names with no registered module are skipped.
                            var regModule = UIController.RegisteredPluginModules.Where(x => x.Value.ModuleType.FullName == typeName).FirstOrDefault().Value;
                            if (regModule == null) continue;
                            SetMsg2(regModule.Caption);
                            // Each module starts with default arguments built by its
                            // StartArgsType's parameterless constructor; a result that is not a
                            // StartArgs is skipped.
                            var startArgs = Activator.CreateInstance(regModule.StartArgsType) as StartArgs;
                            if (startArgs is null)
                            {
                                continue;
                            }
                            else
                            {
                                UIController.CreatePlugin(startArgs);
                            }
                        }
                        HideProgressPanel();

                        // Selects the first auto-opened tab after Home, then lets later modules
                        // take focus again.
                        if (tabForm.Pages.Count > 1)
                            tabForm.SelectedPage = TabFormControl.Pages[1];
                        _preventModuleFocus = false;
                    }
                }

                if (changePass) ChangePassword();

                StartInactivityTimer();
            }
        }

        /// <summary>
        /// Replaces the Brush, Brush High and Black colors of the active skin's default SVG palette
        /// with pure black when they are darker than DarkGray, then forces controls to repaint.
        /// ToArgb packs alpha, red, green and blue into one int, so among opaque colors the test
        /// orders by red, then green, then blue; for example 64,64,64 is below 169,169,169 and
        /// becomes black.
        /// </summary>
        private void SetDarkerBlack()
        {
            var skin = CommonSkins.GetSkin(UserLookAndFeel.Default);
            SvgPalette skinPalette = skin.SvgPalettes["DefaultSkinPalette"];
            if (skinPalette != null)
            {
                var darkerBlack = Color.Black;
                var threshold = Color.DarkGray.ToArgb();
                var brush = skinPalette.Colors.Where(x => x.Name == "Brush").SingleOrDefault();
                if (brush != null && brush.Value.ToArgb() < threshold)
                    brush.Value = darkerBlack;
                var brushHigh = skinPalette.Colors.Where(x => x.Name == "Brush High").SingleOrDefault();
                if (brushHigh != null && brushHigh.Value.ToArgb() < threshold)
                    brushHigh.Value = darkerBlack;
                var black = skinPalette.Colors.Where(x => x.Name == "Black").SingleOrDefault();
                if (black != null && black.Value.ToArgb() < threshold)
                    black.Value = darkerBlack;

                LookAndFeelHelper.ForceDefaultLookAndFeelChanged();
            }

        }

        /// <summary>
        /// Disables the timer when locking is off, then enables it if either locking or logoff is
        /// on with a positive timeout; if locking is on with a zero timeout and logoff is off, the
        /// timer keeps its current state. The designer sets a 10-second tick.
        /// </summary>
        private void StartInactivityTimer()
        {
            if (!Settings.WinAppSystem.InactivityLockEnabled)
                tmrInactivity.Enabled = false;
            if ((Settings.WinAppSystem.InactivityLockEnabled && Settings.WinAppSystem.InactivityLockTimeout.TotalSeconds > 0) ||
                (Settings.WinAppSystem.InactivityLogoffEnabled && Settings.WinAppSystem.InactivityLogoffTimeout.TotalSeconds > 0))
            {
                tmrInactivity.Enabled = true;
            }
        }

        /// <summary>
        /// Reverses Lock: shows the shell, disposes the lock window and restarts idle tracking.
        /// </summary>
        public void Unlock()
        {
            Visible = true;
            RemoveLockForm();
            StartInactivityTimer();
        }

        /// <summary>
        /// Calls Update so the panel disappears at once, even while a long job blocks the message
        /// loop.
        /// </summary>
        public void HideProgressPanel()
        {
            if (pnlProgress.Visible)
            {
                pnlProgress.Visible = false;
                Update();
            }
        }

        /// <summary>
        /// Update repaints the label immediately so the message shows during blocking work.
        /// </summary>
        public void SetMsg1(string msg1)
        {
            lblProgress1.Text = msg1;
            lblProgress1.Update();
        }

        /// <summary>
        /// The second line is made visible on first use.
        /// </summary>
        public void SetMsg2(string msg2)
        {
            lblProgress2.Text = msg2;
            if (!lblProgress2.Visible)
                lblProgress2.Visible = true;
            lblProgress2.Update();
        }

        public void ShowProgressPanel()
        {
            // Centers the panel on the form: a 1000 by 700 form and the 440 by 75 panel give 500 -
            // 220 = 280 and 350 - 37 = 313, using integer division.
            pnlProgress.Location = new Point(Width / 2 - pnlProgress.Width / 2, Height / 2 - pnlProgress.Height / 2);
            pnlProgress.Visible = true;
            pnlProgress.BringToFront();
            pnlProgress.Update();
        }

        /// <summary>
        /// Saves the new skin and palette only when they differ from the stored ones, shows the
        /// palette picker only when the skin has more than one custom palette, and reapplies the
        /// darker black, which a new skin would otherwise reset.
        /// </summary>
        private void DefaultLookAndFeel_StyleChanged(object sender, EventArgs e)
        {
            // update user state
            var us = ReadAppUserState();
            if (us.Style != UserLookAndFeel.Default.SkinName || us.Pallette != UserLookAndFeel.Default.ActiveSvgPaletteName)
            {
                us.Style = UserLookAndFeel.Default.SkinName;
                us.Pallette = UserLookAndFeel.Default.ActiveSvgPaletteName;
                SaveAppUserState(us);
            }

            var skinContainer = SkinManager.Default.GetRuntimeSkins().Where(x => (x.SkinName == UserLookAndFeel.Default.SkinName)).FirstOrDefault();
            biPallette.Visibility = skinContainer.CommonSkin.CustomSvgPalettes.Count > 1 ? BarItemVisibility.Always : BarItemVisibility.Never;

            SetDarkerBlack();
        }

        /// <summary>
        /// Tabs close without a chance to cancel, since the form has already closed.
        /// </summary>
        private void ShellForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            CloseTabs();
            Application.Exit();
        }

        private void biAutoOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var form = new StartupManagerForm(new StartupManagerArgs(UIController.RegisteredPluginModules)))
            {
                UIController.ShowModalDialog(form);
            }
        }

        private void biChangePassword_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChangePassword();
        }

        private void biCloseAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Keeps the Home page and stops at the first module that refuses to close.
            CloseTabs(true, true);
        }

        private void riOpenGridExports_Click(object sender, EventArgs e)
        {
            // Posted so the saved value is read after the current click has been fully processed.
            BeginInvoke((MethodInvoker)delegate
            {
                var userState = ReadAppUserState();
                userState.OpenGridExports = $"{biOpenGridExports.EditValue}";
                SaveAppUserState(userState);
            });
        }

        private void bbiDefaultSkinAndColor_ItemClick(object sender, ItemClickEventArgs e)
        {
            var userState = ReadAppUserState();
            // Empty strings make ShowAtLogon skip SetSkinStyle, so the default skin returns at the
            // next login.
            userState.Style = ""; userState.Pallette = "";
            SaveAppUserState(userState);
            Messenger.Show("Log out and back in for this to take effect", this);
        }

        private void bbiLock_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The timer stays off while locked; Unlock starts it again.
            tmrInactivity.Enabled = false;
            Lock();
        }

        private void bbiSgAssist_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void biLogout_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Audit failures are ignored, and the finally block logs out whether the audit write
            // works or not.
            try
            {
                using (var db = new AppDb(App.Instance.Connection.NewConnection(), this.Name, null, false, false))
                {
                    db.Audit.InsertAction(AuditType.Logout, "Logout", App.Instance.User, "LoginForm", "User logout", "", App.Instance.EntryAssemblyName, 0, tx: null);
                }
            }
            catch (Exception ex) { }
            finally
            {
                Logout();
            }
        }

        private void biSkinPallette_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Lets a module veto closing its own tab; after it agrees it is disposed and detached
        /// before the page goes.
        /// </summary>
        private void tabForm_PageClosing(object sender, PageClosingEventArgs e)
        {
            var module = e.Page.ContentContainer as PluginModule;
            if (module != null)
            {
                var close = UIController.CloseModule(module);
                if (!close)
                {
                    e.Cancel = true;
                    return;
                }
                module.Dispose();
            }
            e.Page.ContentContainer = null;
        }

        /// <summary>
        /// A tab the user adds gets a closable Home hub page labelled "Open Tab".
        /// </summary>
        private void tabForm_PageCreated(object sender, PageCreatedEventArgs e)
        {
            using (var waiter = new Hourglass(this))
            {
                var ctl = new UiCore.HomeHubControl(true);
                ctl.Dock = DockStyle.Fill;
                e.Page.Text = "Open Tab";
                e.Page.ShowCloseButton = DevExpress.Utils.DefaultBoolean.True;
                e.Page.ContentContainer = ctl;
            }
        }

        private void tabForm_SelectedPageChanged(object sender, TabFormSelectedPageChangedEventArgs e)
        {
            // Closes grid customization windows left open by the module being left.
            var prevModule = e.PrevPage?.ContentContainer as PluginModule;
            if (prevModule != null) CloseOpenGridCustomizationWindows(prevModule);

            if (e.Page == null) return;

            var homePage = e.Page?.ContentContainer as UiCore.HomeHubControl;
            if (homePage != null) homePage.CheckAlerts();

            var module = e.Page.ContentContainer as PluginModule;
            var focusControl = module?.FocusTracker?.FocusedControl;
            if (focusControl != null)
            {
                // Posted so focus returns to the module's last focused control after the tab
                // switch has finished.
                focusControl.BeginInvoke(new Action(() => { focusControl.Focus(); }));
            }

            // Leaving the Home page never becomes a return target.
            if (e.PrevPage != tabForm.Pages[0])
                _prevPage = e.PrevPage;
        }

        /// <summary>
        /// Each tick checks the system idle time against the logoff timeout first, then the lock
        /// timeout; the timer is off during the check so a slow audit write or logout cannot be
        /// re-entered. While locked it does nothing but re-arm. For example, with a 30-minute
        /// logoff timeout, 31 idle minutes log the user off.
        /// </summary>
        private void tmrInactivity_Tick(object sender, EventArgs e)
        {
            tmrInactivity.Enabled = false;

            if (_lockedForm == null)
            {
                var inputIdle = GetLastInput();
                if ((Settings.WinAppSystem.InactivityLogoffEnabled && Settings.WinAppSystem.InactivityLogoffTimeout.TotalSeconds > 0) &&
                    inputIdle.TotalSeconds > Settings.WinAppSystem.InactivityLogoffTimeout.TotalSeconds)
                {
                    try
                    {
                        using (var db = new AppDb(App.Instance.Connection.NewConnection(), this.Name, null, false, false))
                        {
                            // The audit write is best effort; Logout runs in finally whether or
                            // not the write succeeds.
                            db.Audit.InsertAction(AuditType.Logout, "Inactivity Logoff", "", SelectedTab, $"after {inputIdle.ToString("g")}", App.Instance.User, App.Instance.EntryAssemblyName, (int)Settings.Shared.StoreNumber, tx: null);
                        }
                    }
                    catch (Exception ex) { }
                    finally
                    {
                        Logout();
                    }
                    // A completed logout leaves no pages, so the timer stays off; if a module
                    // refused to close, the lock check still runs.
                    if (tabForm.Pages.Count == 0) return;
                }
                if ((Settings.WinAppSystem.InactivityLockEnabled && Settings.WinAppSystem.InactivityLockTimeout.TotalSeconds > 0) &&
                    inputIdle.TotalSeconds > Settings.WinAppSystem.InactivityLockTimeout.TotalSeconds)
                {
                    try
                    {
                        using (var db = new AppDb(App.Instance.Connection.NewConnection(), this.Name, null, false, false))
                        {
                            db.Audit.InsertAction(AuditType.Logout, "Inactivity Lock", "", SelectedTab, $"after {inputIdle.ToString("g")}", App.Instance.User, App.Instance.EntryAssemblyName, (int)Settings.Shared.StoreNumber, tx: null);
                        }
                    }
                    catch (Exception ex) { }
                    finally
                    {
                        Lock();
                    }
                    // The timer is left off after locking; Unlock restarts it.
                    return;
                }
            }

            // Re-armed only when neither action was taken.
            tmrInactivity.Enabled = true;

        }
    }
}
