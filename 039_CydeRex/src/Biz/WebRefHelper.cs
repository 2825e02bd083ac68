using CydeRex.Biz.Admin;
using CydeRex.Biz.Invoice;
using CydeRex.Biz.Item;

namespace CydeRex.Biz {
	/// <summary>
	/// The store web-service clients a program shares, made on first use, and the user that
	/// every call names in its X-Sg-AppUser header.
	/// </summary>
	public static class WebRefHelper {
		static AdminSvc _adminSvc;
		static ItemSvc _itemService;
		static InvoiceSvc _invoiceService;

		/// <summary>
		/// The logged-on user; sent with every web-service request.
		/// </summary>
		public static string CurrentUserId = string.Empty;

		public static AdminSvc AdminSvc {
			get { return _adminSvc ?? (_adminSvc = new AdminSvc()); }
		}

		public static ItemSvc ItemService {
			get { return _itemService ?? (_itemService = new ItemSvc()); }
		}

		public static InvoiceSvc InvoiceService {
			get { return _invoiceService ?? (_invoiceService = new InvoiceSvc()); }
		}
	}
}
