using System;
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    /// <summary>
    /// Manages Spreadsheet Object - This activity saves a <see cref="SpreadsheetItem"/> to a record.
    /// </summary>
    [Activity("Save Spreadsheet To Record")]
    [DefaultTypeArgument(typeof(string))]
    public sealed class SaveSpreadsheetRecordActivity<T> : ObjectSpaceActivity
        where T : class
    {
        /// <summary>
        /// The <see cref="SpreadsheetItem" /> to save.
        /// </summary>
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        /// <summary>
        /// The record to save to; a new record is created when none is given.
        /// </summary>
        public InArgument<T> Object { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="SaveSpreadsheetRecordActivity{T}"/> class.
        /// </summary>
        public SaveSpreadsheetRecordActivity()
        {
            // The display name is taken from the Activity attribute on this class.
            this.DisplayName = base.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        /// <summary>
        /// When implemented in a derived <see cref="T:System.Activities.NativeActivity" /> class, runs the activity’s execution logic.
        /// </summary>
        /// <param name="context">The execution context in which the activity executes. <see cref="NativeActivityContext" /></param>
        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = Spreadsheet.Get(context);

            // Object is optional. When it is not set, the spreadsheet is saved into a new record.
            var obj = this.Object.Get(context);

            var type = typeof(T);

            if (obj == null)
            {
                var os = base.GetObjectSpace(context);
                // The new record is created in the workflow's object space. Creating it here does
                // not commit it to the database.
                obj = (T)os.CreateObject(type);
            }

            // T must implement ISpreadsheetObject. Any other type is rejected just below.
            var targetObj = obj as QuabeRa.Office.Spreadsheet.Interfaces.ISpreadsheetObject;


            if (targetObj == null)
            {
                throw new Exception("Object was not a spreadsheet form.");
            }
            // A record with no name would be hard to find later, so it receives a fixed default
            // name. An existing name is kept.
            if (((IModuleObject)targetObj).Name.IsNullOrEmpty())
            {
                ((IModuleObject)targetObj).Name = "Spreadsheet From Automation";
            }
            // The spreadsheet contents are written into the record. The record itself is not
            // committed by this activity.
            spreadsheet.Save(targetObj);
        }
    }
}
