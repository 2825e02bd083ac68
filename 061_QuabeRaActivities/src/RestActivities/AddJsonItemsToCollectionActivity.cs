/*
 * Turns a JSON string into a collection of T and appends every deserialized item to a collection
 * the workflow already holds, so its effect is a change to that collection rather than a returned
 * value.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Api.Services;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.RestActivities
{
    [Activity("Add Json Items to Collection")]
    [System.Activities.Presentation.DefaultTypeArgument(typeof(string))]
    public sealed class AddJsonItemsToCollectionActivity<T> : NativeActivity
    {
        [RequiredArgument]
        public InArgument<string> Json { get; set; }
        [RequiredArgument]
        public InArgument<ObjectCollection<T>> Items { get; set; }

        public AddJsonItemsToCollectionActivity()
        {
            DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var json = Json.Get(context);
            var collection = Items.Get(context);
            var items = (ObjectCollection<T>)RestCallService.Deserialize(json, typeof(ObjectCollection<T>));
            // A null deserialization result adds nothing, leaving the target collection as it was.
            if (items != null)
            {
                foreach (var item in items)
                {
                    // Items are appended in the order the deserialized collection yields them.
                    collection.Add(item);
                }
            }
        }
    }
}
