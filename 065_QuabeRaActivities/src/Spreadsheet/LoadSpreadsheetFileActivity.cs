using System;
using System.Activities;
using System.Linq;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    /// <summary>
    /// Manages Spreadsheet Object - This activity loads data from an existing File (Spreadsheets only) Creating a new<seealso cref="SpreadsheetItem"/>.
    /// </summary>
    [Activity("Load Spreadsheet from File")]
    public sealed class LoadSpreadsheetFileActivity : NativeActivity<SpreadsheetItem>
    {

        /// <summary>
        /// The path of the file to load.
        /// </summary>
        [RequiredArgument]
        public InArgument<String> File { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="LoadSpreadsheetFileActivity"/> class.
        /// </summary>
        public LoadSpreadsheetFileActivity()
        {
            // The display name is taken from the Activity attribute on this class.
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        /// <summary>
        /// When implemented in a derived <see cref="NativeActivity"/> class, runs the activity’s execution logic.
        /// </summary>
        /// <param name="context">The execution context in which the activity executes. <see cref="NativeActivityContext"/></param>
        protected override void Execute(NativeActivityContext context)
        {
            // The result is always a new item, so the file contents never overwrite an item that
            // already exists in the workflow.
            var loadedObject = new SpreadsheetItem();
            var filePath = File.Get(context);

            // The path is passed as given. Whether the file exists and can be read is left to
            // SpreadsheetItem.Load.
            loadedObject.Load(filePath);

            Result.Set(context, loadedObject);
        }
    }
}
