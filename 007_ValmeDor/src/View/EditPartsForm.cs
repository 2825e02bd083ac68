/*
 * Shows the parts of one exchanger view model in a grouped, read-mostly grid on the left, and on
 * the right an editor control for whichever part has focus. The constructor wires everything
 * through event lambdas. Focus changes save the selected part id into app settings and rebuild the
 * right panel through SetupPartControl. Output updates also rebuild that panel and recompute
 * whether the severity column is shown. Editing of the read-only columns is blocked, and those
 * cells are shaded, unless the part is user-defined. Close recalculates only if the input was
 * revised, while Run Calcs always recalculates.
 */
using System;
using System.Drawing;
using System.Linq;
using ValmeDor.Repository;
using ValmeDor.ViewModels;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using ValmeDor.Controls;
using Control = System.Windows.Forms.Control;

namespace ValmeDor.View
{
    public partial class EditPartsForm : Form, INavigatableForm
    {
        /// <summary>
        /// Supplies the PartsInput list that the grid binds to. Every part lookup and display-text
        /// fallback in this form reads from it.
        /// </summary>
        private readonly ExchViewModel _exchViewModel;

        /// <summary>
        /// Matches the hidden colId cell of the focused row against PartViewModel.Id. Yields null
        /// when that cell holds no string or no part in PartsInput has that id.
        /// </summary>
        private PartViewModel FocusedPartViewModel
        {
            get
            {
                return _exchViewModel.PartsInput.FirstOrDefault(x =>
                    x.Id == partsGridView.GetFocusedRowCellValue(colId) as string);
            }
        }

        public string ExchId { get; set; }

        /// <summary>
        /// The column appears only if some part is "design" or "warning". Parts marked only "input"
        /// leave it hidden.
        /// </summary>
        private void SetupMessageSeverityVisilbility()
        {
            colMessageSeverity.Visible =
                _exchViewModel.PartsInput.Any(x => x.MessageSeverity == "design" || x.MessageSeverity == "warning");
        }

