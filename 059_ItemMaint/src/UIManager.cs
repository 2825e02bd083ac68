using CydeRex.Biz;
using CydeRex.Lib;
using CydeRex.Store.Biz.WebServices.Schema;

namespace ItemMaint
{
	/// <summary>
	/// The program's state from the store's system options: whether the store is a chain store
	/// (which may not create items) and the item a new item is cloned from.
	/// </summary>
	public class UIManager
	{
		private static bool _IsChainStore = false;
		/// <summary>
		/// The shared settings' default for Default Item, kept until the store names another.
		/// </summary>
		private static string _DefaultItem = "0099999999999";

		public static bool IsChainStore
		{
			get { return _IsChainStore; }
		}

		/// <summary>
		/// The UPC a new item is cloned from (system option default_item), thirteen digits.
		/// </summary>
		public static string DefaultItem
		{
			get { return _DefaultItem; }
		}

		/// <summary>
		/// Reads the store type and the default item from the store service. A store type other
		/// than StandAloneStore or ChainStore, or an empty default item, leaves the values as they
		/// were.
		/// </summary>
		public static void ReadSystemOptions()
		{
			GetSystemOptionResponse storeType = WebRefHelper.AdminSvc.GetStoreType();
			if (storeType.OptionValue == "StandAloneStore")
				_IsChainStore = false;
			else if (storeType.OptionValue == "ChainStore")
				_IsChainStore = true;

			GetSystemOptionRequest request = new GetSystemOptionRequest();
			request.OptionName = "default_item";
			GetSystemOptionResponse defaultItem = WebRefHelper.AdminSvc.GetSystemOption(request);
			if (!string.IsNullOrEmpty(defaultItem.OptionValue))
				_DefaultItem = WELVAVOUtils.ExpandUpc(defaultItem.OptionValue.Trim());
		}

		// making the constructor private prohibits instantiating an object of this class
		private UIManager()
		{
		}
	}
}
