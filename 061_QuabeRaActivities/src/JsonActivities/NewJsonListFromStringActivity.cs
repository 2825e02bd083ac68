/*
 * Builds a new JsonList from the string in Json and returns it as Result, in exactly the same way
 * as New JsonList.
 */
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;
using System.Activities;

namespace QuabeRa.Activities.JsonActivities
{
    [Activity("New String JsonList")]
    public sealed class NewJsonListFromStringActivity : NativeActivity<JsonList>
    {
        /// <summary>
        /// Json is not a required argument, so an unset value reaches the JsonList constructor as
        /// null.
        /// </summary>
        public InArgument<string> Json { get; set; }



        public NewJsonListFromStringActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }


        protected override void Execute(NativeActivityContext context)
        {
            var json = Json.Get(context);
            Result.Set(context, new JsonList(json));
        }
    }
}
