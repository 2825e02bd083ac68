/*
 * Shows a read-only tree of installation details taken from an ExchViewModel, with an Export
 * toolbar button and one print link. BindControl must run before SetupOutput, because SetupOutput
 * reads the stored view model. Binding sets the tree's data source, calls SetupOutput once, and
 * passes SetupOutput to ViewExtensions.ExecuteOnOutputUpdated so it can run again after output
 * updates. SetupOutput sets column captions from the current currency and weight units, then
 * reloads and expands the tree.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using ValmeDor.Controls;
using ValmeDor.MiddleTier;
using ValmeDor.Units;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    public partial class InstallationDetailsOutputControl : DevExpress.XtraEditors.XtraUserControl, IPrintableOutputControl
    {
        private ExchViewModel _exchViewModel;

        public InstallationDetailsOutputControl()
        {
            InitializeComponent();
            MouseWheelRedirector.Attach(treeList1);
            // Width is capped at 800 pixels; a zero height in MaximumSize leaves the height
            // unbounded.
            treeList1.MaximumSize = new System.Drawing.Size(800, 0);
        }

        #region printing

        public List<PrintableComponentLink> PrintLinks
        {
            get
            {
                List<PrintableComponentLink> links = new List<PrintableComponentLink>();
                // Each get builds a new list holding a single link that prints the tree.
                links.Add(new PrintableComponentLink() { Component = treeList1 });
                return links;
            }
        }

        #endregion

        #region binding

        internal void BindControl(ExchViewModel exchViewModel)
        {
            _exchViewModel = exchViewModel;

            // Replaces the design-time binding source assigned in InitializeComponent with the
            // view model's live collection.
            treeList1.DataSource = _exchViewModel.InstallationDetailsOutput;

            SetupOutput();

            ViewExtensions.ExecuteOnOutputUpdated(this, _exchViewModel, () =>
            {
                SetupOutput();
            });

            // The lambda reads _exchViewModel when clicked, so the export uses the most recently
            // bound model.
            exportBtn.ItemClick += (s, a) =>
            {
                var sfd = new SaveFileDialog() { Filter = "XLS Document (*.xls)|*.xls|XLSX Document (*.xlsx)|*.xlsx", FileName = $"{_exchViewModel.ItemNoWithoutInvalidFileChars()} bill of materials.xls" };
                if (sfd.ShowDialog(this) == DialogResult.OK)
                {
                    try
                    {
                        // FilterIndex is 1-based, so 1 is the first filter entry (XLS); any other
                        // choice writes XLSX.
                        if (sfd.FilterIndex == 1) treeList1.ExportToXls(sfd.FileName);
                        else treeList1.ExportToXlsx(sfd.FileName);

                        MessageBoxService.PromptOpenFile(sfd.FileName);
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Cannot export file", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            };
        }

        #endregion

        #region implementation

        protected void SetupOutput()
        {
            // A null Currency makes the symbol null, which interpolates as empty brackets, e.g.
            // "Total Material Cost\n[]".
            string currencySymbol = _exchViewModel.CurrencyUom.UnitOfMeasure.Currency?.ShortName;
            string weightUnitsText = _exchViewModel.WeightUom.UnitOfMeasure.DisplayText;


            colTotalFinishedWeight.Caption = $"Total Finished Weight\n[{weightUnitsText}]";
            colTotalMaterialCost.Caption = $"Total Material Cost\n[{currencySymbol}]";
            colTotalCount.Caption = "Total Count";
            colTotalLaborCost.Caption = $"Total Labor Cost\n[{currencySymbol}]";
            colTotalLaborHours.Caption = "Total Labor Hours\n[hours]";

            treeList1.Caption = $"  Installation Details - {_exchViewModel.ItemAndOption}";
            colDescription1.Caption = "Description";

            treeList1.ClearNodes();
            treeList1.RefreshDataSource();
            if (_exchViewModel.InstallationDetailsOutput.Count > 0)
            {
                try
                {
                    treeList1.ExpandAll();
                }
                catch
                {
                    // If expanding throws, the collection is emptied and the tree reloaded, so the
                    // view ends up empty; the exception itself is discarded.
                    _exchViewModel.InstallationDetailsOutput.Clear();
                    treeList1.RefreshDataSource();
                }
            }
        }

        #endregion
    }
}
