/*
 * Builds a vertical-grid row's caption for output view-model type T. A "{0}" placeholder becomes
 * "Shell" or "Bay", and the unit string from the field's UomAttribute is appended using the
 * project's unit system and currency. The substituted base caption is cached in row.Tag on the
 * first call. Later calls rebuild the caption from that cached text, so units never accumulate.
 */
using System;
using ValmeDor.Controls;
using ValmeDor.ViewModels;
using DevExpress.XtraVerticalGrid.Rows;

namespace ValmeDor.View
{
    public class SetRowCaptionOperation<T> : RowOperation
    {
        public string ShellOrBayText { get; }

        /// <summary>
        /// Any other T throws here, before any row is touched.
        /// </summary>
        public SetRowCaptionOperation()
        {
            if (typeof(T) == typeof(ShellTubeOutputViewModel))
                ShellOrBayText = "Shell";
            else if (typeof(T) == typeof(AirCoolerOutputViewModel))
                ShellOrBayText = "Bay";
            else if (typeof(T) == typeof(VesselOutputViewModel))
                ShellOrBayText = "Shell";
            else
                throw new Exception("unsupported heat exchanger report type");
        }

        public override void Execute(BaseRow row)
        {
            // Unformatted rows default to numeric with up to four decimals, e.g. 12345.6 displays
            // as "12,345.6".
            if (row.Properties.Format.FormatType == DevExpress.Utils.FormatType.None)
            {
                row.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
                row.Properties.Format.FormatString = "#,##0.####";
            }

            var attr = ControlsCommon.GetAttributeFrom<UomAttribute, T>(row.Properties.FieldName);
            var required = attr?.GetUomString(IocContainer.Project.UomSystem, IocContainer.Project.Currency);

            if (row.Tag == null)
            {
                row.Properties.Caption = row.Properties.Caption.Replace("{0}", ShellOrBayText);
                row.Tag = row.Properties.Caption;
            }

            // If there is no attribute or no unit string, only the cached base caption is shown.
            if (required == null)
                row.Properties.Caption = row.Tag as string;
            else
                row.Properties.Caption = $"{row.Tag} ({required})";
        }
    }
}
