/*
 * Shows an exchanger view model's parts included in the estimate in a read-only grid, with Edit
 * and Export buttons on a toolbar. BindControl must run before anything else: it stores the view
 * model, sets the unit-dependent column captions through SetupOutput, binds the grid, and re-runs
 * SetupOutput whenever the model reports updated output.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ValmeDor.MiddleTier;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    public partial class BillOfMaterialsOutputControl : XtraUserControl
    {
        /// <summary>
        /// Set only by BindControl; SetupOutput and both button handlers read it, so none of them
        /// may run before binding.
        /// </summary>
        private ExchViewModel _exchViewModel;

        public BillOfMaterialsOutputControl()
        {
            InitializeComponent();
            ValmeDor.Controls.MouseWheelRedirector.Attach(billOfMaterialsGridControl);
            // Caps the width at 800 pixels; a height of 0 in MaximumSize means no height limit.
            billOfMaterialsGridControl.MaximumSize = new Size(800, 0);
        }

        internal void BindControl(ExchViewModel exchViewModel)
        {
            _exchViewModel = exchViewModel;

            SetupOutput();
            billOfMaterialsGridControl.DataSource = _exchViewModel.PartsIncludedInEstimate;

            // Rebuilds the captions after each output update, so a change of weight or currency
            // unit shows up in the headers.
            this.ExecuteOnOutputUpdated(_exchViewModel, () =>
            {
                SetupOutput();
            });

            editBtn.ItemClick += (s, a) =>
            {
                IocContainer.ProjectController.ShowBillOfMaterialsForm(_exchViewModel);
            };

            exportBtn.ItemClick += (s, a) =>
            {
                var saveFileDialog = new SaveFileDialog
                {
                    Filter = "XLS Document (*.xls)|*.xls|XLSX Document (*.xlsx)|*.xlsx",
                    FileName = _exchViewModel.ItemNoWithoutInvalidFileChars() +
                    " bill of materials.xls",
                };

                var dialogResult = saveFileDialog.ShowDialog(this);
                if (dialogResult == DialogResult.OK)
                {
                    try
                    {
                        // The memo editors are detached for the export and put back in finally,
                        // even when the export throws.
                        colDescription.ColumnEdit = null;
                        colCodeMaterial.ColumnEdit = null;

                        // FilterIndex is 1-based: 1 is the .xls filter entry and 2 is the .xlsx
                        // entry.
                        if (saveFileDialog.FilterIndex == 1)
                        {
                            billOfMaterialsGridView.ExportToXls(saveFileDialog.FileName);
                        }
                        else
                        {
                            billOfMaterialsGridView.ExportToXlsx(saveFileDialog.FileName);
                        }

                        MessageBoxService.PromptOpenFile(saveFileDialog.FileName);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "Cannot export file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    finally
                    {
                        colDescription.ColumnEdit = billofMaterialsMemoEdit;
                        colCodeMaterial.ColumnEdit = billofMaterialsMemoEdit;
                    }
                }
            };
        }

        protected void SetupOutput()
        {
            // A missing currency leaves ShortName null, so the price caption ends in empty
            // brackets "[]".
            var currency = _exchViewModel.CurrencyUom.UnitOfMeasure.Currency?.ShortName;
            var weight = _exchViewModel.WeightUom.UnitOfMeasure.DisplayText;

            // Each "\n" puts the next word on its own header line.
            colFinishedWeight.Caption = "Total\nFinished\nWeight\n[" + weight + "]";
            colRoughtWeight.Caption = "Total\nRough\nWeight\n[" + weight + "]";
            colBomMaterialPrice.Caption = "Total\nPrice\n[" + currency + "]";

            // For models of other types, the caption set earlier stays in place.
            if (_exchViewModel is ShellTubeViewModel)
            {
                colMaterialQuantityPerExch.Caption = "Qty\nOne\nShell";
            }

            if (_exchViewModel is AirCoolerViewModel)
            {
                colMaterialQuantityPerExch.Caption = "Qty\nOne\nBay";
            }

            colQuantityPerUnit.Caption = "Total\nQty";

            billOfMaterialsGridView.ViewCaption = _exchViewModel.BillOfMaterialsTitle;
            colDescription.Caption = _exchViewModel.BillOfMaterialsDescription;
            billOfMaterialsGridControl.RefreshDataSource();
        }
    }
}
