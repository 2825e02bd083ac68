/*
 * Groups four get-only lists of static items: hyperlinks, text, images and browsers; the lists
 * themselves cannot be replaced through this interface.
 */
using DevExpress.Xpo;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Core.Interfaces
{
    public interface IStaticContent
    {
        ISyncList<IStaticHyperlink> StaticHyperlinks { get; }

        ISyncList<IStaticTextObject> StaticText { get; }

        ISyncList<IStaticImage> StaticImages { get; }

        ISyncList<IStaticBrowser> StaticBrowsers { get; }
    }
}
