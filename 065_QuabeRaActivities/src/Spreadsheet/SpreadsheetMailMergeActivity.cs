/*
 * Generic workflow activity that fills a spreadsheet with data. It clones the input item, runs
 * MailMerge with the bound Data on the clone, and returns the clone as Result. The merge is
 * therefore applied to the object Clone returns rather than to the input reference.
 */
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    /// <summary>
    /// DefaultTypeArgument makes the designer use string for T when the activity is added without a
    /// chosen type; Data then takes whatever T is picked.
    /// </summary>
    [Activity("Mail Merge Data")]
    [DefaultTypeArgument(typeof(string))]
    public sealed class SpreadsheetMailMergeActivity<T> : NativeActivity<SpreadsheetItem>
    {
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet
        {
            get;
            set;
        }

        [RequiredArgument]
        public InArgument<T> Data
        {
            get;
            set;
        }

        public SpreadsheetMailMergeActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = this.Spreadsheet.Get(context);
            var data = this.Data.Get(context);

            // Clone runs before MailMerge, so the merge targets the object stored in result, which
            // is the object this activity returns.
            var result = spreadsheet.Clone();
            result.MailMerge(data);

            Result.Set(context, result);
        }
    }
}
