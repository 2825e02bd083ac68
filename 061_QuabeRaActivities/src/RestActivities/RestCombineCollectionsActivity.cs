/*
 * Activity that returns a new ObjectCollection holding the items of Collection1 followed by those
 * of Collection2. The input collections are only read.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.RestActivities
{

	[Activity("Combine Collections")]
	[DefaultTypeArgument(typeof(string))]
	public sealed class RestCombineCollectionsActivity<T> : NativeActivity<ObjectCollection<T>>
	{
		[RequiredArgument]
		public InArgument<ObjectCollection<T>> Collection1 { get; set; }

		[RequiredArgument]
		public InArgument<ObjectCollection<T>> Collection2 { get; set; }

		public RestCombineCollectionsActivity()
		{
			DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
		}

		protected override void Execute(NativeActivityContext context)
		{
			var collection1 = Collection1.Get(context);
			var collection2 = Collection2.Get(context);

			// A null input counts as empty, so when one input is null the result holds just the
			// other's items.
			if (collection1 == null)
				collection1 = new ObjectCollection<T>();
			if (collection2 == null)
				collection2 = new ObjectCollection<T>();

			var outputCollection = new ObjectCollection<T>();

			// No duplicate check is made here: with 2 and 3 input items, Add is called 5 times.
			foreach (var item in collection1)
				outputCollection.Add(item);

			foreach (var item in collection2)
				outputCollection.Add(item);

			Result.Set(context, outputCollection);
		}
	}

}
