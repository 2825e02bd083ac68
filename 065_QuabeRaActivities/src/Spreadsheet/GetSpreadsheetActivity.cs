using System;
using System.Activities;
using System.Activities.Presentation;
using System.ComponentModel;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.Office.Spreadsheet.Interfaces;
using ISpreadsheetObject = QuabeRa.Office.Spreadsheet.Interfaces.ISpreadsheetObject;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    /// <summary>
    /// Manages Spreadsheet Object - This activity locates an object based on the type and record guid and returns a new <seealso cref="SpreadsheetItem"/>.
    /// </summary>
    /// <typeparam name="T">The type of object to load <see cref="IModuleObject" />  <seealso cref="ISpreadsheetObject"/></typeparam>
    [Activity("Get Spreadsheet")]
    [DefaultTypeArgument(typeof(string))]
    public class GetSpreadsheetActivity<T> : ObjectSpaceActivity
        where T : class
    {
        /// <summary>
        /// Gets or sets the key.
        /// </summary>
        /// <value>The key.</value>
        [Browsable(false)]
        public InArgument<string> Key { get; set; }

        /// <summary>
        /// Gets or sets the Record Identifier
        /// </summary>
        /// <value>
        /// The Record Identifier.
        /// </value>
        public string RecordId { get; set; }

        /// <summary>
        /// Result <see cref="SpreadsheetItem"/>
        /// </summary>
        public OutArgument<SpreadsheetItem> Result { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetSpreadsheetActivity{T}"/> class.
        /// </summary>
        public GetSpreadsheetActivity()
        {
            // The display name is taken from the Activity attribute on this class.
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        /// <summary>
        /// When implemented in a derived <see cref="T:System.Activities.NativeActivity" /> class, gives the activity the opportunity to dynamically declare support for private child activities, public child activities, private variables, and delegates. <see cref="NativeActivityMetadata" />
        /// </summary>
        /// <param name="metadata">The activity metadata.</param>
        protected override void CacheMetadata(NativeActivityMetadata metadata)
        {
            base.CacheMetadata(metadata);
        }

        /// <summary>
        /// When implemented in a derived <see cref="T:System.Activities.NativeActivity" /> class, runs the activity’s execution logic.
        /// </summary>
        /// <param name="context">The execution context in which the activity executes. <see cref="NativeActivityContext" /></param>
        protected override void Execute(NativeActivityContext context)
        {
            // The host can supply a target record through execution properties. That record is
            // used only when its type is exactly T.
            Type targetObjectType = context.Properties.Find("TargetRecordType") as Type;
            string id = context.Properties.Find("TargetRecordId") as string;
            Type type = typeof(T);
            if ((id == null) || (targetObjectType == null) || (targetObjectType != type))
            {
                // If the host target is missing or is of another type, the Key argument is used
                // first, then the RecordId set in the designer.
                id = this.Key.Get(context);
                if ((id == null) && (this.RecordId != null))
                {
                    id = this.RecordId;
                }
            }

            Guid dataKey;
            // Every identifier must parse as a Guid. Anything else goes to the exception at the
            // end of this method.
            var validKey = Guid.TryParse(id, out dataKey);
            if (validKey)
            {
                var os = this.GetObjectSpace(context);
                var item = os.GetObjectByKey(type, dataKey);

                // The first lookup uses the Guid key. If it finds nothing, the raw string is tried
                // as the key.
                if (item == null && id.IsNotNullOrEmpty())
                {
                    item = os.GetObjectByKey(type, id); ;
                }
                if (item == null)
                {
                    // An unknown key does not fail. A new, unsaved record of type T is created
                    // instead.
                    item = os.CreateObject(type);
                }

                var spreadsheetItem = new SpreadsheetItem();
                // The record must implement ISpreadsheetObject, or this cast throws.
                spreadsheetItem.Load((ISpreadsheetObject)item);

                Result.Set(context, spreadsheetItem);
            }
            else
            {
                throw new Exception("Spreadsheet Id is incorrectly formatted.");
            }
        }
    }
}
