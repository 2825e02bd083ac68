/*
 * Serializable per-user grid settings: whether the layout is pinned and which named layout to load
 * first, defaulting to unpinned and an empty name.
 */
namespace WELVANIX.UI.Controls
{
   [System.Serializable()]
   public class XtraGridUserConfig
   {
      bool _layoutIsPinned = false;
      string _startupLayoutName = string.Empty;
      public bool LayoutIsPinned
      {
         get
         {
            return _layoutIsPinned;
         }
         set
         {
            _layoutIsPinned = value;
         }
      }
      public string InitialLayoutName
      {
         get
         {
            return _startupLayoutName;
         }
         set
         {
            _startupLayoutName = value;
         }
      }
   }
}
