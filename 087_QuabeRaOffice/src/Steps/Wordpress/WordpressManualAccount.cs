/*
 * An account holding posts, pages and categories as three aggregated XPO collections, each also
 * offered as an ISyncList through an XpoList wrapper. Both the collection and its wrapper are
 * created on first access and cached in fields, so every later call returns the same instance.
 * Each wrapper getter builds its XpoList from the matching collection property, so reading a
 * wrapper first also creates and caches that collection. The caches are never reset, so each
 * wrapper stays bound to the collection it was first built on.
 */
using DevExpress.Xpo;
using QuabeRa.Api.Wordpress.BusinessObjects;
using QuabeRa.Core.Collections;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.Steps.Interfaces;

namespace QuabeRa.Office.Steps.Wordpress
{
    public class WordpressManualAccount : WordpressAccountBase, IWordpressManualAccount
    {
        /// <summary>
        /// Cached wrapper around Posts; it is created on first read of WordpressPosts.
        /// </summary>
        private XpoList<WordpressPostObject> listPosts;
        private XPCollection<WordpressPostObject> posts;
        private XpoList<WordpressPageObject> listPages;
        private XPCollection<WordpressPageObject> pages;
        private XpoList<WordpressCategoryObject> listCategories;
        private XPCollection<WordpressCategoryObject> categories;

        public WordpressManualAccount()
        {
        }

        public WordpressManualAccount(Session session)
            : base(session)
        {
        }

        public ISyncList<WordpressPostObject> WordpressPosts
        {
            get
            {
                // The wrapper is built once, from the collection returned by Posts.
                if (listPosts == null)
                    listPosts = new XpoList<WordpressPostObject>(Posts);

                return listPosts;
            }
        }

        /// <summary>
        /// Aggregated ties each post to this account, so XPO deletes posts along with it.
        /// </summary>
        [DevExpress.Xpo.Association("WPAccount-WPPosts")]
        [DevExpress.Xpo.Aggregated]
        public XPCollection<WordpressPostObject> Posts
        {
            get
            {
                // GetCollection is called only once; later reads return the same cached
                // collection.
                if (posts == null)
                    posts = GetCollection<WordpressPostObject>(nameof(Posts));

                return posts;
            }
        }

        public ISyncList<WordpressPageObject> WordpressPages
        {
            get
            {
                // Built once from Pages, which creates and caches that collection if needed.
                if (listPages == null)
                    listPages = new XpoList<WordpressPageObject>(Pages);

                return listPages;
            }
        }

        [DevExpress.Xpo.Association("WPAccount-WPPages")]
        [DevExpress.Xpo.Aggregated]
        public XPCollection<WordpressPageObject> Pages
        {
            get
            {
                if (pages == null)
                    pages = GetCollection<WordpressPageObject>(nameof(Pages));

                return pages;
            }
        }

        public ISyncList<WordpressCategoryObject> WordpressCategories
        {
            get
            {
                // Built once from Categories, which creates and caches that collection if needed.
                if (listCategories == null)
                    listCategories = new XpoList<WordpressCategoryObject>(Categories);

                return listCategories;
            }
        }

        [DevExpress.Xpo.Association("WPAccount-WPCategories")]
        [DevExpress.Xpo.Aggregated]
        public XPCollection<WordpressCategoryObject> Categories
        {
            get
            {
                if (categories == null)
                    categories = GetCollection<WordpressCategoryObject>(nameof(Categories));

                return categories;
            }
        }
    }
}