        internal EditPartsForm(ExchViewModel exchViewModel)
        {
            _exchViewModel = exchViewModel;
            ExchId = _exchViewModel.Id;
            InitializeComponent();
            // Set after InitializeComponent because the severity editor is created there. Its
            // items pick images 3, 0 and 2 from this collection.
            repositoryItemImageComboBox2.LargeImages = ImageRepository.ImageCollection;
            if (exchViewModel == null)
            {
                return;
            }

            var appSettings = IocContainer.AppSettings;

            // Shared by ShowingEditor and RowCellStyle, so both the edit block and the grey
            // shading apply to the same columns.
            var readOnlyColumns = new[] {colName, colDimensions, colCodeMaterial, colQuantityPerExchText, colMessageSeverity};

            partsGridView.ShowingEditor += (sender, args) =>
            {
                if (readOnlyColumns.Contains(partsGridView.FocusedColumn))
                {
                    // A part that cannot be found gives null here, not false, so the editor is not
                    // cancelled in that case.
                    if (FocusedPartViewModel?.IsUserDefined == false)
                    {
                        args.Cancel = true;
                    }
                }
            };
            // Commits the chosen combo value to the row at once, instead of waiting for the cell
            // to lose focus.
            includeInEstimateEdit.EditValueChanged += (s, a) =>
            {
                partsGridView.PostEditor();
            };
            // Reapplies the saved splitter position on every activation, but only when one has
            // been stored.
            this.Activated += (sender, args) =>
            {
                if (appSettings.PartFormSplitterPosition.HasValue)
                {
                    partsSplitContainerControl1.SplitterPosition = appSettings.PartFormSplitterPosition.Value;
                }
            };
            partsSplitContainerControl1.Panel2.MinSize = 100;
            // Replaces the designer's binding source with the live parts list, so
            // ListSourceRowIndex in the display-text handler indexes PartsInput directly.
            partsGridControl.DataSource = _exchViewModel.PartsInput;
            SetupMessageSeverityVisilbility();
            this.ExecuteOnPropertyChanged(_exchViewModel, nameof(ExchViewModel.ItemNo), () => Text = _exchViewModel.ItemNo);
            MouseWheelRedirector.Attach(partsGridControl);
            partsGridView.FocusedColumn = colId;

            // Refocuses the last selected part by id each time the form is activated or shown, so
            // the selection survives switching windows.
            this.Activated += (sender, args) =>
            {
                partsGridView.FocusedRowHandle = partsGridView.LocateByValue(nameof(PartViewModel.Id), appSettings.SelectedPartId);
            };
            this.Shown += (sender, args) =>
            {
                partsGridView.FocusedRowHandle = partsGridView.LocateByValue(nameof(PartViewModel.Id), appSettings.SelectedPartId);
            };

            // Any mouse-wheel turn over an open editor closes it, so the wheel never acts on the
            // cell being edited.
            partsGridView.ShownEditor += (a, b) =>
            {
                partsGridView.ActiveEditor.MouseWheel += (c, d) =>
                {
                    partsGridView.CloseEditor();
                };
            };
            this.ExecuteOnOutputUpdated(_exchViewModel, () => { SetupPartControl(); SetupMessageSeverityVisilbility(); });
            var borderPen = new Pen(Color.FromArgb(213, 213, 213), 2);
            // Fills the background and lets the default painter draw the group row, then adds a
            // 2-pixel grey line along its bottom edge. Setting Handled suppresses the grid's own
            // drawing.
            partsGridView.CustomDrawGroupRow += (s, e) =>
            {
                e.Appearance.FillRectangle(e.Cache, e.Bounds);
                e.Painter.DrawObject(e.Info);
                e.Graphics.DrawLine(borderPen, new Point(e.Bounds.Left, e.Bounds.Bottom - 1),
                    new Point(e.Bounds.Right, e.Bounds.Bottom - 1));
                e.Handled = true;
            };

            // The selection is saved only while the grid is visible and a part resolves. The
            // auto-filter row, the new-item row and rows with no resolvable part stop here.
            partsGridView.FocusedRowChanged += (sender, e) =>
            {
                if (partsGridView.IsVisible && FocusedPartViewModel != null)
                {
                    appSettings.SelectedPartId = FocusedPartViewModel.Id;
                }

                if (e.FocusedRowHandle == GridControl.AutoFilterRowHandle ||
                    e.FocusedRowHandle == GridControl.NewItemRowHandle || this.FocusedPartViewModel == null)
                {
                    return;
                }

                var view = (GridView) sender;
                // A negative handle means a group row is focused, so focus is moved onto a data
                // row instead.
                if (e.FocusedRowHandle < 0)
                {
                    int row = -1;
                    // With no previous row, focus goes to the first row. A mouse click keeps the
                    // previous row. Keyboard moves step one row onward in the direction of travel.
                    if (e.PrevFocusedRowHandle == GridControl.InvalidRowHandle)
                    {
                        row = 0;
                    }
                    else if (Control.MouseButtons == MouseButtons.Left ||
                             Control.MouseButtons == MouseButtons.Right)
                    {
                        row = e.PrevFocusedRowHandle;
                    }
                    else
                    {
                        int prevRowVisibleIndex = view.GetVisibleIndex(e.PrevFocusedRowHandle);
                        int focusedRowVisibleIndex = view.GetVisibleIndex(e.FocusedRowHandle);
                        // For example, with the previous handle 3 at visible index 5 and the group
                        // row at index 4, the move is upward, so the row becomes 2. The result is
                        // then clamped to the range 0 through DataRowCount - 1.
                        if (prevRowVisibleIndex > focusedRowVisibleIndex)
                            row = e.PrevFocusedRowHandle - 1;
                        else
                            row = e.PrevFocusedRowHandle + 1;

                        if (row < 0) row = 0;
                        if (row >= view.DataRowCount)
                            row = view.DataRowCount - 1;
                    }

                    view.FocusedRowHandle = row < 0 ? 0 : row;
                }

                this.SetupPartControl();
            };

            // Suppresses the error message and restores the editor's previous value.
            partsGridView.InvalidValueException += (sender, e) =>
            {
                e.ExceptionMode = ExceptionMode.NoAction;
                partsGridView.ActiveEditor.EditValue = partsGridView.ActiveEditor.OldEditValue;
            };
            // Commits any pending cell edit before the form closes.
            Closing += (a, b) => { partsGridView.CloseEditor(); };
            this.partsGridView.FocusedRowHandle = 0;
            this.partsGridView.FocusedColumn = colId;
            closeBtn.Click += (sender, args) =>
            {
                // The edit is posted first so that IsInputRevised already reflects it when checked
                // below.
                partsGridView.CloseEditor();
                if (exchViewModel.IsInputRevised)
                {
                    IocContainer.ProjectController.RunCalcs(exchViewModel);
                }

                Close();
            };
            runCalcsBtn.Click += (sender, args) => { IocContainer.ProjectController.RunCalcs(exchViewModel); };
            partsGridView.CustomColumnDisplayText += PartsGridView_CustomColumnDisplayText;

            // These fields fall back to calculated values in PartsGridView_CustomColumnDisplayText
            // when their own value is empty.
            GridViewHelper.SetNullCellValueAppearance(partsGridView,
                new[] {"CostMarkupPercentageHold", "DeliveryWeeksInput", "IncludeInEstimateInput"});

            partsGridView.RowCellStyle += (s, a) =>
            {
                // In the focused row, only the focused cell is restyled. The other cells keep the
                // selection appearance.
                if (a.RowHandle == partsGridView.FocusedRowHandle && partsGridView.FocusedColumn != a.Column)
                {
                    return;
                }

                var part = partsGridView.GetRow(a.RowHandle) as PartViewModel;
                if (part.IsUserDefined)
                {
                    return;
                }

                if (readOnlyColumns.Any(x => x.FieldName == a.Column.FieldName))

                {

                    // Light grey marks cells that cannot be edited for this non-user-defined part.
                    a.Appearance.BackColor = Color.FromArgb(245, 245, 245);
                }
            };

            this.Shown += (sender, args) =>
            {
                if (panelControl2.Controls.Count == 0)
                {
                    return;
                }

                var partUserControl = panelControl2.Controls[0] as PartUserControl;
            };
        }

