/*
 * Lets the user edit a flanged price sheet in a dialog. The constructor points the grid at the
 * sheet's price item list, with a nominal pipe size lookup for the size column. It binds the base
 * and minimum price editors to the sheet and their units to the material set view model. The add
 * and delete buttons change the sheet's list directly, then refresh the grid.
 */
using System.Windows.Forms;
using DevExpress.XtraBars;
using ValmeDor.Calc;
using ValmeDor.Controls;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    public partial class FlangedComponentPricingForm : DevExpress.XtraEditors.XtraForm
    {
        public FlangedComponentPricingForm(FlangedPriceSheet flangedComponentPricing, MaterialSetViewModel materialSetViewModel, string componentName)
        {
            InitializeComponent();

            // This replaces the designer's binding source, so grid edits go straight into the
            // sheet's own list.
            priceItemsGridControl.DataSource = flangedComponentPricing.FlangedPriceItem;
            nominalSizeLookupEdit.DataSource = NominalPipeSize.GetNominalPipeSizeList();
            nominalSizeLookupEdit.DisplayMember = "DisplayText";
            // Cells store the NPS value, while the drop-down shows DisplayText.
            nominalSizeLookupEdit.ValueMember = "NPS";
            nominalSizeLookupEdit.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NPS", "NPS", 30, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near));
            nominalSizeLookupEdit.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DN", "DN", 30, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near));
            nominalSizeLookupEdit.ShowFooter = false;
            nominalSizeLookupEdit.NullText = null;
            nominalSizeLookupEdit.DropDownRows = 12;

            basePriceEdit.BindData("BasePricePerLb", flangedComponentPricing, false);
            basePriceEdit.BindUom("PriceSheetUom", materialSetViewModel);
            minPriceEdit.BindData("MinimumPrice", flangedComponentPricing, false);
            minPriceEdit.BindUom("PriceSheetCostUom", materialSetViewModel);

            labelControl1.Text = $"{componentName} Flange";
            priceItemsGridView.ViewCaption = $"{componentName} Flange Base Price Factors";

            GridViewHelper.PostEditorBeforeClosing(priceItemsGridView, this);

            addRowBtn.Click += (sender, args) =>
            {
                flangedComponentPricing.AddNewFlangedPriceItem();
                // The list changed outside the grid view, so the view re-reads it to show the new
                // row.
                priceItemsGridView.RefreshData();
            };

            deleteRowBtn.Click += (sender, args) =>
            {
                // Does nothing when no row is focused or the focused row is not a
                // FlangedPriceItem.
                if (!(priceItemsGridView.GetFocusedRow() is FlangedPriceItem item))
                {
                    return;
                }

                flangedComponentPricing.FlangedPriceItem.Remove(item);
                priceItemsGridView.RefreshData();
            };
        }
    }
}
