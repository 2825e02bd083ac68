/*
 * Makes JSON writing opt-in: a member without JsonPropertyAttribute is given a ShouldSerialize
 * that returns false. Such a member is left out of the output, but reading JSON can still set it.
 */
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace QuabeRa.Api.Serializers {
    public class PropertySerializeContractResolver : DefaultContractResolver {
        protected override JsonProperty CreateProperty(System.Reflection.MemberInfo member, MemberSerialization memberSerialization) {
            var property = base.CreateProperty(member, memberSerialization);
            if (member.GetCustomAttribute<JsonPropertyAttribute>() == null) {
                property.ShouldSerialize = obj => {
                    return false;
                };
            }
            return property;
        }
    }
}