        /// <summary>
        /// Returns without changes when no part is focused. Otherwise it disposes the old panel
        /// content and picks a control: the factory result, replaced by UserDefinedPartUserControl
        /// for user-defined parts, or a plain PartUserControl if the factory returns null. It then
        /// binds and docks that control. Drawing and layout stay suspended throughout to avoid
        /// flicker.
        /// </summary>
        private void SetupPartControl()
        {
            var selectedPartRow = FocusedPartViewModel;
            if (selectedPartRow == null)
            {
                return;
            }

            panelControl2.SuspendDrawing();
            panelControl2.SuspendLayout();
            panelControl2.Controls.ClearAndDispose();
            var userControl = PartUserControl.GetNewPartUserControl(selectedPartRow, _exchViewModel);
            if (selectedPartRow.IsUserDefined)
            {
                userControl = new UserDefinedPartUserControl();
              
            }

            if (userControl == null)
            {
                userControl = new PartUserControl();
            }

            userControl.BindData(selectedPartRow, _exchViewModel);
           
            panelControl2.Controls.Add(userControl);
            userControl.Dock = DockStyle.Fill;
            panelControl2.ResumeLayout();
            panelControl2.ResumeDrawing();
        }

        /// <summary>
        /// When an input value is null or empty, the cell shows the calculated value from the same
        /// PartsInput index. The format "0.##" turns 12.0 into "12" and 3.456 into "3.46".
        /// </summary>
        private void PartsGridView_CustomColumnDisplayText(object s, CustomColumnDisplayTextEventArgs a)
        {
            if (a.Column.FieldName == nameof(PartViewModel.CostMarkupPercentageHold) && a.Value == null)
            {
                a.DisplayText = _exchViewModel.PartsInput.ElementAtOrDefault(a.ListSourceRowIndex)
                    ?.CostMarkupPercentageCalc.ToString("0.##");
            }

            if (a.Column.FieldName == nameof(PartViewModel.DeliveryWeeksInput) && a.Value == null)
            {
                a.DisplayText = _exchViewModel.PartsInput.ElementAtOrDefault(a.ListSourceRowIndex)
                    ?.DeliveryWeeksCalc.ToString("0.##");
            }

            if (a.Column.FieldName == nameof(PartViewModel.IncludeInEstimateInput) &&
                string.IsNullOrEmpty(a.Value as string))
            {
                a.DisplayText = _exchViewModel.PartsInput.ElementAtOrDefault(a.ListSourceRowIndex)
                    ?.IncludeEstimateCalculated;
            }
        }
    }
}
