using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using ValmeDor.ViewModels;

namespace ValmeDor.Serialization
{
    /// <summary>
    /// Resolves the members of the project files' objects as Json.NET does by default, except the
    /// code calculations' Part: it points back at the part that owns the calculation (a nozzle's
    /// calculation at the nozzle), so it is not written; the part is known again when the
    /// calculations are next mapped.
    /// </summary>
    public class ContractResolver : DefaultContractResolver
    {
        protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
        {
            var property = base.CreateProperty(member, memberSerialization);
            if (property.PropertyName == nameof(IPrintableCodeCalc.Part) && typeof(IPrintableCodeCalc).IsAssignableFrom(property.DeclaringType))
            {
                property.ShouldSerialize = _ => false;
            }

            return property;
        }
    }
}
