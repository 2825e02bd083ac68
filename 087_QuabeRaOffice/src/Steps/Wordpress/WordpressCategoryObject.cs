/*
 * Links a manual section, referenced by its ObjectId, to a numeric CategoryId and the date of its
 * last post, under one WordpressManualAccount.
 */
using DevExpress.Xpo;
using System;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Data.Xpo.Extensions;

namespace QuabeRa.Office.Steps.Wordpress
{
    public class WordpressCategoryObject : CalneMex
    {

        #region Constructors

        public WordpressCategoryObject()
            : base()
        {
        }

        public WordpressCategoryObject(Session session)
            : base(session)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// A plain string, not an association, so deleting or renaming the section does not touch
        /// this record.
        /// </summary>
        string sectionObjectId;
        public string SectionObjectId
        {
            get => sectionObjectId;
            set => SetProperty(ref sectionObjectId, value, "SectionObjectId");
        }

        int categoryId;
        public int CategoryId
        {
            get => categoryId;
            set => SetProperty(ref categoryId, value, "CategoryId");
        }

        DateTime lastPostDate;
        public DateTime LastPostDate
        {
            get => lastPostDate;
            set => SetProperty(ref lastPostDate, value, "LastPostDate");
        }

        WordpressManualAccount account;
        /// <summary>
        /// Places the record in its account through the "WPAccount-WPCategories" association.
        /// </summary>
        [Association("WPAccount-WPCategories")]
        public WordpressManualAccount Account
        {
            get => account;
            set => SetProperty(ref account, value, "Account");
        }
        #endregion
    }
}
