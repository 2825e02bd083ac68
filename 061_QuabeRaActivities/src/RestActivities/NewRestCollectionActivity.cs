/*
 * Activity that returns a new RecordCollection of T built on the XPO session behind the workflow's
 * object space.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using System.Activities.Presentation;
using QuabeRa.Utils.Extensions;
using DevExpress.ExpressApp.Xpo;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common.BusinessObjects;

namespace QuabeRa.Activities.RestActivities
{

	[Activity("New Rest Collection")]
	[DefaultTypeArgument(typeof(string))]
	public sealed class NewRestCollectionActivity<T> : ObjectSpaceActivity<RecordCollection<T>>
	where T : class
	{
		public NewRestCollectionActivity()
		{
			DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
		}

		protected override void Execute(NativeActivityContext context)
		{

			// The direct cast throws InvalidCastException if GetObjectSpace returns something
			// other than an XPObjectSpace. The false flag is passed to the collection constructor
			// unchanged.
			var collection = new RecordCollection<T>(((XPObjectSpace)GetObjectSpace(context)).Session, false);

			Result.Set(context, collection);
		}
	}

}
