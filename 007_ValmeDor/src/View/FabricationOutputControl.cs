/*
 * Shows a fabrication summary as a bold title label, a read-only output grid, a spacing label and
 * a cost-item grid, and exposes one print link per control in that on-screen order. BindControl
 * must be called before anything is shown: it stores the view model that SetupOutput reads, binds
 * the cost grid once, and registers SetupOutput through ExecuteOnOutputUpdated. Each SetupOutput
 * run rebinds the output grid and refreshes the title and the currency shown in the cost column
 * captions.
 */
using System.Collections.Generic;
using ValmeDor.Controls;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraGrid.Views.Grid;


    internal partial class FabricationOutputControl : XtraUserControl, IPrintableOutputControl
    {
        /// <summary>
        /// Null until BindControl runs, and SetupOutput dereferences it, so SetupOutput cannot run
        /// before binding.
        /// </summary>
        ExchViewModel _exchViewModel;
        public List<PrintableComponentLink> PrintLinks { get; private set; }

        internal FabricationOutputControl()
        {
            InitializeComponent();
            fabCostItemGridView.HideHeaderBorders();
            fabCostItemGridView.OptionsPrint.AutoWidth = true;
            fabricationOutputGridView.OptionsPrint.AutoWidth = true;

            colLaborHours.Caption = "Labor\n[hours]";

            // Bolds any row whose Name equals "Total", ignoring case under the current culture;
            // rows that are not FabricationCostItemViewModel keep the default style.
            fabCostItemGridView.RowStyle += (sender, e) =>
            {
                var viewItem = fabCostItemGridView.GetRow(e.RowHandle) as FabricationCostItemViewModel;
                if (viewItem == null)
                    return;

                if (viewItem.Name.Equals("Total", StringComparison.CurrentCultureIgnoreCase))
                {
                    e.Appearance.FontStyleDelta = FontStyle.Bold;
                }
            };

            MouseWheelRedirector.AttachWithChildren(this);
            // List order sets the printed order: title, output grid, spacing label, cost grid.
            PrintLinks = new List<PrintableComponentLink>()
            {
                new PrintableComponentLink()
                {
                    Component = labelControl1
                },
                new PrintableComponentLink()
                {
                    Component = fabricationOutputGridControl
                },
                new PrintableComponentLink()
                {
                    Component = labelControl2
                },
                new PrintableComponentLink()
                {
                    Component = fabCostItemGridControl
                }
            };
        }

        internal void BindControl(ExchViewModel exchViewModel)
        {
            _exchViewModel = exchViewModel;
            // Bound once here; only the output grid's data source is replaced on each SetupOutput
            // call.
            fabCostItemGridControl.DataSource = _exchViewModel.FabricationCostItemViewModels;
            SetupOutput();

            this.ExecuteOnOutputUpdated(exchViewModel, () =>
            {
                SetupOutput();
            });
            // The label then shows no text and adds only its 10-pixel bottom padding as a gap
            // above the cost grid.
            labelControl2.Text = null;

            fabricationOutputGridControl.Load += (sender, args) =>
            {
                fabricationOutputGridView.AutoSizeGrid();
            };
        }

        protected void SetupOutput()
        {
            fabricationOutputGridControl.DataSource = _exchViewModel.GetFabricationOutputViewItems();
            labelControl1.Text = @"Fabrication Summary for " + _exchViewModel.ItemAndOption;

            // When Currency is null, unit is null and the captions come out as, for example,
            // "Labor Cost\n []", because concatenating null adds nothing.
            var unit = _exchViewModel.CurrencyUom.UnitOfMeasure.Currency?.ShortName;
            colLaborCost.Caption = "Labor Cost\n [" + unit + "]";
            colMaterialCost.Caption = "Material Cost\n [" + unit + "]";
            colTotalCost.Caption = "Total Cost\n [" + unit + "]";

            fabricationOutputGridView.AutoSizeGrid();
        }
    }
}
