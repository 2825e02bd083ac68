/*
 * A configuration type with no members, which gets XML Serialize and Deserialize from
 * ConfigurationBase.
 */
#region

using QuabeRa.Core.Configuration;

#endregion

namespace QuabeRa.Core.BusinessObjects
{
    public class LocalizationObject : ConfigurationBase<LocalizationObject>
    {
        public LocalizationObject()
        {
        }
    }
}
