/*
 * Lets the user pick one record from a RecordCollection<T> through a DevExpress SearchLookUpEdit
 * inside an input box, and returns that record as T. Field chooses the text shown for the
 * selection. Columns, when given, is a comma-separated list of the field names that stay visible
 * in the search grid. The box runs on a joined STA thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using QuabeRa.Activities.Common.Variables;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using System.Activities.Presentation;
using QuabeRa.Utils.Extensions;
using System.Threading;
using QuabeRa.Activities.Common.BusinessObjects;

namespace QuabeRa.Activities.Dialogs
{
    [Activity("Show Lookup Dialog")]
    [DefaultTypeArgument(typeof(string))]
    public sealed class ShowLookupDialogActivity<T> : NativeActivity<T>
    {
        [RequiredArgument]
        public InArgument<string> Title { get; set; }

        [RequiredArgument]
        public InArgument<string> Caption { get; set; }

        [RequiredArgument]
        public InArgument<string> Field { get; set; }

        public InArgument<string> Columns { get; set; }

        [RequiredArgument]
        public InArgument<RecordCollection<T>> Items { get; set; }

        public ShowLookupDialogActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            string title = Title.Get(context);
            string caption = Caption.Get(context);
            string field = Field.Get(context);
            string columns = Columns.Get(context);
            RecordCollection<T> items = Items.Get(context);

            XtraInputBoxArgs args = new XtraInputBoxArgs();
            args.Caption = title;
            args.Prompt = caption;
            args.DefaultButtonIndex = 0;

            SearchLookUpEdit lkup = new SearchLookUpEdit();
            lkup.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            lkup.Properties.DataSource = items;
            lkup.Properties.DisplayMember = field;
            // A single space as NullText shows a blank editor, in place of the editor's own null
            // text, while nothing is chosen.
            lkup.Properties.NullText = " ";

            // Columns must be generated from the data source before the visibility loop below can
            // hide any of them.
            lkup.Properties.PopulateViewColumns();

            if (columns.IsNotNullOrEmpty())
            {
                // Splitting is exact, with no trimming and case-sensitive matching. So "Name,
                // Code" keeps Name visible but hides Code, because the listed entry is " Code".
                List<string> fields = columns.Split(',').ToList();
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in lkup.Properties.View.Columns)
                {
                    if (!fields.Contains(col.FieldName))
                    {
                        col.Visible = false;
                    }
                }
            }
            
            args.Editor = lkup;

            object value = null;
            Thread t = new Thread((ThreadStart)delegate ()
            {
                value = XtraInputBox.Show(args);
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();

            if (value != null)
            {
                // The value returned by the input box is cast directly to T.
                Result.Set(context, (T)value);
            }
        }
    }
}
