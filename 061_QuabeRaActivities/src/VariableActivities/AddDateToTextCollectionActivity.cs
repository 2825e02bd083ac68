/*
 * Appends the DateTime Value to the given StringCollection as text, so the collection holds only
 * strings. The collection is changed in place and nothing is returned.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.VariableActivities
{
    [Activity("Add Date to Text Collection")]
    public sealed class AddDateToTextCollectionActivity : NativeActivity
    {
        #region Arguments

        [RequiredArgument]
        public InArgument<StringCollection> Values { get; set; }

        [RequiredArgument]
        public InArgument<DateTime> Value { get; set; }

        #endregion

        #region Constructor

        public AddDateToTextCollectionActivity()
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
            // ToString uses the current culture's short date and long time pattern, so the stored
            // text depends on culture. The time part is included even when it is midnight.
            values.Add(value.ToString());
        }

        #endregion
    }
}
