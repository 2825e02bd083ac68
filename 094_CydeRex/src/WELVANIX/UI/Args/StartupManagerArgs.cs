using System;
using System.Collections.Generic;
using WELVANIX.Framework;
using WELVANIX.UI.ModuleRegistration;

namespace WELVANIX.UI.Args
{
  public class StartupManagerArgs : StartArgs
  {
    public Dictionary<Type, RegisteredModule> Plugins 
    { 
      get { return _plugins; }
      set { _plugins = value; }
    }
    private Dictionary<Type, RegisteredModule> _plugins = new Dictionary<Type,RegisteredModule>();
    
    /// <summary>
    /// The host passes the List into the StartupManager so the plugins can be displayed.
    /// </summary>
    /// <param name="plugins">List of plugins registered on the host.</param>
    public StartupManagerArgs(Dictionary<Type, RegisteredModule> plugins)
    {
      // The caller's dictionary replaces the empty default, so a null argument leaves Plugins null
      // and the caller's later changes show through.
      _plugins = plugins;
    }
  }
}
