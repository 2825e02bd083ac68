/*
 * Defines persistent scrape settings: a ScrapeObject with a starting point, a criteria string for
 * the next step, a page count and an owned list of ScrapePropertyObject entries. Each entry has a
 * name, criteria and column type. The two classes link through one aggregated association, which
 * XML serialization skips on both ends. A separate abstract base for non-persistent scrape call
 * objects carries an API session.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.Persistent.BaseImpl;
using System.Xml.Serialization;
using DevExpress.Persistent.Validation;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Interfaces;
using DevExpress.ExpressApp.DC;
using IApiSession = QuabeRa.Data.Interfaces.IApiSession;

namespace QuabeRa.Core.BusinessObjects
{
    /// <summary>
    /// An abstract base for objects not stored through XPO. It adds nothing beyond its two
    /// constructors.
    /// </summary>
    public abstract class ScrapeCallObjectBase : NonPersistentObjectBase
    {
        public ScrapeCallObjectBase() : base() { }

        public ScrapeCallObjectBase(IApiSession session) : base(session)
        {
            Session = session;
        }
    }
    
    public class ScrapeObject : CalneMex
    {
        string startingPoint;
        string nextCriteria;
        int pageCancelCount;

        /// <summary>
        /// Both persistent classes here have public parameterless constructors, which XmlSerializer
        /// needs to create instances. These constructors pass no session.
        /// </summary>
        public ScrapeObject() { }

        public ScrapeObject(Session session) : base(session) { }

        public string StartingPoint
        {
            get
            {
                return startingPoint;
            }
            set
            {
                SetPropertyValue("StartingPoint", ref startingPoint, value);
            }
        }

        /// <summary>
        /// Unlimited column size, so criteria text is not cut to the default string length;
        /// Criteria below uses the same setting.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string NextCriteria
        {
            get
            {
                return nextCriteria;
            }
            set
            {
                SetPropertyValue("NextCriteria", ref nextCriteria, value);
            }
        }

        public int PageCancelCount
        {
            get
            {
                return pageCancelCount;
            }
            set
            {
                SetPropertyValue("PageCancelCount", ref pageCancelCount, value);
            }
        }

        /// <summary>
        /// Aggregated, so deleting a scrape object deletes its properties. XmlIgnore here and on
        /// ScraperObject stops XmlSerializer from following the two-way link, so a serialized
        /// scrape object carries no properties and a property carries no owner.
        /// </summary>
        [Association("Scraper-Properties"), Aggregated, XmlIgnore]
        public XPCollection<ScrapePropertyObject> Properties
        {
            get
            {
                return GetCollection<ScrapePropertyObject>("Properties");
            }
        }
    }

    public class ScrapePropertyObject : CalneMex
    {
        string name;
        string criteria;
        ScraperColumnType propertyType;
        ScrapeObject scraperObject;

        public ScrapePropertyObject() { }

        public ScrapePropertyObject(Session session) : base(session) { }
        /// <summary>
        /// A Save-context rule: a property without a Name cannot be saved.
        /// </summary>
        [RuleRequiredField("Scraped Editor name required rule.", DefaultContexts.Save, "A caption is required!")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                SetPropertyValue("Name", ref name, value);
            }
        }

        [Size(SizeAttribute.Unlimited)]
        public string Criteria
        {
            get
            {
                return criteria;
            }
            set
            {
                SetPropertyValue("Criteria", ref criteria, value);
            }
        }

        public ScraperColumnType PropertyType
        {
            get
            {
                return propertyType;
            }
            set
            {
                SetPropertyValue("PropertyType", ref propertyType, value);
            }
        }

        [Association("Scraper-Properties"), XmlIgnore]
        public ScrapeObject ScraperObject
        {
            get
            {
                return scraperObject;
            }
            set
            {
                SetPropertyValue("ScraperObject", ref scraperObject, value);
            }
        }

    }
}
