/*
 * Runs the login window: it picks a background, window title and plugin set for the current
 * instance type, then loads named connections and lets the user sign in against the chosen one. On
 * first show it reads connections.json, turning a legacy encrypted profiles.json into it when the
 * JSON file is absent. It then restores the saved Windows-user state and applies any command-line
 * connection, user and password. A successful login stores the user and connection on
 * App.Instance, hides this form and hands control to a ShellForm that is created once and reused.
 * Closing this form closes that shell and exits the application.
 */
using WELVANIX.Data;
using WELVANIX.UI;
using Newtonsoft.Json;
using ServiceStack;
using ServiceStack.Text;
using SgUtils;
using CydeRex.Custom.TellaNex.Args;
using CydeRex.Data;
using CydeRex.Data.AppDb;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CydeRex
{
	public partial class LoginForm : DevExpress.XtraEditors.XtraForm
	{
		private ShellForm ShellForm { get; set; }
		/// <summary>
		/// Stays null until connections.json has been read; SelectDefaultConnection and
		/// btnLogin_Click rely on that null to do nothing.
		/// </summary>
		private List<Connection> _connections = null;
		/// <summary>
		/// Assigned in LoginForm_Shown before the first SelectDefaultConnection call, which reads
		/// DefaultConnection from it.
		/// </summary>
		private WindowsUserState _userState = null;
		private DXFocusSelector _focusSelector = null;
		/// <summary>
		/// The three command-line values stay null when their switch is absent; LoginForm_Shown
		/// checks each one against null separately.
		/// </summary>
		private string _cliConnection = null;
		private string _cliUser = null;
		private string _cliPassword = null;

		public LoginForm(System.Drawing.Icon icon, string[] args = null)
		{
			InitializeComponent();

			if (args != null)
			{
				try
				{
					// Switches are read by the keys "c", "u" and "p"; any exception is logged and
					// the form opens as if no arguments were passed.
					var cp = new CommandLineParser(args);
					if (cp.Params.ContainsKey("c")) _cliConnection = cp.Params["c"];
					if (cp.Params.ContainsKey("u")) _cliUser = cp.Params["u"];
					if (cp.Params.ContainsKey("p")) _cliPassword = cp.Params["p"];
				}
				catch (Exception ex)
				{
					Serilog.Log.Error(ex, "error processing command line args");
				}
			}

			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			this.Icon = icon;

			this.lblVersion.Text = Assembly.GetEntryAssembly().GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion;
			// The title joins the upper-cased instance type with the informational version shown
			// in lblVersion, which is empty when the entry assembly lacks that attribute.
			this.Text = "Login - " + App.Instance.InstanceType.ToString().ToUpper() + " " + lblVersion.Text;

			this.BackgroundImageLayout = ImageLayout.Stretch;
			switch (App.Instance.InstanceType)
			{
				case InstanceType.CS:
					this.BackgroundImage = UiCore.Properties.Resources.cs_login_bg;
					break;
				case InstanceType.HQ:
					this.BackgroundImage = UiCore.Properties.Resources.hq_login_bg;
					break;
				case InstanceType.SS:
					this.BackgroundImage = UiCore.Properties.Resources.ss_login_bg;
					break;
				default:
					break;
			}

			if (ConfigurationManager.AppSettings["DisableAutoFilterRowConditions"] == "Y") DevExpress.XtraEditors.WindowsFormsSettings.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;

			this._focusSelector = new DXFocusSelector(this);

			this.chkDefault.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Transparent;

			// Every branch registers plugins from matching assemblies and excludes one namespace
			// family: Hq namespaces for SS and CS, Store namespaces for HQ.
			if (App.Instance.InstanceType == InstanceType.SS)
			{
				UIController.RegisterExternalAssemblyPattern("CydeRex*.dll");
				UIController.RegisterScannableAssemblyTypeNamePrefix("CydeRex");
				UIController.ExcludedNamespaces.Add(new Regex(@"CydeRex\.Hq.*"));
				UIController.RegisterPlugins();
			}
			else if (App.Instance.InstanceType == InstanceType.CS)
			{
				UIController.RegisterExternalAssemblyPattern("CydeRex*.dll");
				UIController.RegisterScannableAssemblyTypeNamePrefix("CydeRex");
				UIController.ExcludedNamespaces.Add(new Regex(@"CydeRex\.Hq.*"));
				UIController.RegisterPlugins();

				// These removals must follow RegisterPlugins, because they take modules out of the
				// set that call has just filled.
				UIController.RegisteredPluginModules.Remove(typeof(Shared.Args.PriceBatchAssignmentStartArgs));
				UIController.RegisteredPluginModules.Remove(typeof(Shared.Args.DwSetupStargArgs));
				UIController.RegisteredPluginModules.Remove(typeof(Shared.Args.ReceivingReconciliationStartArgs));
				UIController.RegisteredPluginModules.Remove(typeof(Shared.Args.CostAdjustmentTypesStartArgs));
			}
			else if (App.Instance.InstanceType == InstanceType.HQ)
			{
				UIController.RegisterExternalAssemblyPattern("CydeRex*.dll");
				UIController.RegisterScannableAssemblyTypeNamePrefix("CydeRex");
				UIController.ExcludedNamespaces.Add(new Regex(@"CydeRex\.Store.*"));
				UIController.RegisterPlugins();

				UIController.RegisteredPluginModules.Remove(typeof(AbsOrderingStartArgs));
				UIController.RegisteredPluginModules.Remove(typeof(AbsOrderEditorStartArgs));
			}
		}

		/// <summary>
		/// Runs only when connections.json is missing, and writes it only when the legacy
		/// profiles.json exists; otherwise no file is written.
		/// </summary>
		private void ConvertConnections(string connectionsPath)
		{

			// convert
			var commonFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "SolroTec");
			var folder = Path.Combine(commonFolder, "CydeRex");
			// A non-blank privateConfigName setting adds one more folder level under the shared
			// data folder.
			if (!string.IsNullOrWhiteSpace(ConfigurationManager.AppSettings["privateConfigName"]))
				folder = Path.Combine(folder, ConfigurationManager.AppSettings["privateConfigName"]);
			var path = Path.Combine(folder, "profiles.json");
			if (File.Exists(path))
			{
				var json = File.ReadAllText(path);
				var jsonDecrypted = Crypto.Decrypt(json);
				// The decrypted text is a map from profile key to ConnectionProfile; each profile
				// becomes one Connection bearing the profile name.
				var cps = JsonConvert.DeserializeObject<SortedDictionary<string, ConnectionProfile>>(jsonDecrypted);
				var list = new List<Connection>();
				foreach (var key in cps.Keys)
				{
					var cp = cps[key];

					var connection = new Connection();
					connection.Name = cp.Name;
					Console.WriteLine("convert connection '" + connection.Name + "'");

					foreach (var cpKey in cp.Connections.Keys)
					{
						switch (cpKey)
						{
							// A "Store" or "Hq" entry supplies the application connect string and
							// "Dw" the warehouse one; other keys are ignored.
							case "Store":
							case "Hq":
								connection.AppConnectString = cp.Connections[cpKey].ConnectString;
								break;
							case "Dw":
								connection.DwConnectString = cp.Connections[cpKey].ConnectString;
								break;
						}
					}
					list.Add(connection);
				}
				File.WriteAllText(connectionsPath, list.ToJson().IndentJson(), Encoding.UTF8);
				Console.WriteLine("saved " + connectionsPath);
			}
		}

		/// <summary>
		/// The connection list is reloaded after the dialog closes, so changes made there reach the
		/// combo box before the default is picked again.
		/// </summary>
		private void EditConnections()
		{
			using (var dialog = new ConnectionsForm())
			{
				dialog.ShowDialog(this);
				ReadConnections();
				SelectDefaultConnection();
				SetFocus();
			}
		}

		/// <summary>
		/// Focuses the first field the user still has to type: the user name when blank, otherwise
		/// the password.
		/// </summary>
		private void SetFocus()
		{
			if (string.IsNullOrWhiteSpace(txtUser.Text))
				txtUser.Focus();
			else
				txtPassword.Focus();
		}

		private void ReadConnections()
		{
			// The combo is emptied first, so with no connections file it stays empty while
			// _connections keeps its earlier value.
			this.cbConnection.Properties.Items.Clear();

			var path = System.IO.Path.Combine(App.Instance.Directories.InstanceData, "connections.json");
			if (!File.Exists(path))
				ConvertConnections(path);
			if (File.Exists(path))
			{
				_connections = ServiceStack.Text.JsonSerializer.DeserializeFromString<List<Connection>>(File.ReadAllText(path));
				// Names are added in alphabetical order, not in file order.
				foreach (var profile in _connections.OrderBy(x => x.Name))
					this.cbConnection.Properties.Items.Add(profile.Name);
			}
		}

		/// <summary>
		/// Reapplies the global look-and-feel before showing the form again. Terminal-server
		/// sessions, or the DisableSkinsAndVisualEffects setting, turn off animations and skins;
		/// otherwise the Office 2019 Colorful skin is used with a per-instance palette.
		/// </summary>
		public void ReShow()
		{
			// styling
			if (SystemInformation.TerminalServerSession || ConfigurationManager.AppSettings["DisableSkinsAndVisualEffects"] == "Y")
			{
				DevExpress.XtraEditors.WindowsFormsSettings.LoadApplicationSettings();
				DevExpress.XtraEditors.WindowsFormsSettings.AnimationMode = DevExpress.XtraEditors.AnimationMode.DisableAll;
				DevExpress.XtraEditors.WindowsFormsSettings.AllowHoverAnimation = DevExpress.Utils.DefaultBoolean.False;

				DevExpress.XtraBars.BarAndDockingController.Default.PropertiesBar.MenuAnimationType = DevExpress.XtraBars.AnimationType.None;
				DevExpress.XtraBars.BarAndDockingController.Default.PropertiesBar.SubmenuHasShadow = false;
				DevExpress.XtraBars.BarAndDockingController.Default.PropertiesBar.AllowLinkLighting = false;

				DevExpress.Skins.SkinManager.DisableFormSkins();
				DevExpress.Skins.SkinManager.DisableMdiFormSkins();
			}
			else
			{

				switch (App.Instance.InstanceType)
				{
					case InstanceType.CS:
						DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(DevExpress.LookAndFeel.SkinStyle.Office2019Colorful);
						DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(DevExpress.LookAndFeel.SkinSvgPalette.Office2019Colorful.Forest);
						break;
					case InstanceType.HQ:
						DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(DevExpress.LookAndFeel.SkinStyle.Office2019Colorful);
						DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(DevExpress.LookAndFeel.SkinSvgPalette.Office2019Colorful.Amber);
						break;
					case InstanceType.SS:
						DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(DevExpress.LookAndFeel.SkinStyle.Office2019Colorful);
						DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(DevExpress.LookAndFeel.SkinSvgPalette.Office2019Colorful.Default);
						break;
				}
			}

			this.Show();
			this.txtPassword.Focus();
		}

		/// <summary>
		/// A saved default that still exists is selected and marks the Default box. Otherwise a
		/// single connection is selected and marked as default, and with two or more the drop-down
		/// is opened for the user to choose.
		/// </summary>
		public void SelectDefaultConnection()
		{
			if (_connections == null)
				return;

			if (!string.IsNullOrWhiteSpace(_userState.DefaultConnection))
			{
				if (_connections.Exists(x => x.Name == _userState.DefaultConnection))
				{
					cbConnection.EditValue = _userState.DefaultConnection;
					this.chkDefault.Checked = true;
					return;
				}
			}

			this.chkDefault.Checked = false;
			if (_connections.Count == 1)
			{
				cbConnection.EditValue = _connections.First().Name;
				this.chkDefault.Checked = true;
			}
			else
			{
				cbConnection.ShowPopup();
			}
		}

		private void LoginForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (this.ShellForm != null)
			{
				this.ShellForm.Close();
				this.ShellForm = null;
			}
			// Application.Exit is skipped when it caused this close, so it is not called a second
			// time.
			if (e.CloseReason != CloseReason.ApplicationExitCall)
				System.Windows.Forms.Application.Exit();
		}

		private void LoginForm_Shown(object sender, EventArgs e)
		{
			// The order matters: connections are loaded before the saved state picks a default,
			// and the saved last user fills the box before focus is chosen.
			ReadConnections();
			_userState = App.Instance.ReadWindowsUserState();
			SelectDefaultConnection();
			txtUser.Text = _userState.LastAppUser;
			SetFocus();

			// With no connections the user is sent straight to the editor, and any command-line
			// values are not applied.
			if (_connections == null || _connections.Count == 0)
			{
				Messenger.Warn("No connections defined", this);
				EditConnections();
			}
			else
			{
				var hasError = false;

				if (_cliConnection != null)
				{
					// The command-line name matches without regard to case; the combo then shows
					// the stored spelling.
					var match = _connections.FirstOrDefault(x => x.Name.ToUpper() == _cliConnection.ToUpper());
					if (match != null)
					{
						cbConnection.EditValue = match.Name;
					}
					else
					{
						hasError = true;
						Messenger.Warn($"Connection '{_cliConnection}' not defined.", this);
					}
				}

				if (_cliUser != null)
					txtUser.Text = _cliUser;

				if (_cliPassword != null)
					txtPassword.Text = _cliPassword;

				// Automatic login needs both user and password and a connection that was found.
				// DoEvents lets pending window messages run before the login starts.
				if (_cliUser != null && _cliPassword != null && !hasError)
				{
					Application.DoEvents();
					btnLogin_Click(this, new EventArgs());
				}
			}
		}

		/// <summary>
		/// Blank user or password moves focus there without a message, and a combo text matching no
		/// connection name exactly returns silently.
		/// </summary>
		private void btnLogin_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrWhiteSpace(txtUser.Text))
			{
				txtUser.Focus();
				return;
			}
			if (string.IsNullOrWhiteSpace(txtPassword.Text))
			{
				txtPassword.Focus();
				return;
			}

			var connection = _connections?.Where(x => x.Name == this.cbConnection.Text).FirstOrDefault();
			if (connection == null)
				return;

			using (new CursorChanger())
			using (var db = new AppDb(connection.NewConnection(), this.Name))
			{
				var qryUser = db.User.Get("admin");
				// With no "admin" row, this attempt only creates that account, set as super user
				// with a required password change, audits it and warns; the user must log in
				// again.
				if (qryUser == null) // default admin is missing, create it
				{
					qryUser = new User();
					qryUser.user_name = "admin";
					qryUser.password = BCrypt.HashPassword("admin", BCrypt.GenerateSalt());
					qryUser.password_change_required = true;
					qryUser.is_super_user = true;
					db.User.Insert(qryUser);

					db.Audit.InsertAction(AuditType.Application, "Admin User Created", string.Empty, nameof(LoginForm), string.Empty, string.Empty, App.Instance.EntryAssemblyName);
					Messenger.Warn($"Default user account not found, so it was created.", this);

					return;
				}

				// Each rejection below writes a failed-login audit row with its reason, shows a
				// message and reselects the field to correct.
				var user = db.User.Get(txtUser.Text);

				if (user == null)
				{
					db.Audit.InsertAction(AuditType.Login, "Failed Login", txtUser.Text, nameof(LoginForm), "Invalid user", string.Empty, App.Instance.EntryAssemblyName);

					Messenger.Show("Invalid user", this);

					txtUser.SelectAll();
					txtUser.Focus();
					return;
				}

				if (user.is_disabled.HasValue && user.is_disabled.Value)
				{
					db.Audit.InsertAction(AuditType.Login, "Failed Login", txtUser.Text, nameof(LoginForm), "User disabled", string.Empty, App.Instance.EntryAssemblyName);

					Messenger.Show("User disabled", this);

					txtUser.SelectAll();
					txtUser.Focus();
					return;
				}

				// check hashed password
				var hashMismatch = true;
				// Stored values empty or not starting with "$" after trimming are compared as
				// trimmed plain text; for example "abc" matches an entered " abc ". Values
				// starting with "$" are checked with BCrypt.
				if (user.password.Length == 0 || user.password.Trim().Substring(0, 1) != "$") // not a hashed pwd
				{
					if (txtPassword.Text.Trim() == user.password.Trim())
					{
						hashMismatch = false;
					}
				}
				else if (BCrypt.CheckPassword(txtPassword.Text.Trim(), user.password.Trim()))
				{
					hashMismatch = false;
				}

				if (hashMismatch)
				{
					db.Audit.InsertAction(AuditType.Login, "Failed Login", txtUser.Text, nameof(LoginForm), "Invalid password", string.Empty, App.Instance.EntryAssemblyName);

					Messenger.Show("Password incorrect", this);

					txtPassword.SelectAll();
					txtPassword.Focus();
					return;
				}

				var needNewPassword = user.password_change_required.HasValue && user.password_change_required.Value;

				var userState = App.Instance.ReadWindowsUserState();
				userState.LastAppUser = txtUser.Text;
				// An unchecked Default box leaves the stored default connection as it was rather
				// than clearing it.
				if (this.chkDefault.Checked)
					userState.DefaultConnection = this.cbConnection.Text;
				App.Instance.SaveWindowsUserState(userState);

				App.Instance.User = txtUser.Text;
				App.Instance.Connection = connection;
				// The exception handler gets the same application connect string that this login
				// used.
				WinFormExceptionHandler.ConnectString = App.Instance.Connection.AppConnectString;

				db.Audit.InsertAction(AuditType.Login, "Successful Login", txtUser.Text, nameof(LoginForm), string.Empty, string.Empty, App.Instance.EntryAssemblyName);

				txtPassword.Text = "";
				Cursor.Current = Cursors.WaitCursor;
				this.Hide();

				// The shell is created on the first successful login and reused on later ones;
				// ShowAtLogon is told whether a password change is required.
				if (this.ShellForm == null)
				{
					this.ShellForm = new ShellForm(this, this.Icon);
					App.Instance.ShellForm = this.ShellForm;
				}
				this.ShellForm.ShowAtLogon(needNewPassword);
			}
		}

		private void cbConnection_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// Index 1 is the second button the designer adds after the drop-down button, and it
			// opens the connection editor.
			if (e.Button.Index == 1)
			{
				EditConnections();
				ReadConnections();
			}
		}

		private void cbConnection_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The Default box reflects whether the picked name equals the saved default
			// connection.
			this.chkDefault.Checked = this.cbConnection.Text == _userState.DefaultConnection;
			SetFocus();
		}

		/// <summary>
		/// Shape of one named connect string within a legacy profile; DbName is parsed from
		/// ConnectString each time it is read.
		/// </summary>
		private class DataConnection
		{
			public string Name { get; set; } = string.Empty;

			public string ConnectString { get; set; } = string.Empty;

			public string DbName => SqlHelper.ParseDatabaseFromConnectString(this.ConnectString);

			public DataConnection(string connectionName, string connectString)
			{
				this.Name = connectionName;
				this.ConnectString = connectString;
			}
		}

		/// <summary>
		/// Legacy profile shape deserialized from profiles.json during conversion.
		/// </summary>
		private class ConnectionProfile
		{
			public string Name { get; set; }
			public string DefaultConnectionName { get; set; }

			private Dictionary<string, LoginForm.DataConnection> _connections = new Dictionary<string, LoginForm.DataConnection>();
			public Dictionary<string, LoginForm.DataConnection> Connections
			{
				get { return _connections; }
				set { _connections = value; }
			}

			/// <summary>
			/// Null when the profile has no name, no connections, or none stored under
			/// DefaultConnectionName.
			/// </summary>
			public DataConnection DefaultConnection
			{
				get
				{
					if (string.IsNullOrEmpty(Name))
						return null;
					if (Connections.Count == 0)
						return null;
					if (!Connections.ContainsKey(DefaultConnectionName))
						return null;
					return Connections[DefaultConnectionName];
				}
			}

			public ConnectionProfile()
			{
			}

			public ConnectionProfile(string name)
				: this()
			{
				Name = name;
			}
		}
	}
}
