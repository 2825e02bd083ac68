/*
 * A persistent XPO object that describes one API resource. It holds the resource text (unlimited
 * size), a call type for each of get, create, update and delete, a content type, and a parameter
 * collection. The whole parameter collection is stored as a single unlimited-size value through
 * ObjectSerializeConverter.
 */
#region

using QuabeRa.Core.Enums;
using DevExpress.Xpo;
using QuabeRa.Utils.Converters;

#endregion

namespace QuabeRa.Core.BusinessObjects
{
    public class ApiResourceObject : CalneMex
    {
        public ApiResourceObject(Session session)
            : base(session)
        {
        }

        [Size(SizeAttribute.Unlimited)]
        public string Resource { get { return GetPropertyValue<string>("Resource"); } set { SetPropertyValue<string>("Resource", value); } }

        public ApiCallTypeEnum GetMethod { get { return GetPropertyValue<ApiCallTypeEnum>("GetMethod"); } set { SetPropertyValue<ApiCallTypeEnum>("GetMethod", value); } }

        public ApiCallTypeEnum CreateMethod { get { return GetPropertyValue<ApiCallTypeEnum>("CreateMethod"); } set { SetPropertyValue<ApiCallTypeEnum>("CreateMethod", value); } }

        public ApiCallTypeEnum UpdateMethod { get { return GetPropertyValue<ApiCallTypeEnum>("UpdateMethod"); } set { SetPropertyValue<ApiCallTypeEnum>("UpdateMethod", value); } }

        public ApiCallTypeEnum DeleteMethod { get { return GetPropertyValue<ApiCallTypeEnum>("DeleteMethod"); } set { SetPropertyValue<ApiCallTypeEnum>("DeleteMethod", value); } }

        /// <summary>
        /// The field starts as a new empty collection, so a new object's getter does not return
        /// null.
        /// </summary>
        private ParameterCollection _Parameters = new ParameterCollection();
        [Size(SizeAttribute.Unlimited)]
        [ValueConverter(typeof(ObjectSerializeConverter<ParameterCollection>))]
        public ParameterCollection Parameters
        {
            get
            {
                return _Parameters;
            }
            // Only assigning a new collection passes through SetPropertyValue. Changing the
            // existing collection in place does not call this setter.
            set
            {
                SetPropertyValue("Parameters", ref _Parameters, value);
            }
        }

        public string ContentType
        {
            get
            {
                return GetPropertyValue<string>("ContentType");
            }
            set
            {
                SetPropertyValue("ContentType", value);
            }
        }

        /// <summary>
        /// Nothing beyond the base call happens here, so new objects get no defaults for the call
        /// types or the content type.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
