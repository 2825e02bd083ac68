/*
 * Joins FirstValue and SecondValue into one string, with a single space between them unless
 * AddSpace says otherwise.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.TextActivities
{
    [Activity("Combine Text Values")]
    public sealed class CombineTextActivity : NativeActivity<string>
    {
        #region Arguments

        [RequiredArgument]
        public InArgument<string> FirstValue { get; set; }

        [RequiredArgument]
        public InArgument<string> SecondValue { get; set; }

        /// <summary>
        /// This is a design-time text flag. Only the exact, case-sensitive text "True" adds a
        /// space, so "true" and "False" both join with no space.
        /// </summary>
        public string AddSpace { get; set; }

        #endregion

        #region Constructor

        public CombineTextActivity()
        {
            var attribute = GetType().GetAttribute<ActivityAttribute>();
            DisplayName = attribute.Name;
        }

        #endregion

        #region Overridden Methods

        protected override void Execute(NativeActivityContext context)
        {
            var text = FirstValue.Get(context);
            var value = SecondValue.Get(context);

            // The default is written back into the property, so this activity instance keeps
            // "True" for every later run as well.
            if (AddSpace.IsNullOrEmpty())
            {
                AddSpace = "True";
            }

            if (AddSpace == "True")
            {
                // string.Format renders null as empty, so "a" and null give "a ".
                Result.Set(context, string.Format("{0} {1}", text, value));
            }
            else
            {
                Result.Set(context, string.Format("{0}{1}", text, value));
            }
        }

        #endregion
    }
}
