/*
 * Appends the boolean Value to the given StringCollection as text, changing that collection in
 * place. The activity has no result.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.VariableActivities
{
    [Activity("Add Bool to Text Collection")]
    public sealed class AddBoolToTextCollectionActivity : NativeActivity
    {
        #region Arguments

        [RequiredArgument]
        public InArgument<StringCollection> Values { get; set; }

        [RequiredArgument]
        public InArgument<bool> Value { get; set; }

        #endregion

        #region Constructor

        public AddBoolToTextCollectionActivity()
        {
            var attribute = GetType().GetAttribute<ActivityAttribute>();
            DisplayName = attribute.Name;
        }

        #endregion

        #region Overridden Methods

        /// <summary>
        /// The collection comes from the Values argument at run time. If it evaluates to null, the
        /// Add call throws NullReferenceException.
        /// </summary>
        protected override void Execute(NativeActivityContext context)
        {
            var value = Value.Get(context);
            var values = Values.Get(context);
            // bool.ToString gives "True" or "False", with a capital first letter, whatever the
            // culture.
            values.Add(value.ToString());
        }

        #endregion
    }
}
