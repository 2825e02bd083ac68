using CydeRex.Biz.Item;

namespace CydeRex.Biz {
	/// <summary>
	/// The store web-service client a program shares, made on first use, and the user that
	/// every call names in its X-Sg-AppUser header.
	/// </summary>
	public static class WebRefHelper {
		static ItemSvc _itemService;

		/// <summary>
		/// The logged-on user; sent with every web-service request.
		/// </summary>
		public static string CurrentUserId = string.Empty;

		public static ItemSvc ItemService {
			get { return _itemService ?? (_itemService = new ItemSvc()); }
		}
	}
}
