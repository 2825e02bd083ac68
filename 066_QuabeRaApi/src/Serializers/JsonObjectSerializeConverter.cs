/*
 * Lets an XPO property of type T be stored as a JSON string column. Values are serialized through
 * RestCallService when written and deserialized back to T when read, and null passes through
 * unchanged both ways.
 */
using DevExpress.Xpo.Metadata;
using System;
using QuabeRa.Api.Services;

namespace QuabeRa.Api.Serializers
{
    public class JsonObjectSerializeConverter<T> : ValueConverter
    {
        public JsonObjectSerializeConverter()
        {
        }

        public override Type StorageType => typeof(string);

        public override object ConvertFromStorageType(object value)
        {
            if (value == null)
            {
                return null;
            }

            // A stored value that is not a string reaches Deserialize as null because of the as
            // cast.
            return RestCallService.Deserialize<T>(value as string);
        }

        public override object ConvertToStorageType(object value)
        {
            if (value == null)
            {
                return null;
            }

            var result = "";

            try
            {
                new JsonNetSerializer();
                result = RestCallService.Serialize(value, false);
            }
            catch (Exception e)
            {
                throw e;
            }

            return result;
        }
    }
}
