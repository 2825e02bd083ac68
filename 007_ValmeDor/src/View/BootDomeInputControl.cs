/*
 * Binds a vessel's nozzle list to a grid that shows only boot and dome rows. The add and delete
 * buttons edit that same list. BindControl wires the size lookup, the unit binding and every
 * handler, so it must run after construction.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using ValmeDor.Controls;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    public partial class BootDomeInputControl : XtraUserControl
    {
        public BootDomeInputControl()
        {
            InitializeComponent();
            // Lets header captions render HTML markup.
            nozzlesGridView.OptionsView.AllowHtmlDrawHeaders = true;
        }

        public void BindControl(VesselViewModel vesselViewModel)
        {
            // The lookup lists both NPS and DN columns, and the NozzleSizeStandard setter picks
            // which one is stored and shown.
            nomSizeLookupEdit.DataSource = NominalPipeSize.GetNominalPipeSizeList();
            nomSizeLookupEdit.Columns.Add(new LookUpColumnInfo("NPS", "NPS", 60));
            nomSizeLookupEdit.Columns.Add(new LookUpColumnInfo("DN", "DN", 60));
            nomSizeLookupEdit.PopupSizeable = false;
            nomSizeLookupEdit.ShowFooter = false;
            nomSizeLookupEdit.DropDownRows = 20;

            // This binding runs one way: a change to the vessel's size unit runs the
            // NozzleSizeStandard setter, but the control never writes back.
            DataBindings.Add("NozzleSizeStandard", vesselViewModel, "NozzleSizeUom.UnitOfMeasure", false, DataSourceUpdateMode.Never);

            // Nozzles holds every nozzle of the vessel, and this filter hides the rows that are
            // not boots or domes.
            colIsBootOrDome.FilterInfo = new ColumnFilterInfo("[IsBootOrDome] = true");

            GridViewHelper.SetupAutoSizeGridEvents(nozzlesGridView, false);
            nozzlesGridControl.DataSource = vesselViewModel.Nozzles;
            MouseWheelRedirector.Attach(nozzlesGridControl);

            nomSizeLookupEdit.EditValueChanged += (sender, args) =>
            {
                // Commits the chosen size at once instead of when the cell loses focus.
                nozzlesGridView.PostEditor();
            };

            GridViewHelper.ColorRequiredTextRed(nozzlesGridView);

            nozzlesGridView.InvalidValueException += (sender, e) =>
            {
                // Suppresses the error message and restores the value the cell held before
                // editing.
                e.ExceptionMode = ExceptionMode.NoAction;
                nozzlesGridView.ActiveEditor.EditValue = nozzlesGridView.ActiveEditor.OldEditValue;
            };

            // The flag passed to AddBootOrDome is true for a boot and false for a dome.
            addBootBtn.Click += (s, a) =>
            {
                vesselViewModel.AddBootOrDome(true);
            };

            addDomeBtn.Click += (s, a) =>
            {
                vesselViewModel.AddBootOrDome(false);
            };

            deleteNozzleBtnEdit.Click += (sender, args) =>
            {
                vesselViewModel.Nozzles.Remove(nozzlesGridView.GetFocusedRow() as NozzleViewModel);
            };
        }
    }
}
