/*
 * Designer factory and generic activity that load the account object linked to a REST record. The
 * factory places a GetRestAccountActivity with string type arguments in the toolbox. At run time
 * the activity finds the rest form for T and resolves the type named by its AccountName. It then
 * parses the record's RestApiAccount as a Guid and fetches that object by key from the workflow's
 * AutomationObjectSpace property.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using System.Activities.Presentation;
using QuabeRa.Core.Helper;
using QuabeRa.Utils.Extensions;
using QuabeRa.Data.Interfaces;
using DevExpress.ExpressApp;

namespace QuabeRa.Activities.RestActivities
{

	[Activity("Get Account")]
	public sealed class InitGetRestAccountActivityFactory : System.Activities.Presentation.IActivityTemplateFactory
	{
		public Activity Create(System.Windows.DependencyObject target)
		{
			return new GetRestAccountActivity<string, string>();
		}
	}

	[Activity("Get Account")]
	[DefaultTypeArgument(typeof(string))]
	public sealed class GetRestAccountActivity<T, TResult> : NativeActivity<TResult>
	{
		[RequiredArgument]
		public InArgument<T> Record { get; set; }

		public GetRestAccountActivity()
		{
			DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
		}

		protected override void Execute(NativeActivityContext context)
		{
			var item = Record.Get(context);

			var apiObject = item as IRestApiObject;

			var objectType = SoftwareTypeHelper.GetRestForm(typeof(T));

			// A form without an AccountName stops execution with an exception naming the form.
			if (objectType.AccountName.IsNullOrEmpty())
				throw new Exception("Form " + objectType.Name + " does not have an account associated with it.");

			var typeName = SoftwareTypeHelper.GetObjectType(objectType.AccountName);

			if (Guid.TryParse(apiObject.RestApiAccount, out var id))
			{
				var value = ((IObjectSpace)context.Properties.Find("AutomationObjectSpace")).GetObjectByKey(typeName, id);

				if (value == null)
					throw new Exception($"Object of type {typeof(T)} not found");

				Result.Set(context, value);
			}
			else
			{
				throw new Exception("Object Id is incorrectly formatted.");
			}
		}
	}

}
