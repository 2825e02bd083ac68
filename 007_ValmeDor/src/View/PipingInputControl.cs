/*
 * Shows an exchanger's pipelines in an editable grid and keeps the grid's captions and size lookup
 * in step with the model's units. BindControl must run after the constructor and once the control
 * has a Parent. It binds the grid to the Pipelines list and fills the size and material lookups.
 * It also binds the model's size and length units one way into the two properties, whose setters
 * relabel columns and pick the lookup's size column.
 */
using ValmeDor.Controls;
using ValmeDor.ViewModels;
using System.Windows.Forms;

namespace ValmeDor.View
{
    public partial class PipingInputControl : DevExpress.XtraEditors.XtraUserControl
    {
        private string _pipelineSizeStandard;
        private string _pipelineLengthUom;

        internal void BindControl(ExchViewModel ExchViewModel)
        {
	        // Only the width is capped: 930 for ShellTubeViewModel, 860 otherwise, and height 0
	        // leaves the height unlimited.
	        Parent.MaximumSize = ExchViewModel is ShellTubeViewModel
		        ? new System.Drawing.Size(930, 0)
		        : new System.Drawing.Size(860, 0);
	        
            GridViewHelper.SetupAutoSizeGridEvents(pipelineGridView, false);
			
            pipelineGridControl.DataSource = ExchViewModel.Pipelines;

            pipelineGridView.CustomRowFilter += (s, a) =>
            {
                // ListSourceRow indexes Pipelines directly, so the grid's data source must stay
                // that same list; Handled makes this result final.
                a.Visible = ExchViewModel.Pipelines[a.ListSourceRow].IsInputVisible;
                a.Handled = true;
            };
            
            if (ExchViewModel is AirCoolerViewModel)
            {
                colIncludeNozzleManifold.Visible = false;
                colIncludeParallelUnitManifold.Caption = "Include Parallel Bay Manifold";
            }

            lineSizeLookupEdit.DataSource = NominalPipeSize.GetNominalPipeSizeList();
            lineSizeLookupEdit.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NPS", "NPS", 60));
            lineSizeLookupEdit.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DN", "DN", 60));
            lineSizeLookupEdit.PopupSizeable = false;
            lineSizeLookupEdit.ShowFooter = false;
            lineSizeLookupEdit.DropDownRows = 20;

            MouseWheelRedirector.Attach(pipelineGridControl);

            pipelineGridView.InvalidValueException += (sender, e) =>
            {
                // NoAction suppresses the error dialog, and restoring OldEditValue discards the
                // rejected entry.
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
                pipelineGridView.ActiveEditor.EditValue = pipelineGridView.ActiveEditor.OldEditValue;
            };



            // DataSourceUpdateMode.Never makes values flow only from the model into these
            // properties.
            DataBindings.Add("PipelineSizeStandard", ExchViewModel, "PipelineSizeUom.UnitOfMeasure",
                false, DataSourceUpdateMode.Never);
            DataBindings.Add("PipelineLengthStandard", ExchViewModel, "PipelineLengthUom.UnitOfMeasure",
                false, DataSourceUpdateMode.Never);



            pipeMaterialEdit.DataSource = IocContainer.MaterialSetRepository.PipingMaterials;
            pipeMaterialEdit.ValueMember = "Name";
            pipeMaterialEdit.DisplayMember = "Name";
        }

        public string PipelineSizeStandard
        {
            get => _pipelineSizeStandard;
            set
            {
                // Skipping an unchanged value avoids redoing captions and lookup members when the
                // binding repeats the unit.
                if (_pipelineSizeStandard == value)
                    return;

                _pipelineSizeStandard = value;

                GridViewHelper.SetCaption(colLineSize, "Main Line Size", value);

                // "NPS" selects the NPS column; any other value, including null, selects DN, and
                // display follows value.
                lineSizeLookupEdit.ValueMember = value == "NPS" ? "NPS" : "DN";
                lineSizeLookupEdit.DisplayMember = lineSizeLookupEdit.ValueMember;
                GridViewHelper.SetCaption(colNozManDiam, "Nozzle Manifold Diameter", value);
                GridViewHelper.SetCaption(colUnitManDiam, "Parallel Unit Manifold Diameter", value);
            }
        }

        public string PipelineLengthStandard
        {
            get => _pipelineLengthUom;
            set
            {
                if (_pipelineLengthUom == value)
                    return;

                _pipelineLengthUom = value;

                GridViewHelper.SetCaption(colInputMainLineStrLength, "Main Line Length", value);
            }
        }

        public PipingInputControl()
        {
            InitializeComponent();
        }
    }
}
