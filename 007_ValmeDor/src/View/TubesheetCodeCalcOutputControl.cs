/*
 * Shows the fixed tubesheet calculation cases in a read-only banded grid bound to the view model's
 * TubesheetCalcCases list, with toolbar buttons to edit inputs, open operating cases, toggle the
 * "Allowed" bands and export to XLSX. After output updates, the grid refreshes and each result
 * band is shown only if some case has a value for it; after Load, band units and the title come
 * from the first case. Print view saves the toggle state, forces the allowed bands and the
 * repeated name bands on, and restores all of this when turned off. Calculated cells get a
 * progress bar scaled against the matching "Allowed" field of the same row.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ValmeDor.Controls;
using ValmeDor.MiddleTier;
using ValmeDor.Units;
using ValmeDor.ViewModels;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;

namespace ValmeDor.View
{
    public partial class TubesheetCodeCalcOutputControl : DevExpress.XtraEditors.XtraUserControl, IPrintableOutputControl, IPrintCustomizedOutputControl
    {
        #region IPrintableOutputControl Members
        bool _isPrintViewActive;

        /// <summary>
        /// Holds the toggle state taken when print view turns on, so that turning it off can
        /// restore it; it is only meaningful after a true assignment.
        /// </summary>
        bool showAllowableStressesBtnDownBeforePrinting;
        private ShellTubeViewModel _shellTubeViewModel;

        public bool IsPrintViewActive
        {
            get => _isPrintViewActive;
            // Changing showAllowableStressesBtn.Down here raises its DownChanged handler, which
            // also writes the value to AppSettings; the restore on exit writes the saved value
            // back.
            set
            {
                _isPrintViewActive = value;
                name2GridBand.Visible = value;
                name3GridBand.Visible = value;
                if (value)
                {
                    showAllowableStressesBtnDownBeforePrinting = showAllowableStressesBtn.Down;
                    showAllowableStressesBtn.Down = true;
                    // Only the channel band is forced on for printing; the other result bands keep
                    // their data-based visibility, and leaving print view recomputes all of them
                    // from the data.
                    channelStressBand.Visible = true;
                    SetupAllowableStressColumnVisibility();
                }
                else
                {
                    showAllowableStressesBtn.Down = showAllowableStressesBtnDownBeforePrinting;
                    SetupAllowableStressColumnVisibility();
                    ChangeChannelStressColumnVisability();
                }
            }
        }

        public System.Collections.Generic.List<DevExpress.XtraPrinting.PrintableComponentLink> PrintLinks { get; }
        #endregion

        internal TubesheetCodeCalcOutputControl(ShellTubeViewModel shellTubeViewModel)
        {
            InitializeComponent();
            // The grid is the only component given to printing.
            PrintLinks = new System.Collections.Generic.List<DevExpress.XtraPrinting.PrintableComponentLink>()
            {
                new DevExpress.XtraPrinting.PrintableComponentLink {Component = casesGridControl}
            };
            _shellTubeViewModel = shellTubeViewModel;

            MouseWheelRedirector.Attach(casesGridControl);
            // Replaces the designer's type-only binding source with the live case list, so rows
            // show what the view model holds.
            casesGridControl.DataSource = shellTubeViewModel.TubesheetCodeCalcViewModel.TubesheetCalcCases;
            // Set before DownChanged is subscribed, so loading the saved value does not write it
            // straight back.
            showAllowableStressesBtn.Down = IocContainer.AppSettings.ShowFixedTubesheetAllowableStressColumns;
            showAllowableStressesBtn.DownChanged += (s, a) =>
            {
                IocContainer.AppSettings.ShowFixedTubesheetAllowableStressColumns = showAllowableStressesBtn.Down;
                SetupAllowableStressColumnVisibility();
            };

            Load += (s, a) =>
            {
                SetupAllowableStressColumnVisibility();
                // Units come from the first case only; on an empty case list FirstOrDefault gives
                // null and every band's Uom becomes null.
                this.ExecuteOnOutputUpdated(shellTubeViewModel, () =>
                {
                    var pressureUom = shellTubeViewModel.TubesheetCodeCalcViewModel.TubesheetCalcCases.FirstOrDefault()?.PressureU;
                    pressureBand.Uom = pressureUom;
                    var stressUom = shellTubeViewModel.TubesheetCodeCalcViewModel.TubesheetCalcCases.FirstOrDefault()?.StressUom;
                    bendStressBand.Uom = stressUom;
                    axialMembBand.Uom = stressUom;
                    axialBucklingBand.Uom = stressUom;
                    shellTotalStressBand.Uom = stressUom;
                    channelStressBand.Uom = stressUom;
                    tubeBucklingBand.Uom = stressUom;
                    tubeStressBand.Uom = stressUom;
                    tubeJointLoadBand.Uom = shellTubeViewModel.TubesheetCodeCalcViewModel.TubesheetCalcCases.FirstOrDefault()?.JointLoadUom;

                    // set title
                    labelControl.Text = "Tubesheet for " + _shellTubeViewModel?.ItemNo + " - ASME Section VIII Division 1, Part UHX";
                });
            };

            exportBtn.ItemClick += (s, a) =>
            {
                var saveDialog = new System.Windows.Forms.SaveFileDialog
                {
                    Filter = "XLSX Document (*.xlsx)|*.xlsx",
                    FileName = "Document.xlsx"
                };
                if (saveDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    try
                    {
                        // Exports the banded view, so only the bands and columns visible at that
                        // moment go into the file; any failure is shown as a message with the
                        // exception text rather than thrown.
                        casesGridView.ExportToXlsx(saveDialog.FileName);
                        MessageBoxService.PromptOpenFile(saveDialog.FileName);
                    }
                    catch (Exception e)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, "Cannot export file", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    }
                }
            };

            // Each output update recomputes band visibility first and then refreshes the data, so
            // new results show up in the right set of bands.
            this.ExecuteOnOutputUpdated(_shellTubeViewModel, () =>
            {
                ChangeChannelStressColumnVisability();
                casesGridControl.RefreshDataSource();
            });

            operatingCasesBtn.ItemClick += (s, a) =>
            {
                var form = new OperatingConditionsForm(shellTubeViewModel);
                form.ShowDialog(this);
            };

            editBtn.ItemClick += (s, a) =>
            {
                var form = new TubesheetCodeCalcInputForm(shellTubeViewModel);
                form.ShowDialogInParent(this);
            };

            casesGridView.CustomRowCellEdit += (object sender, CustomRowCellEditEventArgs args) =>
            {
                // Only the eight calculated-value columns get a bar; their "Allowed" partners and
                // the pressure columns keep plain text.
                if (args.Column == colBendingStress || args.Column == colChannelTotalAxialStress || args.Column == colShellAxialMembraneStress ||
                    args.Column == colShellTotalAxialStress || args.Column == colTubeCompressionStress || args.Column == colTubeTensionStress ||
                    args.Column == colTubeJointLoad || args.Column == colShellAxialBucklingStress)
                {
                    AddColumnProgressBar(args);
                }
            };

            // format numbers in cases grid according to the unit system
            foreach (GridColumn column in casesGridView.Columns)
            {
                // Overrides the designer's N1 for every numeric column except the two pressures,
                // which keep "0.###"; the US system gets one decimal, any other system two.
                if (column.DisplayFormat.FormatType == DevExpress.Utils.FormatType.Numeric && column != colShellSidePressure && column != colTubeSidePressure)
                {
                    column.DisplayFormat.FormatString = shellTubeViewModel.ProjectViewModel.UomSystem == UomRepository.US ? "#,##0.0" : "#,##0.00";
                }
            }

        }

        #region ToggleAllowableStressColumns
        private void SetupAllowableStressColumnVisibility()
        {
            // Looks only one level down, at the Calculated/Allowed children of each top band,
            // matching them by caption text.
            var allowedBands = casesGridView.Bands.SelectMany(x => x.Children)
                .Where(x => x.Caption.Contains("Allowed"));

            foreach (var band in allowedBands)
            {
                band.Visible = showAllowableStressesBtn.Down;
            }

            foreach (var band in casesGridView.Bands)
            {
                // Top bands take 2 header rows when allowed values are shown and 4 when they are
                // hidden.
                band.RowCount = showAllowableStressesBtn.Down ? 2 : 4;
            }
        }
        #endregion

        private void AddColumnProgressBar(CustomRowCellEditEventArgs args)
        {

            // Print output shows plain numbers instead of bars.
            if (IsPrintViewActive)
            {
                return;
            }

            double maximumValue;

            // The allowed value is found by appending "Allowed" to the field name, e.g.
            // TubeBucklingStress reads TubeBucklingStressAllowed. A null value converts to 0.
            maximumValue = Convert.ToDouble(casesGridView.GetRowCellValue(args.RowHandle, args.Column.FieldName + "Allowed"));
            var currentValue = Convert.ToDouble(args.CellValue);
            // No bar when the magnitude exceeds the limit (e.g. 120 against 100) or the limit is
            // 0; such cells keep the default text, and the red format rules keyed on the Is...OK
            // flags style them.
            if (Math.Abs(currentValue) > maximumValue || maximumValue == 0)
            {
                return;
            }

            // Reuses the cell's repository item when it is already a progress bar, otherwise
            // builds one.
            var progressBar = args.RepositoryItem as RepositoryItemProgressBar ?? new RepositoryItemProgressBar { PercentView = false, ShowTitle = true };
            progressBar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            progressBar.LookAndFeel.UseDefaultLookAndFeel = false;
            progressBar.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            progressBar.Appearance.ForeColor2 = Color.FromArgb(55, 55, 55);
            progressBar.StartColor = Styles.GoodGreen;
            progressBar.EndColor = Styles.GoodGreen;
            progressBar.ProgressViewStyle = ProgressViewStyle.Broken;
            progressBar.Appearance.ProgressOptions.UseBorderColor = true;

            //If current value is in negative range, use min 2x of the negative value
            if (currentValue < 0)
            {
                // For current -30 and allowed 100: Minimum = -60 and Maximum = -30 + (100 - 30) =
                // 40. Convert.ToInt32 rounds half values to the nearest even integer.
                progressBar.Minimum = Convert.ToInt32(2 * currentValue);
                progressBar.Maximum = Convert.ToInt32(1 * currentValue + (maximumValue + currentValue));
            }
            else
            {
                // For current 50 and allowed 100, the maximum is 100 and the bar is half full; a
                // non-integer limit is rounded, e.g. 99.6 becomes 100.
                progressBar.Maximum = Convert.ToInt32(maximumValue);
            }
            args.RepositoryItem = progressBar;
        }

        private void ChangeChannelStressColumnVisability()
        {
            // Each band is visible only if at least one case has a non-null value. With an empty
            // case list All returns true, so all seven bands hide; the bending band is never
            // touched here.
            channelStressBand.Visible = !_shellTubeViewModel.TubesheetCodeCalcViewModel.TubesheetCalcCases.All(x => x.ChannelTotalAxialStress == null); //hide channel column if not used
            shellTotalStressBand.Visible = !_shellTubeViewModel.TubesheetCodeCalcViewModel.TubesheetCalcCases.All(x => x.ShellTotalAxialStress == null); //hide shell total column if not used
            axialBucklingBand.Visible = !_shellTubeViewModel.TubesheetCodeCalcViewModel.TubesheetCalcCases.All(x => x.ShellAxialBucklingStress == null); // hide axial buckling column if not used
            axialMembBand.Visible = !_shellTubeViewModel.TubesheetCodeCalcViewModel.TubesheetCalcCases.All(x => x.ShellAxialMembraneStress == null); // hide axial membrane column if not used
            tubeBucklingBand.Visible = !_shellTubeViewModel.TubesheetCodeCalcViewModel.TubesheetCalcCases.All(x => x.TubeBucklingStress == null); // hide tube buckling column if not used
            tubeJointLoadBand.Visible = !_shellTubeViewModel.TubesheetCodeCalcViewModel.TubesheetCalcCases.All(x => x.TubeJointLoad == null); // hide tube joint load column if not used
            tubeStressBand.Visible = !_shellTubeViewModel.TubesheetCodeCalcViewModel.TubesheetCalcCases.All(x => x.TubeStress == null); // hide tube stress column if not used
            // we will only display tubesheet bending stress since all case use that

        }
    }
}
