/*
 * Shows an exchanger's nozzle placements in a grid and lets the user edit them. The constructor
 * fills the fixed dropdown choices and hooks editors that commit at once; BindData, called after
 * construction with the exchanger view model, wires the rest. Grid rows are
 * NozzleLocationViewModel objects taken from every nozzle's locations, and the columns reach
 * nozzle-level fields through "NozzleViewModel." paths. Callbacks passed to ExecuteOnOutputUpdated
 * rebuild the parent-part lookup, the unit captions and the grid source from the view model.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using ValmeDor.Calc.Enums;
using System.Collections.Generic;
using System.Linq;
using ValmeDor.Controls;
using ValmeDor.ViewModels;
using DevExpress.XtraEditors;

namespace ValmeDor.View
{
    public partial class EditNozzleLocationsForm : DevExpress.XtraEditors.XtraForm
    {
        public EditNozzleLocationsForm()
        {
            InitializeComponent();
            helpPanel1.LinkControls(this);

            // Help is linked for both the row type and its child object under the
            // "NozzleViewModel" prefix, because most grid columns bind to that nested path.
            helpPanel1.LinkGridControl<NozzleLocationViewModel>(nozzlesGridView);
            helpPanel1.LinkGridControlChildObject<NozzleViewModel>(nozzlesGridView, "NozzleViewModel");

            ControlsCommon.AddEnumWithStringValues(radialPositionEdit, new string[] { NozzleRadialPosition.Top.Description(), NozzleRadialPosition.Right.Description(), NozzleRadialPosition.Left.Description(), NozzleRadialPosition.Bottom.Description(), NozzleRadialPosition.External.Description() });
            // Posting the editor writes the chosen value into the row right away, and RefreshData
            // re-evaluates the grid. Dependent cells and format rules then update without the user
            // leaving the cell.
            radialPositionEdit.EditValueChanged += (s, a) =>
            {
                nozzlesGridView.PostEditor();
                nozzlesGridView.RefreshData();
            };

            parentItemLookUpEdit.EditValueChanged += (s, a) =>
            {
                nozzlesGridView.PostEditor();
                nozzlesGridView.RefreshData();
            };

            ControlsCommon.AddEnumWithStringValues(nozzleTypeEditor, new string[] { NozzleType.Creeping.Description(), NozzleType.Salamander.Description(), NozzleType.DrawingDimension.Description(), NozzleType.DrawingDimensionFromTangent.Description(), NozzleType.Existing.Description(), NozzleType.Stub.Description(), NozzleType.StubByOthers.Description(), NozzleType.StubBlindedByOthers.Description(), NozzleType.BlindStackFurnished.Description() });

            includeRepadEdit.AddEnumWithStringValues(new string[] { "Program", "Yes", "No" });

            chanNozzleConnEdit.AddEnumWithStringValues(new string[] { SecondaryNozzleSize.Standard.Description(), SecondaryNozzleSize.Nubbin.Description(), SecondaryNozzleSize.Sripped.Description() });
            shellNozzleConnEdit.AddEnumWithStringValues(new string[] { SecondaryNozzleSize.Standard.Description(), SecondaryNozzleSize.Nubbin.Description(), SecondaryNozzleSize.Sripped.Description() });
            // Each lookup row shows its Name and stores its Id. The "Program" row has a null Id,
            // so an unset parent displays as "Program", the same as NullText.
            parentItemLookUpEdit.DisplayMember = "Name";
            parentItemLookUpEdit.ValueMember = "Id";
            parentItemLookUpEdit.KeyMember = "Id";

            parentItemLookUpEdit.Columns.Add(new LookUpColumnInfo("Name", "Name"));
        }

        public void BindData(ExchViewModel exchViewModel)
        {
            parentItemLookUpEdit.BestFitWidth = 60;
            parentItemLookUpEdit.PopupWidth = 180;
            parentItemLookUpEdit.PopupFormMinSize = new System.Drawing.Size(100, 10);

            // This shared list is what the column uses to turn stored Ids into names: "Program"
            // first, then every part allowed to have child nozzles. DropDownRows equals the count,
            // so all entries are listed without scrolling.
            this.ExecuteOnOutputUpdated(exchViewModel, () =>
            {
                var lookup = new List<PartViewModel>();
                lookup.Add(new PartViewModel { Name = "Program", Id = null });
                lookup.AddRange(exchViewModel.PartsInput.Where(x => x.IsAllowedToHaveChildNozzles));
                parentItemLookUpEdit.DataSource = lookup;
                parentItemLookUpEdit.DropDownRows = lookup.Count;
                parentItemLookUpEdit.NullText = "Program";
            });

            // The open editor gets its own filtered list, while the repository keeps the full list
            // so other rows still show their names. Parts whose ParentNozzleId matches the focused
            // nozzle are dropped: for a nozzle with Id 5, a part with ParentNozzleId 5 is not
            // offered. This stops a nozzle from being attached to a part that hangs from that same
            // nozzle.
            nozzlesGridView.ShownEditor += (s, a) =>
            {
                if (nozzlesGridView.ActiveEditor is DevExpress.XtraEditors.LookUpEdit activeEditor)
                {
                    NozzleViewModel nozzle = (nozzlesGridView.GetFocusedRow() as NozzleLocationViewModel).NozzleViewModel;
                    var lookup = new List<PartViewModel>();
                    lookup.Add(new PartViewModel { Name = "Program", Id = null });
                    lookup.AddRange(exchViewModel.PartsInput.Where(x => x.IsAllowedToHaveChildNozzles && x.ParentNozzleId != nozzle?.Id));
                    activeEditor.Properties.DataSource = lookup;
                    activeEditor.Properties.DropDownRows = lookup.Count;
                }
            };

            this.ExecuteOnOutputUpdated(exchViewModel, () =>
            {
                // Length columns carry the current length unit in brackets, refreshed whenever the
                // callback runs.
                projectionCol.Caption = $"Projection [{exchViewModel.LengthU}]";
                locationCol.Caption = $"Distance [{exchViewModel.LengthU}]";
                colOffset.Caption = $"Offset [{exchViewModel.LengthU}]";

                // A nozzle with three locations yields three rows that share one NozzleViewModel,
                // so edits to nozzle-level columns show on all three rows.
                nozzlesGridControl.DataSource = exchViewModel.Nozzles.SelectMany(x => x.NozzleLocationViewModels);

            });

            // Opens a modal dialog for the focused row's nozzle, bound to the same view models, so
            // changes made in the dialog apply to them directly.
            editNozzleBtn.Click += (s, a) =>
            {
                NozzleLocationViewModel nozzleLocationVM = nozzlesGridView.GetFocusedRow() as NozzleLocationViewModel;
                CodeCalcs.EditNozzleForm form = new CodeCalcs.EditNozzleForm();
                form.Text = "Edit Nozzle " + nozzleLocationVM.NozzleViewModel.MarkOutput;
                form.nozzleEditControl1.BindData(nozzleLocationVM.NozzleViewModel, exchViewModel);
                form.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                form.ShowDialog(this);
            };

            calcBtn.ItemClick += (s, a) =>
            {
                IocContainer.ProjectController.RunCalcs(exchViewModel);
            };

            // Clearance and projection controls are bound only for shell-and-tube exchangers. For
            // every other type they are hidden.
            if (exchViewModel is ShellTubeViewModel st)
            {
                nozzleShellFlangeToBodyFlange.BindData("NozzleFlangeToBodyFlangeClearanceInput", "LengthU", st.SettingPlanDesignDataViewModel);
                nozzleShellWeldToGirthSeam.BindData("NozzleWeldToGirthWeldClearanceInput", "LengthU", st.SettingPlanDesignDataViewModel);
                chanNozzleConnEdit.BindData("ChannelNozzleConnections", st.SettingPlanDesignDataViewModel);
                shellNozzleConnEdit.BindData("ShellNozzleConnections", st.SettingPlanDesignDataViewModel);
            }
            else
            {
                clearanceLbl.Visible = false;
                projectLbl.Visible = false;
                nozzleShellFlangeToBodyFlange.Visible = false;
                nozzleShellWeldToGirthSeam.Visible = false;
                chanNozzleConnEdit.Visible = false;
                shellNozzleConnEdit.Visible = false;
            }
        }

      
    }
}
