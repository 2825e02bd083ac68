/*
 * Appends the decimal Value to the given StringCollection as text, changing the collection in
 * place. Nothing is returned.
 */
using System.Activities;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.VariableActivities
{
    [Activity("Add Decimal to Text Collection")]
    public sealed class AddDecimalToTextCollectionActivity : NativeActivity
    {
        #region Arguments

        [RequiredArgument]
        public InArgument<StringCollection> Values { get; set; }

        [RequiredArgument]
        public InArgument<decimal> Value { get; set; }

        #endregion

        #region Constructor

        public AddDecimalToTextCollectionActivity()
        {
            var attribute = GetType().GetAttribute<ActivityAttribute>();
            DisplayName = attribute.Name;
        }

        #endregion

        #region Overridden Methods

        protected override void Execute(NativeActivityContext context)
        {
            var value = Value.Get(context);
            var values = Values.Get(context);

            // decimal.ToString keeps trailing zeros from the value's scale and uses the current
            // culture's decimal separator. So 2.50m is stored as "2.50", or as "2,50" under a
            // culture that uses a comma.
            values.Add(value.ToString());
        }

        #endregion
    }
}
