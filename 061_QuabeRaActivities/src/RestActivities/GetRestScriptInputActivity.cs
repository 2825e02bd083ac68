/*
 * Generic activity that returns the workflow's ScriptInput object as its result. CacheMetadata
 * builds a child function that evaluates the Visual Basic expression [ScriptInput] and assigns the
 * value to a delegate out argument. Execute schedules that function, and the completion callback
 * writes the object it produced into Result.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using System.Activities.Presentation;
using QuabeRa.Activities.Common;
using QuabeRa.Utils.Extensions;
using QuabeRa.Data.Interfaces;
using Microsoft.VisualBasic.Activities;

namespace QuabeRa.Activities.RestActivities
{

	[Activity("Get Input Value")]
	[DefaultTypeArgument(typeof(string))]
	public sealed class GetRestScriptInputActivity<T> : NativeActivity<T>
	{
		public ActivityFunc<IRestApiObject> GetInputFunction { get; set; }

		public GetRestScriptInputActivity()
		{
			DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
		}

		protected override void CacheMetadata(NativeActivityMetadata metadata)
		{
			var outArg = new DelegateOutArgument<IRestApiObject>();
			// The function is rebuilt on each CacheMetadata call, so any value assigned to
			// GetInputFunction from outside is replaced.
			GetInputFunction = new ActivityFunc<IRestApiObject>
			{
				Result = outArg,
				Handler = new AssignTo<IRestApiObject>
				{
					Value = new VisualBasicValue<IRestApiObject>("[ScriptInput]"),
					To = new OutArgument<IRestApiObject>(outArg)
				}
			};
			// Registering the delegate here is what lets ScheduleFunc run it later.
			metadata.AddDelegate(GetInputFunction);

			base.CacheMetadata(metadata);
		}
		protected override void Execute(NativeActivityContext context)
		{
			context.ScheduleFunc<IRestApiObject>(GetInputFunction, OnExecutionComplete);
		}

		private void OnExecutionComplete(NativeActivityContext context, ActivityInstance completedinstance, IRestApiObject outArg)
		{
			var workArg = (object)outArg;
			if (workArg != null)
			{
				workArg = (T)workArg;
			}
			Result.Set(context, outArg);
		}
	}

}
