/*
 * Activity that creates an instance of T through Activator.CreateInstance and returns it. T needs
 * a public parameterless constructor, otherwise CreateInstance throws MissingMethodException.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using System.Activities.Presentation;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.RestActivities
{

	[Activity("New Rest Record")]
	[DefaultTypeArgument(typeof(string))]
	public sealed class NewRestRecordActivity<T> : NativeActivity<T>
	{
		public NewRestRecordActivity()
		{
			DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
		}

		protected override void Execute(NativeActivityContext context)
		{
			var record = Activator.CreateInstance(typeof(T));

			Result.Set(context, record);
		}
	}

}
