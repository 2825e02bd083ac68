/*
 * Sets the activity result to a new, empty ObjectCollection<T>, where T is picked in the designer
 * and starts as string.
 */
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.VariableActivities
{
    [Activity("Create a Object Collection")]
    [DefaultTypeArgument(typeof(string))]
    public sealed class NewObjectCollectionActivity<T> : NativeActivity<ObjectCollection<T>>
    {
        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public NewObjectCollectionActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        #endregion

        /// <inheritdoc />
        protected override void Execute(NativeActivityContext context)
        {
            // The collection is created inside Execute, so each run yields a distinct object of
            // the chosen T.
            Result.Set(context, new ObjectCollection<T>());
        }
    }
}
