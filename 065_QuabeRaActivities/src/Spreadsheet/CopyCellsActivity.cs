/*
 * Workflow activity that copies cells within a spreadsheet item. It reads a target range, a source
 * reference and a paste mode name, turns the mode name into the DevExpress PasteSpecial enum, and
 * then calls CopyCells on the item.
 */
using System;
using System.Activities;

using DevExpress.Spreadsheet;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Copy Cells")]
    public sealed class CopyCellsActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet
        {
            get;
            set;
        }

        [RequiredArgument]
        public InArgument<string> Range
        {
            get;
            set;
        }

        [RequiredArgument]
        public InArgument<string> Source
        {
            get;
            set;
        }

        [RequiredArgument]
        public InArgument<string> Mode
        {
            get;
            set;
        }

        public CopyCellsActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = this.Spreadsheet.Get(context);
            string range = Range.Get(context);
            string source = Source.Get(context);
            
            // Mode arrives as text and Enum.Parse matches it case-sensitively. Parse throws
            // ArgumentException when no PasteSpecial member has that name and
            // ArgumentNullException when Mode is null, so a bad mode faults the activity before
            // CopyCells runs.
            var mode = (PasteSpecial)Enum.Parse(typeof(PasteSpecial), Mode.Get(context));

            spreadsheet.CopyCells(range, source, mode);
        }
    }
}
