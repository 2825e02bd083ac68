// Stand-in for DevExpress, which no registry serves: one stage of a custom summary (total or group): the row's value while calculating, the summary's TotalValue to set.
namespace DevExpress.Data
{
    public class CustomSummaryEventArgs : System.EventArgs
    {
        public CustomSummaryEventArgs(CustomSummaryProcess summaryProcess, object item, int rowHandle, object fieldValue, int groupRowHandle)
        {
            SummaryProcess = summaryProcess;
            Item = item;
            RowHandle = rowHandle;
            FieldValue = fieldValue;
            GroupRowHandle = groupRowHandle;
        }

        public CustomSummaryProcess SummaryProcess { get; }
        /// <summary>The summary item being worked out.</summary>
        public object Item { get; }
        public int RowHandle { get; }
        public object FieldValue { get; }
        public int GroupRowHandle { get; }
        public bool IsTotalSummary => GroupRowHandle == 0;
        public bool IsGroupSummary => GroupRowHandle != 0;
        public object TotalValue { get; set; }
        public bool TotalValueReady { get; set; }
    }

    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
}
