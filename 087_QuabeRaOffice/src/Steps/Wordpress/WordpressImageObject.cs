/*
 * Records one image: a numeric ImageId, its name, a MediaLink of up to 255 characters and the last
 * post date. Two separate associations can attach it to a WordpressPostObject, a
 * WordpressPageObject or both. The owner's aggregated Images collection deletes it together with
 * that owner.
 */
using DevExpress.Xpo;
using System;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Data.Interfaces;
using QuabeRa.Data.Xpo.Extensions;

namespace QuabeRa.Office.Steps.Wordpress
{
    public class WordpressImageObject : CalneMex
    {
        #region Constructors

        public WordpressImageObject()
            : base()
        {
        }

        public WordpressImageObject(Session session)
            : base(session)
        {
        }

        #endregion

        #region Properties

        int imageId;
        public int ImageId
        {
            get => imageId;
            set => SetProperty(ref imageId, value, "ImageId");
        }

        string imageName;
        public string ImageName
        {
            get => imageName;
            set => SetProperty(ref imageName, value, "ImageName");
        }

        string mediaLink;
        [Size(255)]
        public string MediaLink
        {
            get => mediaLink;
            set => SetProperty(ref mediaLink, value, "MediaLink");
        }

        DateTime lastPostDate;
        public DateTime LastPostDate
        {
            get => lastPostDate;
            set => SetProperty(ref lastPostDate, value, "LastPostDate");
        }

        /// <summary>
        /// Either reference may be null, and nothing in this class makes Post and Page exclusive of
        /// each other.
        /// </summary>
        WordpressPostObject post;
        [Association("WPPost-WPImages")]
        public WordpressPostObject Post
        {
            get => post;
            set => SetProperty(ref post, value, "Post");
        }

        /// <summary>
        /// This is the image end of "WPPage-WPImages", matching WordpressPageObject.Images. Setting
        /// it adds the image to that page's collection.
        /// </summary>
        WordpressPageObject page;
        [Association("WPPage-WPImages")]
        public WordpressPageObject Page
        {
            get => page;
            set => SetProperty(ref page, value, "Page");
        } 


        #endregion
    }
}
