/*
 * Activity that appends a record's key to a resource path and returns the combined string. Items
 * implementing IRestApiObject give their GetKey value; any other item is converted with
 * Convert.ToString.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using System.Activities.Presentation;
using QuabeRa.Utils.Extensions;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Activities.RestActivities
{

	[Activity("Add Id To Resource")]
	[DefaultTypeArgument(typeof(string))]
	public sealed class RestAddIdToResourceActivity<T> : NativeActivity<string>
	{
		[RequiredArgument]
		public InArgument<string> Resource { get; set; }

		[RequiredArgument]
		public InArgument<T> Record { get; set; }

		public RestAddIdToResourceActivity()
		{
			DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
		}

		protected override void Execute(NativeActivityContext context)
		{
			var value = Resource.Get(context);

			var item = Record.Get(context);

			var apiObject = item as IRestApiObject;
			var key = apiObject != null ? apiObject.GetKey().ToString() : System.Convert.ToString(item);

			// Exactly one slash joins path and key: with key 5, both "orders/" and "orders" become
			// "orders/5".
			if (value.EndsWith("/"))
			{
				value += key;
			}
			else
			{
				value = value + "/" + key;
			}

			Result.Set(context, value);
		}
	}

}
