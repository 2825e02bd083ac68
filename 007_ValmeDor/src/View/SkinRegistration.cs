using System.ComponentModel;

namespace ValmeDor.View
{
    /// <summary>
    /// Registers the program's own skins with the look and feel; the controls are painted by
    /// WinForms here, which has one look, so there is nothing to register.
    /// </summary>
    public class SkinRegistration : Component
    {
    }
}
