/*
 * Appends the integer Value to the given StringCollection as text, changing the collection in
 * place. The activity returns nothing.
 */
using System.Activities;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.VariableActivities
{
    [Activity("Add Number to Text Collection")]
    public sealed class AddNumberToTextCollectionActivity : NativeActivity
    {
        #region Arguments

        [RequiredArgument]
        public InArgument<StringCollection> Values { get; set; }

        [RequiredArgument]
        public InArgument<int> Value { get; set; }

        #endregion

        #region Constructor

        public AddNumberToTextCollectionActivity()
        {
            var attribute = GetType().GetAttribute<ActivityAttribute>();
            DisplayName = attribute.Name;
        }

        #endregion

        #region Overridden Methods

        /// <summary>
        /// If the Values argument evaluates to null, the Add call throws NullReferenceException.
        /// </summary>
        protected override void Execute(NativeActivityContext context)
        {
            var value = Value.Get(context);
            var values = Values.Get(context);

            // int.ToString adds no group separators, so 1234 becomes "1234" and -5 becomes "-5",
            // with the sign taken from the current culture.
            values.Add(value.ToString());
        }

        #endregion
    }
}
