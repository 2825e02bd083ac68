/*
 * Activity that returns a record's key as a string. It views the record as IRestApiObject, calls
 * GetKey and converts the key with ToString. T defaults to string in the designer.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using System.Activities.Presentation;
using QuabeRa.Utils.Extensions;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Activities.RestActivities
{

	[Activity("Get Record Id")]
	[DefaultTypeArgument(typeof(string))]
	public sealed class RestGetIdActivity<T> : NativeActivity<string>
	{
		[RequiredArgument]
		public InArgument<T> Record { get; set; }

		public RestGetIdActivity()
		{
			DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
		}

		protected override void Execute(NativeActivityContext context)
		{
			var item = Record.Get(context);

			var apiObject = item as IRestApiObject;

			var value = apiObject.GetKey().ToString();

			Result.Set(context, value);
		}
	}

}
