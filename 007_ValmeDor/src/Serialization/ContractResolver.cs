using Newtonsoft.Json.Serialization;

namespace ValmeDor.Serialization
{
    /// <summary>
    /// Resolves the members of the project files' objects as Json.NET does by default.
    /// </summary>
    public class ContractResolver : DefaultContractResolver
    {
    }
}
