using System;
using System.Collections;
using System.IO;
using System.Media;
using System.Reflection;
using System.Windows.Forms;

namespace CydeRex.Lib
{
	/// <summary>
	/// Helpers the handheld programs share: the program's own file name, the shared settings file,
	/// updates, UPCs and SKUs as shown, the wav prompts beside the program, the screens that one
	/// program switches between, and values that one screen leaves for the next.
	/// </summary>
	public static class Utils
	{
		static readonly Hashtable _cache = new Hashtable();
		static readonly Hashtable _forms = new Hashtable();
		static Form _currentForm;
		static SimpleConfig _config;

		/// <summary>
		/// How long a program waits after starting its background monitors, in milliseconds.
		/// </summary>
		public const int SleepDurationDuringAppStartup = 500;

		/// <summary>
		/// The settings file that every handheld program shares (the store server, the SQL Server
		/// login, the update folder), CydeRex.config in the program's folder.
		/// </summary>
		public static string SharedConfigFile
		{
			get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CydeRex.config"); }
		}

		/// <summary>
		/// The shared settings, read once per run.
		/// </summary>
		public static SimpleConfig Config
		{
			get { return _config ?? (_config = new SimpleConfig(SharedConfigFile)); }
		}

		/// <summary>
		/// Full path of the program that is running (the clients send its name as X-Sg-AppName).
		/// </summary>
		public static string GetEntryAssembly()
		{
			Assembly entry = Assembly.GetEntryAssembly();
			if (entry != null)
				return entry.Location;
			return System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName;
		}

		/// <summary>
		/// Copies into the program's folder every file of the update folder that the shared
		/// settings name (UpdatePath) which is newer than the program's own copy; the new files
		/// are in use from the next start. Without an update folder nothing changes.
		/// </summary>
		public static void InstallUpdates(string programPath)
		{
			string updatePath = new SimpleConfig(SharedConfigFile).GetString("UpdatePath");
			if (updatePath == "" || !Directory.Exists(updatePath))
				return;
			string programFolder = Path.GetDirectoryName(programPath);
			foreach (string update in Directory.GetFiles(updatePath))
			{
				string target = Path.Combine(programFolder, Path.GetFileName(update));
				if (!File.Exists(target) || File.GetLastWriteTimeUtc(update) > File.GetLastWriteTimeUtc(target))
					File.Copy(update, target, true);
			}
		}

		/// <summary>
		/// Checks that the shared settings name the store server every program works with, and
		/// says so when they don't.
		/// </summary>
		public static void ValidateConfiguration()
		{
			if (Config.GetString("Server") == "")
			{
				string msg = string.Format("The settings file {0} names no store server (Server).", SharedConfigFile);
				LogUtils.Error(msg);
				MessageBox.Show(msg, "Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
			}
		}

		/// <summary>
		/// A UPC as the screens show it, with dashes; callers strip them again before a code goes
		/// to the service.
		/// </summary>
		public static string FormatUpc(string upc)
		{
			return WELVANIX.Common.StringUtils.FormatUpc(upc);
		}

		/// <summary>
		/// A SKU as the screens show it, without the leading zeros it is stored with.
		/// </summary>
		public static string FormatSku(string sku)
		{
			return WELVANIX.Common.StringUtils.FormatSku(sku);
		}

		/// <summary>
		/// Plays a wav file that ships in the program's folder.
		/// </summary>
		public static void PlaySound(string wavFileName)
		{
			string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, wavFileName);
			if (!File.Exists(path))
				return;
			using (SoundPlayer player = new SoundPlayer(path))
				player.Play();
		}

		/// <summary>
		/// The program's screens by class name, each made once: the first screen as the program
		/// starts it, the others as ShowForm first shows them. A screen not yet made is null.
		/// </summary>
		public static Hashtable Forms
		{
			get { return _forms; }
		}

		/// <summary>
		/// Brings the screen of that class to the front in place of the current one, after its
		/// Preload has set it up for a fresh start.
		/// </summary>
		public static void ShowForm(Type formType)
		{
			Form form = SwitchTo(formType);
			IPreload preload = form as IPreload;
			if (preload != null)
				preload.Preload();
		}

		/// <summary>
		/// Brings the screen of that class back to the front in place of the current one, after its
		/// RefreshData has taken up what the screen before left for it.
		/// </summary>
		public static void ShowFormWithRefresh(Type formType)
		{
			Form form = SwitchTo(formType);
			IRefreshData refresh = form as IRefreshData;
			if (refresh != null)
				refresh.RefreshData();
		}

		internal static void SetStartForm(Form form)
		{
			_forms[form.GetType().Name] = form;
			_currentForm = form;
		}

		static Form SwitchTo(Type formType)
		{
			Form form = (Form)_forms[formType.Name];
			if (form == null || form.IsDisposed)
			{
				form = (Form)Activator.CreateInstance(formType);
				_forms[formType.Name] = form;
			}
			Form previous = _currentForm;
			_currentForm = form;
			form.Show();
			form.BringToFront();
			form.Activate();
			if (previous != null && previous != form && !previous.IsDisposed)
				previous.Hide();
			return form;
		}

		public static object GetCachedObject(string key)
		{
			return _cache[key];
		}

		/// <summary>
		/// Keeps a value for the next screen under the key; null removes it.
		/// </summary>
		public static void SetCachedObject(string key, object value)
		{
			if (value == null)
				_cache.Remove(key);
			else
				_cache[key] = value;
		}

		/// <summary>
		/// Puts the cursor in the text box with its text selected, so the next scan or key
		/// replaces it.
		/// </summary>
		public static void FocusTextbox(TextBox textBox)
		{
			textBox.Focus();
			textBox.SelectAll();
		}

		/// <summary>
		/// Lets through only digits, editing keys (Backspace, Enter) and, where allowDecimal is
		/// set, the decimal point; every other key is dropped.
		/// </summary>
		public static void HandleKeypressForNumericTextbox(ref KeyPressEventArgs e, bool allowDecimal)
		{
			if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
				return;
			if (allowDecimal && e.KeyChar == '.')
				return;
			e.Handled = true;
		}

		/// <summary>
		/// Lets through only Y and N (either case) and editing keys; every other key is dropped.
		/// </summary>
		public static void HandleKeypressForYesNoTextbox(ref KeyPressEventArgs e)
		{
			if (char.IsControl(e.KeyChar) || "YyNn".IndexOf(e.KeyChar) >= 0)
				return;
			e.Handled = true;
		}

		/// <summary>
		/// Lets through only digits, the date separator '/' and editing keys, as in MM/dd/yyyy;
		/// every other key is dropped.
		/// </summary>
		public static void HandleKeypressForDateTextbox(ref KeyPressEventArgs e)
		{
			if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || e.KeyChar == '/')
				return;
			e.Handled = true;
		}
	}
}
