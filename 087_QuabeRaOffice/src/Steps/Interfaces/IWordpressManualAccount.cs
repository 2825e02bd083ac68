/*
 * Extends a WordPress account with get-only lists of its posts, pages and categories, each typed
 * to this module's WordPress object classes.
 */
using QuabeRa.Api.Wordpress.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.Steps.Wordpress;

namespace QuabeRa.Office.Steps.Interfaces
{
    public interface IWordpressManualAccount : IWordpressAccount
    {
        ISyncList<WordpressPostObject> WordpressPosts { get; }
        ISyncList<WordpressPageObject> WordpressPages { get; }
        ISyncList<WordpressCategoryObject> WordpressCategories { get; }
    }
}
