/*
 * Records a post tied to a data object. It holds the post's numeric PostId, the source object's
 * ObjectId as a string, a link of up to 255 characters and the last post date, all under one
 * account. Its images are an aggregated XPO collection, so deleting the post deletes them as well.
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
    public class WordpressPostObject : CalneMex
    {
        #region Constructors

        public WordpressPostObject()
            : base()
        {
        }

        public WordpressPostObject(Session session)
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
        int postId;
        string postLink;
        DateTime lastPostDate;

        WordpressManualAccount account;
        XPCollection<WordpressImageObject> images;

        #endregion

        #region Properties

        public int PostId
        {
            get => postId;
            set => SetProperty(ref postId, value, "PostId");
        }

        /// <summary>
        /// Holds an ObjectId as plain text rather than an association, so the referenced object can
        /// be deleted without affecting this post.
        /// </summary>
        public string DataObjectId
        {
            get => dataId;
            set => SetProperty(ref dataId, value, "DataObjectId");
        }

        [Size(255)]
        public string PostLink
        {
            get => postLink;
            set => SetProperty(ref postLink, value, "PostLink");
        }

        public DateTime LastPostDate
        {
            get => lastPostDate;
            set => SetProperty(ref lastPostDate, value, "LastPostDate");
        }

        [Association("WPAccount-WPPosts")]
        public WordpressManualAccount Account
        {
            get => account;
            set => SetProperty(ref account, value, "Account");
        }

        /// <summary>
        /// This is the collection end of "WPPost-WPImages". Adding an image here sets that image's
        /// Post to this post.
        /// </summary>
        [Association("WPPost-WPImages"), Aggregated]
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
