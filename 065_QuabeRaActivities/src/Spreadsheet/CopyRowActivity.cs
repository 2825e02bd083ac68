/*
 * Workflow step that copies a row within one spreadsheet, given two integer positions, Index and
 * Source, which are passed to CopyRow in one call.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Copy Row")]
    public sealed class CopyRowActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        [RequiredArgument]
        public InArgument<int> Index { get; set; }

        [RequiredArgument]
        public InArgument<int> Source { get; set; }

        public CopyRowActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = Spreadsheet.Get(context);
            var index = Index.Get(context);
            var source = Source.Get(context);
            // Index goes first and Source second. Both are plain ints, so swapping them would
            // still compile.
            spreadsheet.CopyRow(index, source);
        }
    }
}
