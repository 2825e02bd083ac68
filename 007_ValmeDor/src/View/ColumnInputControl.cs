/*
 * Builds the column-vessel input page: the constructor fills the fixed section-count choices, and
 * BindData, which should be called once per vessel, wires every editor, the sections grid and the
 * help panel to a VesselViewModel. Most editors bind to the vessel directly, but head, support and
 * shell-thickness editors bind to the same object cast to ExchViewModel. Property-change hooks
 * keep the page in step with the model: unit changes relabel grid columns, section-count changes
 * rebuild the grid rows, and orientation or support-type changes call EnableSupportControls to
 * swap the support choices, head captions and support-height availability.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using ValmeDor.Controls;
using ValmeDor.Data;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    /// <summary>
    /// Input editor for column vessels
    /// </summary>
    public partial class ColumnInputControl : XtraUserControl
    {
        /// <summary>
        /// Designer layout comes first so that the editors exist before their item lists are
        /// filled.
        /// </summary>
        public ColumnInputControl()
        {
            // The section-count choices are added here rather than in BindData, so they are
            // present before any vessel is bound. Their values 1 to 4 are what
            // ColumnDiameterCountInput receives.
            InitializeComponent();

            ((RepositoryItemImageComboBox) columnSectionsEdit.Editor.Properties).Items.AddRange(new ImageComboBoxItem[]
            {
                new ImageComboBoxItem {Description = "Single Column Diameter", Value = 1},
                new ImageComboBoxItem {Description = "Two Column Diameters", Value = 2},
                new ImageComboBoxItem {Description = "Three Column Diameters", Value = 3},
                new ImageComboBoxItem {Description = "Four Column Diameters", Value = 4},
            });
        }

        /// <summary>
        /// Associate the supplied vessel with the input editors
        /// </summary>
        /// <param name="_vesselViewModel">Vessel to edit</param>
        public void BindData(VesselViewModel _vesselViewModel)
        {
            // These field names must match the row type's property names; a mismatch leaves the
            // column empty.
            colName.FieldName = "Name";
            colDiameter.FieldName = "DiameterInput";
            colHeight.FieldName = "LengthInput";

            // Link controls for Help Panel
            helpPanel1.LinkControls(xtraScrollableControl1);
            // The generic argument tells the help panel which row type the grid shows.
            helpPanel1.LinkGridControl<VesselSectionViewModel>(sectionsGridView);

            // The as-cast yields null when the vessel is not an ExchViewModel, and that value is
            // what the head, support and shell-thickness editors and their change hooks receive.
            var exchVM = _vesselViewModel as ExchViewModel;

            // Setting the text colour to the same LightGray as the background hides the diameter
            // value in transition rows. Other cells showing "Required", the NullText of the height
            // and diameter editor, are drawn in red.
            sectionsGridView.CustomDrawCell += (s, a) =>
            {
                var rowHand = a.RowHandle;
                VesselSectionViewModel row = sectionsGridView.GetRow(rowHand) as VesselSectionViewModel;
                // The "?. == true" form treats a row that is not a VesselSectionViewModel (row is
                // null) as not a transition section.
                if (a.Column == colDiameter && row?.IsTransitionSection == true)
                {
                    // shade the diameter cell of transition sections as noneditable
                    a.Appearance.BackColor = System.Drawing.Color.LightGray;
                    a.Appearance.ForeColor = System.Drawing.Color.LightGray;
                }
                else if (a.DisplayText == "Required")
                    a.Appearance.ForeColor = System.Drawing.Color.Red;
            };

            // Paired with the shading above: shading only looks read-only, and cancelling here is
            // what stops the diameter of a transition row from being edited.
            sectionsGridView.ShowingEditor += (s, a) =>
            {
                VesselSectionViewModel vc = sectionsGridView.GetFocusedRow() as VesselSectionViewModel;
                if (sectionsGridView.FocusedColumn == colDiameter && vc?.IsTransitionSection == true)
                    a.Cancel = true;
            };

            // display a dialog where users can set lining materials per vessel section
            liningDetailsBtn.Click += (sender, args) =>
            {
                // A new dialog is created per click and shown modally with this control as owner,
                // so the page is blocked until it closes.
                var liningDetails = new VesselLiningForm(_vesselViewModel);
                liningDetails.ShowDialog(this);
            };

            ((RepositoryItemImageComboBox) shellThicknessEditor.Editor.Properties).Items.AddRange(new[]
                                                                  {
                                                                      new ImageComboBoxItem { Description = "Uniform", Value = false },
                                                                      new ImageComboBoxItem { Description = "Variable", Value = true },
                                                                  });
            // The item values are booleans, so choosing "Variable" writes true and "Uniform"
            // writes false.
            shellThicknessEditor.BindData(nameof(VesselViewModel.IsShellThicknessVaribleInput), exchVM, false);


            // Bound before its items are added; the list offers counts 1 to 8.
            vesselCountEditor.BindData(nameof(VesselViewModel.InParallelCount), _vesselViewModel, false);
            ((RepositoryItemComboBox) vesselCountEditor.Editor.Properties).Items.AddRange(new object[]
                                                               {
                                                                   new ImageComboBoxItem { Value = 1 }, new ImageComboBoxItem { Value = 2 },
                                                                   new ImageComboBoxItem { Value = 3 }, new ImageComboBoxItem { Value = 4 },
                                                                   new ImageComboBoxItem { Value = 5 }, new ImageComboBoxItem { Value = 6 },
                                                                   new ImageComboBoxItem { Value = 7 }, new ImageComboBoxItem { Value = 8 },
                                                               });

            // Dynamically update grid captions when _vesselViewModel units change
            ViewExtensions.ExecuteOnPropertyChanged(this, _vesselViewModel, nameof(VesselViewModel.IsUSUnits), () =>
            {
                // Both captions take "in" when IsUSUnits is true, otherwise "mm", so the headers
                // name the unit that values are entered in.
                colHeight.SetCaption("Tan-to-tan length", _vesselViewModel.IsUSUnits ? "in" : "mm");
                colDiameter.SetCaption("Inside diameter", _vesselViewModel.IsUSUnits ? "in" : "mm");
            });

            // Column Count
            columnSectionsEdit.BindData(nameof(VesselViewModel.ColumnDiameterCountInput), _vesselViewModel, false);

            #region Head Config

            ((RepositoryItemImageComboBox) head1TypeEdit.Editor.Properties).Items.AddRange(
                                                                                           new ImageComboBoxItem[]
                                                                                           {
                                                                                               new ImageComboBoxItem
                                                                                               {
                                                                                                   // Head items use the enum Description as both
                                                                                                   // display text and value. The head config properties
                                                                                                   // are therefore compared as strings, not as enum
                                                                                                   // values. Hemispherical and torispherical heads both joined
                                                                                                   // DishedIntegral in 008's enum; listed once.
                                                                                                   Description = VesselHeadConfiguration.DishedIntegral.Description(),
                                                                                                   Value = VesselHeadConfiguration.DishedIntegral.Description()
                                                                                               },
                                                                                               new ImageComboBoxItem
                                                                                               {
                                                                                                   Description = VesselHeadConfiguration.FlatRemovable.Description(),
                                                                                                   Value = VesselHeadConfiguration.FlatRemovable.Description()
                                                                                               },
                                                                                           });
            // Bound after its items are added, so the stored description string can be matched to
            // an item.
            head1TypeEdit.BindData(nameof(VesselViewModel.NearHeadConfigInput), exchVM, false);

            ((RepositoryItemImageComboBox) head2TypeEdit.Editor.Properties).Items.AddRange(
                                                                                           new ImageComboBoxItem[]
                                                                                           {
                                                                                               new ImageComboBoxItem
                                                                                               {
                                                                                                   // The far head gets its own copy of the two items
                                                                                                   // because each editor owns a separate repository
                                                                                                   // item.
                                                                                                   Description = VesselHeadConfiguration.DishedIntegral.Description(),
                                                                                                   Value = VesselHeadConfiguration.DishedIntegral.Description()
                                                                                               },
                                                                                               new ImageComboBoxItem
                                                                                               {
                                                                                                   Description = VesselHeadConfiguration.FlatRemovable.Description(),
                                                                                                   Value = VesselHeadConfiguration.FlatRemovable.Description()
                                                                                               },
                                                                                           });
            head2TypeEdit.BindData(nameof(VesselViewModel.FarHeadConfigInput), exchVM, false);

            #endregion

            #region Supports

            // No items are added here; the support list is filled by EnableSupportControls when
            // orientation or support type changes.
            supportTypeEdit.BindData(nameof(VesselViewModel.SupportTypeInput), exchVM, false);
            // "LengthU" is passed as the second argument, alongside the property name.
            supportHeightEdit.BindData(nameof(VesselViewModel.SupportHeightInput), "LengthU", exchVM, false);

            #endregion

            #region Column Sections

            // PostEditor writes the cell's value to the row on every change instead of waiting for
            // the cell to lose focus, so the model sees each keystroke.
            repositoryItemTextEdit1.EditValueChanged += (s, a) => sectionsGridView.PostEditor();
            isDiamInsideEdit.EditValueChanged += (s, a) => sectionsGridView.PostEditor();
            // Binding calc logic to sections - since only column has literal sections
            sectionsGridControl.DataSource = _vesselViewModel.VesselSectionViewModels;

            // Called after the DataSource is set, so it works against the bound rows.
            sectionsGridView.SetupAutoSizeGridEvents(false);
            // Set up dynamic behaviors
            ViewExtensions.ExecuteOnPropertyChanged(this, _vesselViewModel, nameof(VesselViewModel.ColumnDiameterCountInput), () =>
            {
                // The grid's DataSource is the VesselSectionViewModels list, so rebuilding it here
                // is what makes the grid show as many rows as the chosen count of 1 to 4.
                _vesselViewModel.UpdateColumnSectionViewModels();
            });

            #endregion

            // Both orientation and support type feed EnableSupportControls, so a change to either
            // one reruns all of it.
            ViewExtensions.ExecuteOnPropertyChanged(this, exchVM, nameof(VesselViewModel.IsOrientationHorizontal), () => EnableSupportControls(_vesselViewModel));
            ViewExtensions.ExecuteOnPropertyChanged(this, exchVM, nameof(VesselViewModel.SupportTypeInput), () => EnableSupportControls(_vesselViewModel));

            #region Materials

            // Each call to BindMaterialLookupEdit adds another Name column, which is one more
            // reason BindData should run only once per control.
            BindMaterialLookupEdit(matShellCB, IocContainer.MaterialSetRepository.BaseMaterials);
            matShellCB.BindEditor(_vesselViewModel, nameof(VesselViewModel.ShellBaseMaterial));

            BindMaterialLookupEdit(matShellCladCB, IocContainer.MaterialSetRepository.CladMaterials);
            matShellCladCB.BindEditor(_vesselViewModel, nameof(VesselViewModel.ShellCladMaterial));

            #endregion

            #region Help Panel data

            // These names and descriptions are set after binding and are read from the editors
            // themselves, separately from their bound values.
            vesselCountEditor.DisplayName = "Vessel count";
            vesselCountEditor.Description = "Specifies the number of identical vessels to be fabricated";

            matShellCB.DisplayName = "Shell base material";
            matShellCB.Description = "Specifies base material for the pressure vessel";

            matShellCladCB.DisplayName = "Shell clad material";
            matShellCladCB.Description = "Specifies clad or weld overlay material for the pressure vessel";

            #endregion
        }


        /// <summary>
        /// Rebuilds the support-type list and head captions from the current orientation. A
        /// horizontal vessel offers only Saddles, labels its heads front and rear, and disables
        /// support height; a vertical one offers Skirt and Lugs and labels its heads bottom and
        /// top.
        /// </summary>
        private void EnableSupportControls(VesselViewModel _vesselViewModel)
        {
            // The list is cleared in each branch before filling, so repeated calls replace the
            // choices instead of piling up duplicates.
            if (_vesselViewModel.IsOrientationHorizontal)
            {
                ((RepositoryItemImageComboBox) supportTypeEdit.Editor.Properties).Items.Clear();
                ((RepositoryItemImageComboBox) supportTypeEdit.Editor.Properties).Items.AddRange(
                    new ImageComboBoxItem[]
                    {
                        new ImageComboBoxItem {Description = "Saddles", Value = VesselSupportType.Saddles.Description()},
                    });

                head1TypeEdit.CaptionText = "Front head";
                head2TypeEdit.CaptionText = "Rear head";

                // Support height is disabled whatever support type is stored.
                supportHeightEdit.Enabled = false;
            }
            else
            {
                ((RepositoryItemImageComboBox) supportTypeEdit.Editor.Properties).Items.Clear();
                ((RepositoryItemImageComboBox) supportTypeEdit.Editor.Properties).Items.AddRange(
                    new ImageComboBoxItem[]
                    {
                        new ImageComboBoxItem {Description = "Skirt", Value = VesselSupportType.Skirt.Description()},
                        new ImageComboBoxItem {Description = "Lugs", Value = VesselSupportType.Lugs.Description()},
                    });

                head1TypeEdit.CaptionText = "Bottom head";
                head2TypeEdit.CaptionText = "Top head";

                // The comparison is between strings, because support items store the enum
                // Description as their value. For example, "Lugs" disables support height, while
                // "Skirt" or an empty value enables it.
                supportHeightEdit.Enabled = _vesselViewModel.SupportTypeInput !=
                                            VesselSupportType.Lugs.Description();
            }
        }

        /// <summary>
        /// Sets up a lookup editor so that it both shows and stores a material's Name.
        /// </summary>
        private void BindMaterialLookupEdit(LookUpEdit edit, object datasource)
        {
            edit.Properties.DataSource = datasource;
            edit.Properties.DisplayMember = "Name";
            // With ValueMember also set to "Name", the bound view-model property receives the
            // material name string, not the material object.
            edit.Properties.ValueMember = "Name";
            // The single visible popup column is Name; the designer hides the header and footer.
            edit.Properties.Columns.Add(new LookUpColumnInfo("Name"));
        }
    }
}
