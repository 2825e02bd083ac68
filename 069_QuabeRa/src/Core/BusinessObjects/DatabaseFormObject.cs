/*
 * A persistent form object, captioned "Database Form", that adds a table name hidden from the UI.
 * It is linked to its owning WebsiteApiProjectObject through the "Api-Forms" association.
 */
#region

using System.ComponentModel;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;

#endregion

namespace QuabeRa.Core.BusinessObjects
{
    [CustomAttribute("Caption", "Database Form")]
    public class DatabaseFormObject : ApiFormObjectBase
    {
        public DatabaseFormObject(Session session)
            : base(session)
        {
        }

        [Browsable(false)]
        public string TableName { get { return GetPropertyValue<string>("TableName"); } set { SetPropertyValue<string>("TableName", value); } }

        #region Properties

        /// <summary>
        /// The association name must match the aggregated Forms collection on
        /// WebsiteApiProjectObject, which is the other end of this link.
        /// </summary>
        [Association("Api-Forms")]
        public WebsiteApiProjectObject Api { get { return _Api; } set { SetPropertyValue("Api", ref _Api, value); } }

        private WebsiteApiProjectObject _Api;

        #endregion
    }
}
