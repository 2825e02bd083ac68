/*
 * Shows an installation cost summary as a heading label, a summary grid, a spacer label and a
 * read-only cost breakdown grid. Call BindControl to attach a view model. It binds the breakdown
 * grid to InstallationItemsOutput right away and hands SetupOutput to ExecuteOnOutputUpdated.
 * SetupOutput refreshes the breakdown rows, reloads the summary grid from
 * GetInstallationOutputItems, and resets the heading and the currency-based column captions.
 * Printables returns all four parts for printing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;

using ValmeDor.ViewModels;
using ValmeDor.Controls;

namespace ValmeDor.View
{
    public partial class InstallationOutputControl : XtraUserControl
    {
        private ExchViewModel _exchViewModel;

        /// <summary>
        /// Builds a new list on each read. The order is label, summary grid, spacer, then breakdown
        /// grid, which matches their top-to-bottom positions on screen, so a print keeps the screen
        /// layout.
        /// </summary>
        public List<PrintableComponentLink> Printables
        {
            get
            {
                return new List<PrintableComponentLink>()
                {
                    new PrintableComponentLink() { Component = installationOutputLabel },
                    new PrintableComponentLink() { Component = installationOutputGridControl },
                    new PrintableComponentLink() { Component = whiteSpaceLabel },
                    new PrintableComponentLink() { Component = installItemsGridControl },
                };
            }
        }

        public InstallationOutputControl()
        {
            InitializeComponent();

            MouseWheelRedirector.AttachWithChildren(this);

            // Bolds any row whose Name equals "Total" in any letter case; a row that is not an
            // InstallationItemViewModel keeps the default style.
            installItemsGridView.RowStyle += (sender, e) =>
            {
                var row = installItemsGridView.GetRow(e.RowHandle) as InstallationItemViewModel;
                if (row == null)
                {
                    return;
                }

                if (row.Name.Equals("Total", StringComparison.CurrentCultureIgnoreCase))
                {
                    e.Appearance.FontStyleDelta = FontStyle.Bold;
                }
            };

            GridViewHelper.SetupAutoSizeGridEvents(installItemsGridView, false);
            GridViewHelper.SetupAutoSizeGridEvents(outputGridView1, false);
        }

        public void BindControl(ExchViewModel exchViewModel)
        {
            this._exchViewModel = exchViewModel;
            // The data source is set once here, so the RefreshData call in SetupOutput only
            // re-reads this same collection.
            installItemsGridControl.DataSource = exchViewModel.InstallationItemsOutput;

            this.ExecuteOnOutputUpdated(exchViewModel, () => SetupOutput(exchViewModel));
        }

        private void SetupOutput(ExchViewModel exchViewModel)
        {
            installItemsGridView.RefreshData();

            installationOutputGridControl.DataSource = exchViewModel.GetInstallationOutputItems();

            installationOutputLabel.Text = "Installation Summary for " + exchViewModel.ItemAndOption;

            string uom = exchViewModel.CurrencyUom.ToString();

            // Puts the currency unit on a second header line. For example, "USD" gives "Labor
            // Cost" over "[1000 USD]", which fits the Thousands fields shown with "#,##0.0".
            this.colLaborCost.Caption = $"Labor Cost\n[1000 {uom}]";
            this.colMaterialCost.Caption = $"Material Cost\n[1000 {uom}]";
            this.colSubTotal.Caption = $"Subtotal\n[1000 {uom}]";
            this.colLaborHours.Caption = $"Labor\n[hours]";
            this.colIndirectCost.Caption = $"Indirect Cost\n[1000 {uom}]";
        }

    }
}
