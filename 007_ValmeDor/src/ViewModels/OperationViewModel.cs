/*
 * Extends an operation with string views for binding: the result type is read and written through
 * its enum description, and the entity appears by its description.
 */
using ValmeDor.Calc.Entities;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;
using ValmeDor.MiddleTier;
using Newtonsoft.Json;

namespace ValmeDor.ViewModels
{
    public class OperationViewModel : Operation
    {
        [JsonIgnore]
        public string ResultTypeString
        {
            get { return ResultType.Description(); }
            set { ResultType = EnumHelper.GetValue<LaborResultType>(value); }
        }

        [JsonIgnore]
        public string EntityName => Entity?.GetDescription();
    }
}
