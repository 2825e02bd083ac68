using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Properties;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Repository;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.BusinessObjects
{
    /// <summary>
    /// Workflow activity that returns a record's key as a string. With no designer type argument
    /// the designer uses string for T.
    /// </summary>
    [Activity("Get Record Id")]
    [DefaultTypeArgument(typeof(string))]
    public sealed class GetRecordIdActivity<T> : NativeActivity<string> where T : class
    {
        [RequiredArgument]
        public InArgument<T> Record { get; set; }

        public GetRecordIdActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        /// <summary>
        /// If the input is not a CalneMex or is null, Result is never set and keeps its
        /// default, null.
        /// </summary>
        protected override void Execute(NativeActivityContext context)
        {
            CalneMex record = Record.Get(context) as CalneMex;

            if (record != null)
            {
                // GetKey() is called and its result turned into text with ToString(), so its
                // format is whatever that key type prints.
                Result.Set(context, record.GetKey().ToString());
            }
        }
    }
}
