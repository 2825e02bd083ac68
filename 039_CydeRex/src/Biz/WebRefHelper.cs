using System;
using System.Windows.Forms;
using Microsoft.Win32;
using CydeRex.Biz.Admin;
using CydeRex.Biz.Invoice;
using CydeRex.Biz.Item;
using CydeRex.Biz.List;
using CydeRex.Biz.PriceBatch;
using CydeRex.Lib;
using CydeRex.Store.Biz.WebServices.Schema;

namespace CydeRex.Biz {
	/// <summary>
	/// The store web-service clients a handheld program shares, each made on first use and pointed
	/// at the store server the shared settings name (Server), and the user that every call names
	/// in its X-Sg-AppUser header. The user and password are those entered when the device was
	/// activated, kept in the registry under HKLM\Software\CydeRex\Handheld (UserId, Password).
	/// </summary>
	public static class WebRefHelper {
		const string OptionsKey = @"Software\CydeRex\Handheld";

		static AdminSvc _adminSvc;
		static ItemSvc _itemService;
		static InvoiceSvc _invoiceService;
		static ListSvc _listService;
		static PriceBatchSvc _priceBatchService;
		static string _password = string.Empty;

		/// <summary>
		/// The logged-on user; sent with every web-service request.
		/// </summary>
		public static string CurrentUserId = string.Empty;

		public static AdminSvc AdminSvc {
			get { return _adminSvc ?? (_adminSvc = new AdminSvc { Url = ServiceUrl("Admin") }); }
		}

		public static ItemSvc ItemService {
			get { return _itemService ?? (_itemService = new ItemSvc { Url = ServiceUrl("Item") }); }
		}

		public static InvoiceSvc InvoiceService {
			get { return _invoiceService ?? (_invoiceService = new InvoiceSvc { Url = ServiceUrl("Invoice") }); }
		}

		public static ListSvc ListService {
			get { return _listService ?? (_listService = new ListSvc { Url = ServiceUrl("List") }); }
		}

		public static PriceBatchSvc PriceBatchService {
			get { return _priceBatchService ?? (_priceBatchService = new PriceBatchSvc { Url = ServiceUrl("PriceBatch") }); }
		}

		static string ServiceUrl(string service) {
			string server = Utils.Config.GetString("Server");
			if (server == "")
				server = "localhost";
			return string.Format("http://{0}/SgStoreService/{1}.asmx", server, service);
		}

		/// <summary>
		/// Reads the user and password the device was activated with; without them the user is
		/// empty and the login is refused.
		/// </summary>
		public static void ReadSystemOptionsFromRegistry() {
			using (RegistryKey key = Registry.LocalMachine.OpenSubKey(OptionsKey)) {
				if (key == null) {
					LogUtils.Warn(string.Format("no handheld options in HKLM\\{0}", OptionsKey));
					return;
				}
				CurrentUserId = (string)key.GetValue("UserId", string.Empty);
				_password = (string)key.GetValue("Password", string.Empty);
			}
		}

		/// <summary>
		/// Asks the store server whether the current user's credentials are still good for this
		/// program. A refusal, or a server that cannot be reached, is shown and answers false.
		/// </summary>
		public static bool VerifyCurrentLogonUser() {
			string appName = System.IO.Path.GetFileNameWithoutExtension(Utils.GetEntryAssembly());
			string message;
			try {
				ResponseStatus status = AdminSvc.ValidateLoginCredentials(CurrentUserId, _password, appName);
				if (status.Successful)
					return true;
				message = status.ErrorMessage;
			} catch (Exception ex) {
				LogUtils.ErrorException("login check failed", ex);
				message = ex.Message;
			}
			LogUtils.Warn(string.Format("login refused for '{0}': {1}", CurrentUserId, message));
			MessageBox.Show(string.Format("Login failed for user '{0}':\r\n\r\n{1}", CurrentUserId, message), "Login",
				MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
			return false;
		}
	}
}
