/*
 * Extends StartArgs with no new members, giving a separate type with base behavior.
 */
using WELVANIX.Framework;
using WELVANIX.UI.ModuleRegistration;

namespace WELVANIX.UI.Args
{
  public class SecurityModuleArgs : StartArgs
  {
    public SecurityModuleArgs()
    {
    }
  }
}
