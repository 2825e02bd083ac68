/*
 * Branding contract for forms. Title, splash image, footer caption and share flag are set-only,
 * while Icon can be read and written.
 */
using System.Drawing;

namespace QuabeRa.ModuleBase.Interfaces
{    
    public interface IBrandedForm
    {    
        string Title { set; }
        Icon Icon { get; set; }
        Image SplashImage { set; }
        string FooterCaption { set; }
        bool AllowShare { set; }
    }
}
