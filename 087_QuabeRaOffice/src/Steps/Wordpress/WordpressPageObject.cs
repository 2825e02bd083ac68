/*
 * Records a page tied to a data object. It holds the page's numeric PageId, the source object's
 * ObjectId as a string, a link of up to 255 characters and the last post date, all under one
 * account. Its images are an aggregated XPO collection, so deleting the page deletes them as well.
 * The collection is fetched on first access and then cached.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using System;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Data.Interfaces;
using QuabeRa.Data.Xpo.Extensions;

namespace QuabeRa.Office.Steps.Wordpress
{
    public class WordpressPageObject : CalneMex
    {
        #region Constructors

        public WordpressPageObject()
            : base()
        {
        }

        public WordpressPageObject(Session session)
            : base(session)
        {
        }

        #endregion

        #region Declarations

        /// <summary>
        /// dataId backs the DataObjectId property; XPO persists the property, so queries use that
        /// name.
        /// </summary>
        string dataId;
        int pageId;
        string pageLink;
        DateTime lastPostDate;

        WordpressManualAccount account;
        XPCollection<WordpressImageObject> images;

        #endregion

        #region Properties

        public int PageId
        {
            get => pageId;
            set => SetProperty(ref pageId, value, "PageId");
        }

        /// <summary>
        /// Holds an ObjectId as plain text rather than an association, so the referenced object can
        /// be deleted without affecting this page.
        /// </summary>
        public string DataObjectId
        {
            get => dataId;
            set => SetProperty(ref dataId, value, "DataObjectId");
        }

        [Size(255)]
        public string PageLink
        {
            get => pageLink;
            set => SetProperty(ref pageLink, value, "PageLink");
        }

        public DateTime LastPostDate
        {
            get => lastPostDate;
            set => SetProperty(ref lastPostDate, value, "LastPostDate");
        }

        [Association("WPAccount-WPPages")]
        public WordpressManualAccount Account
        {
            get => account;
            set => SetProperty(ref account, value, "Account");
        }

        /// <summary>
        /// This is the collection end of "WPPage-WPImages". Adding an image here sets that image's
        /// Page to this page.
        /// </summary>
        [Association("WPPage-WPImages"), Aggregated]
        public XPCollection<WordpressImageObject> Images
        {
            get
            {
                if (images == null)
                {
                    images = GetCollection<WordpressImageObject>("Images");
                }

                return images;
            }
        }
        #endregion
    }
}
