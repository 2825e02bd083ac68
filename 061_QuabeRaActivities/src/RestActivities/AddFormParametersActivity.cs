/*
 * Generic workflow activity that passes a whole object of type T to the single-argument
 * AddFormContent of the REST call service. T defaults to string in the designer.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using System.Activities.Presentation;
using QuabeRa.Api.Services;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.RestActivities
{

	[Activity("Add Parameters from Object")]
	[DefaultTypeArgument(typeof(string))]
	public sealed class AddFormParametersActivity<T> : NativeActivity
	{
		[RequiredArgument]
		public InArgument<RestCallService> Service { get; set; }

		[RequiredArgument]
		public InArgument<T> Item { get; set; }

		public AddFormParametersActivity()
		{
			DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
		}

		protected override void Execute(NativeActivityContext context)
		{
			var svc = Service.Get(context);
			var value = Item.Get(context);

			// Casting to object makes the compiler bind the object-taking overload, whatever T is.
			svc.AddFormContent((object)value);
		}
	}

}
