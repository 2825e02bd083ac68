/*
 * Write-only properties through which a form receives its branding and sharing setting.
 */
using System.Drawing;

namespace QuabeRa.Xtreme.Common.Interfaces
{
    public interface IBrandedForm
    {
        string Title { set; }
        string FooterCaption { set; }
        Image SplashImage { set; }
        bool AllowShare { set; }
    }
}
