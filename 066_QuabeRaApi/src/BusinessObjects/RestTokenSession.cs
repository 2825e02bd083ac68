/*
 * Persists a collection of header parameters for token-based REST calls.
 */
using DevExpress.Xpo;
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.Api.BusinessObjects
{
    public class RestTokenSession : CalneMex
    {
        private ParameterCollection _HeaderParameters = new ParameterCollection();

        public RestTokenSession(Session session) : base(session) { }
        /// <summary>
        /// Serialized through ObjectSerializeConverter into an unlimited-size column; the backing
        /// field starts as an empty collection, never null.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        [ValueConverter(typeof(QuabeRa.Utils.Converters.ObjectSerializeConverter<ParameterCollection>))]
        public ParameterCollection HeaderParameters
        {
            get { return _HeaderParameters; }
            set { SetPropertyValue<ParameterCollection>("HeaderParameters", ref _HeaderParameters, value); }
        }
    }
}
