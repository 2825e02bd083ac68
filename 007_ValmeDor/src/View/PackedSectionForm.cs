/*
 * Edits one packed section in a dialog. BindData binds each editor to a property of the packed
 * section view model, fills the location lookup with the vessel's non-transition sections, and
 * keeps the offset caption in step with the chosen section. The constructor builds the controls,
 * so it runs before BindData, and BindData is meant to be called once: each call adds another OK
 * handler and another lookup column.
 */
using ValmeDor.ViewModels;
using System.Linq;
using System.Windows.Forms;

namespace ValmeDor.View
{
    public partial class PackedSectionForm : DevExpress.XtraEditors.XtraForm
    {
        public PackedSectionForm()
        {
            InitializeComponent();
        }

        public void BindData(PackedSectionViewModel packedSection, VesselViewModel vesselViewModel)
        {
            helpPanel1.HideSeparatorLineAtTop = true;
            helpPanel1.HideSeparatorLineAtBottom = false;
            helpPanel1.LinkControls(xtraScrollableControl1);

            okBtn.Click += (s, a) =>
            {
                Close();
            };

            // Update the vesselsection label once the packedSection source has a new vesselsectionID populated
            this.ExecuteOnPropertyChanged(packedSection, nameof(packedSection.VesselSectionIDInput), () =>
            {
                // FirstOrDefault gives null when no section has the selected ID, such as before a
                // location is picked, so the caption falls back to "selected vessel shell".
                var vesselSection = vesselViewModel.VesselSectionViewModels.FirstOrDefault(x => x.ID == packedSection.VesselSectionIDInput);
                label.Text = $"measured from the bottom of {vesselSection?.Name ?? "selected vessel shell"} to the bottom the packed section";
            });

            // Transition sections are left out, so a packed section can only sit on a shell
            // section. The query is deferred, and Count() below enumerates it again.
            var shellSections = vesselViewModel.VesselSectionViewModels.Where(x => !x.IsTransitionSection);

            this.bedLocationEdit.DataSource = shellSections;
            this.bedLocationEdit.BindData(nameof(packedSection.VesselSectionIDInput), packedSection, false);

            this.bedLocationEdit.Editor.Properties.DisplayMember = "Name";
            this.bedLocationEdit.Editor.Properties.ValueMember = "ID";
            this.bedLocationEdit.Editor.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name"));
            this.bedLocationEdit.Editor.Properties.PopupFormMinSize = new System.Drawing.Size(100, 10);
            this.bedLocationEdit.Editor.Properties.ShowFooter = false;
            this.bedLocationEdit.Editor.Properties.ShowHeader = false;
            // The dropdown height matches the shell count, so all sections show without scrolling;
            // three shells give three rows.
            this.bedLocationEdit.Editor.Properties.DropDownRows = shellSections.Count();

            // The offset and the bed height both take their unit from LengthU.
            this.distanceEdit.BindData(nameof(packedSection.DistanceToColumnInternalInput), nameof(packedSection.LengthU), packedSection, false);

            this.descriptonEdit.BindData(nameof(packedSection.DescriptionInput), packedSection, false);
            this.bedDensityEdit.BindData(nameof(packedSection.BedDensityInput), nameof(packedSection.DensityUom), packedSection, false);
            this.bedDepthEdit.BindData(nameof(packedSection.BedHeightInput), nameof(packedSection.LengthU), packedSection, false);
            this.bedPriceEdit.BindData(nameof(packedSection.UnitPriceInput), nameof(packedSection.UnitPriceUom), packedSection, false);
            // No unit property is bound here; the "%" unit comes from the designer's UomText.
            this.liquidHoldupEdit.BindData(nameof(packedSection.LiquidHoldupWeightPercentageInput), packedSection, false);
        }
    }
}
