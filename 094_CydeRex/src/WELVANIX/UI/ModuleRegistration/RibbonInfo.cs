using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using WELVANIX.UI.ModuleRegistration;

namespace WELVANIX.UI.ModuleRegistration
{
  /// <summary>
  /// By creating an attribute on plugin or other application type you can allow the UIController to register
  /// that item to a specific place on the ribbon.
  /// </summary>
  public class RibbonInfo
  {
    /// <summary>
    /// This is a plain holder, and all three values stay writable after construction.
    /// </summary>
    private string _page;
    /// <summary>
    /// The ribbon page you plan to place this item on.
    /// </summary>
    public string Page
    {
      get { return _page; }
      set { _page = value; }
    }

    private string _group;
    /// <summary>
    /// The ribbon group on the page you plan to place this item.
    /// </summary>
    public string Group
    {
      get { return _group; }
      set { _group = value; }
    }
    
    private string _caption;
    /// <summary>
    /// The caption of the ribbon button used to launch your plugin.
    /// </summary>
    public string Caption
    {
      get { return _caption; }
      set { _caption = value; }
    }
    
    /// <summary>
    /// Create the ribbon attribute which contains the page, group, and caption of the ribbon button. If the page or group
    /// are not on an existing ribbon, these will be created dynamically for you.
    /// </summary>
    /// <param name="page">The page to find or add the ribbon button for your plugin.</param>
    /// <param name="group">The ribbon group on the page.</param>
    /// <param name="caption">The caption of the button.</param>
    public RibbonInfo(string page, string group, string caption)
    {
      // There is no check here for null or empty values; page, group and caption are stored
      // exactly as given.
      _page = page;
      _group = group;
      _caption = caption;
    }
  }
}
