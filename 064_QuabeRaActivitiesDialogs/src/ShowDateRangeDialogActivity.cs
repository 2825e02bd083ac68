/*
 * Opens DateRangeForm on its own STA thread with a start three days before now and an end of now,
 * and returns the edited pair as a DateTimeRange. Execute blocks on Join until the form closes.
 * Only an OK result produces a range.
 */
using System;
using System.Linq;
using System.Threading;

using QuabeRa.Activities.Common.Variables;


using DevExpress.XtraEditors;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Dialogs.Forms;

namespace QuabeRa.Activities.Dialogs
{
    [Activity("Show Date Range Dialog")]
    public sealed class ShowDateRangeDialogActivity : NativeActivity<DateTimeRange>
    {
        [RequiredArgument]
        public InArgument<string> Title { get; set; }

        public ShowDateRangeDialogActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            string title = Title.Get(context);

            // Both defaults are read once from the clock before the thread starts. For example,
            // run at noon, the form opens from noon three days earlier to noon now.
            DateTime fromDate = DateTime.Now.AddDays(-3);
            DateTime toDate = DateTime.Now;

            DateTimeRange value = null;
            Thread t = new Thread((ThreadStart)delegate ()
            {
                // The using block disposes the form on the same thread that created it, after its
                // dates have been copied into value.
                using (DateRangeForm form = new DateRangeForm())
                {
                    form.Text = title;
                    form.FromDate = fromDate;
                    form.ToDate = toDate;

                    if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        value = new DateTimeRange();
                        value.FromDate = form.FromDate;
                        value.ToDate = form.ToDate;
                    }
                }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();

            // Cancelling leaves value null, so Result is not set.
            if (value != null)
            {
                Result.Set(context, value);
            }
        }
    }
}
