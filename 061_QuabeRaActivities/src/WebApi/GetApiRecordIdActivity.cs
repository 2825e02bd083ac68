/*
 * Returns the key of a web API record as the activity's string result. The key is read through the
 * IApiObject GetKey method.
 */
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using System.Activities;
using System.Activities.Presentation;

namespace QuabeRa.Activities.WebApi
{
    [Activity("Get WebApi Id")]
    [DefaultTypeArgument(typeof(string))]
    public sealed class GetApiRecordIdActivity<T> : NativeActivity<string> where T : class
    {
        [RequiredArgument]
        public InArgument<T> Record { get; set; }

        public GetApiRecordIdActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var record = Record.Get(context) as IApiObject;
            // When Record is null or does not implement IApiObject, Result is never set, so the
            // workflow gets null for the string.
            if (record != null)
            {
                Result.Set(context, record.GetKey());
            }
        }
    }
}
