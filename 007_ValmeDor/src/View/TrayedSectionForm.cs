/*
 * Binds a trayed-section view model to the editors laid out by the designer. BindData must run
 * after the constructor has created the controls. It fills the location lookup with the vessel's
 * non-transition sections and the material lookup with baffle materials. It binds each editor to
 * an input property, some with a unit property as well. It rewrites the offset caption whenever
 * the chosen section changes. OK only closes the form, since the edits go straight into the bound
 * view model.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ValmeDor.Controls;
using ValmeDor.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ValmeDor.View
{
    /// <summary>
    /// Provides GUI for editing a trayed section
    /// </summary>
    public partial class TrayedSectionForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public TrayedSectionForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds all the gui controls to their corresponding properties in the given trayed section.
        /// </summary>
        /// <param name="traySection">the view model</param>
        /// <param name="vesselViewModel">The vessel view model holding this section.</param>
        public void BindData(TrayedSectionViewModel traySection, VesselViewModel vesselViewModel)
        {
            // Where is deferred, so both the DataSource and the later Count() enumerate the
            // current section list.
            var nontransitionSections = vesselViewModel.VesselSectionViewModels.Where(x => !x.IsTransitionSection);
            trayLocationEdit.DataSource = nontransitionSections;
            // Stores the section ID, because ValueMember is set to "ID" below.
            trayLocationEdit.BindData("VesselSectionIDInput", traySection, false);
            helpPanel1.HideSeparatorLineAtTop = true;
            helpPanel1.HideSeparatorLineAtBottom = false;
            // The help panel is linked to the scrollable area that holds every editor.
            helpPanel1.LinkControls(xtraScrollableControl1);

            // The callback runs on VesselSectionIDInput changes, keeping the caption beside the
            // offset editor in step with the chosen section.
            this.ExecuteOnPropertyChanged(traySection, "VesselSectionIDInput", () =>
            {
                // FirstOrDefault gives null when no section has that ID, so the caption falls back
                // to generic text.
                VesselSectionViewModel vesselSection = vesselViewModel.VesselSectionViewModels.FirstOrDefault(x => x.ID == traySection.VesselSectionIDInput);
                label.Text = $"distance from the bottom of {vesselSection?.Name ?? "selected vessel shell"} to the bottom the trayed section";
            });

            trayMaterialEdit.BindData("TrayMaterialInput", traySection, false);
            // Both DisplayMember and ValueMember are "Name", so TrayMaterialInput holds the
            // material's name rather than an object.
            trayMaterialEdit.Editor.Properties.DataSource = IocContainer.MaterialSetRepository.BaffleMaterials;
            trayMaterialEdit.Editor.Properties.DisplayMember = "Name";
            trayMaterialEdit.Editor.Properties.ValueMember = "Name";
            trayMaterialEdit.Editor.Properties.Columns.Add(new LookUpColumnInfo("Name"));
            trayMaterialEdit.Editor.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
            // With UseDropDownRowsAsMaxCount, the popup is capped at 30 rows.
            trayMaterialEdit.Editor.Properties.DropDownRows = 30;
            trayMaterialEdit.Editor.Properties.ShowFooter = false;
            trayMaterialEdit.Editor.Properties.ShowHeader = false;
            trayMaterialEdit.Editor.Properties.UseDropDownRowsAsMaxCount = true;

            okBtn.Click += (s, a) => this.Close();

            trayLocationEdit.Editor.Properties.DisplayMember = "Name";
            trayLocationEdit.Editor.Properties.ValueMember = "ID";
            trayLocationEdit.Editor.Properties.Columns.Add(new LookUpColumnInfo("Name", "Name"));
            trayLocationEdit.Editor.Properties.PopupFormMinSize = new System.Drawing.Size(100, 10);
            trayLocationEdit.Editor.Properties.ShowFooter = false;
            trayLocationEdit.Editor.Properties.ShowHeader = false;
            // Sizes the popup to the section count, for example 3 non-transition sections give 3
            // rows.
            trayLocationEdit.Editor.Properties.DropDownRows = nontransitionSections.Count();

            // Offers only 1, 2 or 4 passes; the int Value is what TrayPassesInput receives.
            trayPassesEdit.Editor.Properties.Items.AddRange(new ImageComboBoxItem[]
            {
                new ImageComboBoxItem { Description = "1", Value = 1 },
                new ImageComboBoxItem { Description = "2", Value = 2 },
                new ImageComboBoxItem { Description = "4", Value = 4 }
            });

            // The three-string overload also names a unit property on the view model, here
            // "LengthU", alongside the value property.
            distanceEdit.BindData("DistanceToColumnInternalInput", "LengthU", traySection, false);
            descriptionEdit.BindData("DescriptionInput", traySection, false);
            trayPassesEdit.BindData("TrayPassesInput", traySection, false);
            trayCountEdit.BindData("TrayCountInput", traySection, false);
            trayThicknessEdit.BindData("TrayThicknessInput", "LengthU", traySection, false);
            traySpacingEdit.BindData("TraySpacingInput", "LengthU", traySection, false);
            trayWeightEdit.BindData("TrayUnitWeightInput", "WeightPerAreaUom", traySection, false);
            supportWeightEdit.BindData("SupportAndDowncomerBarWeightPerTrayInput", "SupportWeightUom", traySection, false);
            purchasePriceEdit.BindData("TrayUnitPriceInput", "PriceUom", traySection, false);
            trayLiquidDepth.BindData("TrayLiquidDepthInput", "LengthU", traySection, false);
            // Specific gravity is bound without a unit property, unlike the other measured fields.
            specificGravityEdit.BindData("LiquidSpecificGravityInput", traySection, false);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
