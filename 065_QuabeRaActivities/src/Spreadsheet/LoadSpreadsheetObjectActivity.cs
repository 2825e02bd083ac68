using System;
using System.Activities;
using System.Activities.Presentation;
using System.Linq;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    /// <summary>
    /// Manages Spreadsheet Object - This activity loads data from the provided spreadsheet record Creating a new <seealso cref="SpreadsheetItem"/>.
    /// </summary>
    /// <typeparam name="T">The type of object</typeparam>
    [Activity("Load Spreadsheet from Record")]
    [DefaultTypeArgument(typeof(String))]
    public sealed class LoadSpreadsheetObjectActivity<T> : NativeActivity<SpreadsheetItem>
        where T : class
    {
        /// <summary>
        /// The spreadsheet object.
        /// </summary>
        [RequiredArgument]
        public InArgument<T> Object { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="LoadSpreadsheetObjectActivity{T}"/> class.
        /// </summary>
        public LoadSpreadsheetObjectActivity()
        {
            // The display name is taken from the Activity attribute on this class.
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        /// <summary>
        /// When implemented in a derived <see cref="NativeActivity" /> class, runs the activity’s execution logic.
        /// </summary>
        /// <param name="context">The execution context in which the activity executes. <see cref="NativeActivityContext" /></param>
        protected override void Execute(NativeActivityContext context)
        {
            var loadedObject = new SpreadsheetItem();
            // The as-cast turns a record that is not a spreadsheet into null instead of throwing,
            // so the check below can report it.
            var item = Object.Get(context as ActivityContext) as QuabeRa.Office.Spreadsheet.Interfaces.ISpreadsheetObject;
            if (item == null)
            {
                // The same message is used when the Object argument itself is null, because both
                // cases reach this point as null.
                throw new Exception("Object was not a spreadsheet form.");
            }

            // Only the record's contents go into the new item. The record itself is not changed
            // here.
            loadedObject.Load(item);

            Result.Set(context, loadedObject);
        }
    }
}
