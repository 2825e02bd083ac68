/*
 * A persistent website API project. It has a name that must be present and unique when saved,
 * unlimited-size schema and diagram text, an aggregated Forms collection whose other end is
 * DatabaseFormObject.Api, and a Databases collection that is not aggregated.
 */
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using QuabeRa.Core.BusinessObjects;
using DevExpress.Xpo;

namespace QuabeRa.Core.BusinessObjects
{
    [CustomAttribute("Caption", "Website Api")]
    public class WebsiteApiProjectObject : CalneMex
    {
        public WebsiteApiProjectObject(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// With InTransaction evaluation, the uniqueness check also counts objects that are changed
        /// but not yet committed in the same transaction, not only rows already stored.
        /// </summary>
        [RuleUniqueValue("WebsiteApiProjectName is Unique", DefaultContexts.Save, CriteriaEvaluationBehavior = CriteriaEvaluationBehavior.InTransaction)]
        [RuleRequiredField("WebsiteApiProjectName Is Required", DefaultContexts.Save)]
        public string Name
        {
            get
            {
                return GetPropertyValue<string>("Name");
            }
            set
            {
                SetPropertyValue<string>("Name", value);
            }
        }

        [Size(SizeAttribute.Unlimited)]
        public string Schema
        {
            get
            {
                return GetPropertyValue<string>("Schema");
            }
            set
            {
                SetPropertyValue<string>("Schema", value);
            }
        }

        [Size(SizeAttribute.Unlimited)]
        public string Diagram
        {
            get
            {
                return GetPropertyValue<string>("Diagram");
            }
            set
            {
                SetPropertyValue<string>("Diagram", value);
            }
        }

        /// <summary>
        /// Aggregated means the forms belong to this project and are deleted with it. The
        /// association name must match DatabaseFormObject.Api.
        /// </summary>
        [Association("Api-Forms"), Aggregated]
        public XPCollection<DatabaseFormObject> Forms
        {
            get
            {
                return GetCollection<DatabaseFormObject>("Forms");
            }
        }

        /// <summary>
        /// This is the non-aggregated side of "WebsiteApi-Databases", so linked databases outlive the
        /// project. The name must match the other end of the association.
        /// </summary>
        [Association("WebsiteApi-Databases")]
        public XPCollection<WebsiteDatabaseObject> Databases
        {
            get { return GetCollection<WebsiteDatabaseObject>("Databases"); }
        }
    }
}
