/*
 * Shows one material set in a banded grid that is either editable or read-only, with ribbon
 * controls for units and currency and for adding, duplicating or deleting materials. The
 * constructor does all the wiring. It binds the grid to the set's Materials list, binds the unit
 * caption properties and both ribbon pickers through one BindingSource on the set, loads the
 * reference lists for the lookup editors, and attaches every event handler. Cells that hold code
 * material ids or price sheets are edited through modal dialogs opened by a click, not inline.
 * When the form closes, a custom set can be saved as a new set with a fresh id.
 */
using ValmeDor.Calc;
using ValmeDor.MiddleTier;
using ValmeDor.Repository;
using ValmeDor.Units;
using ValmeDor.ViewModels;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using sys = System;
using System.Windows.Forms;

namespace ValmeDor.View {
    internal partial class MaterialManagerForm : DevExpress.XtraBars.Ribbon.RibbonForm {
        /// <summary>
        /// Read from the set passed to the constructor. Only a custom set gets the material
        /// buttons, an editable grid, the click-to-edit dialogs and the save prompt on closing.
        /// </summary>
        private readonly bool _isCustomMaterials;
        private ValmeDor.ViewModels.MaterialSetViewModel _activeMatSet;
        /// <summary>
        /// Created once in the constructor. It feeds the four unit caption properties, the
        /// unit-system picker and the currency picker from the active set.
        /// </summary>
        private BindingSource _activeMatSetBindingSource;
        private string _costPerLengthUom;
        private string _costPerWeightUom;
        private string _thicknessUom;
        private string _cO2e_Factor_UOM;

        /// <summary>
        /// Receives the cloned set when the user chooses to save while closing.
        /// </summary>
        private readonly ValmeDor.ViewModels.MaterialSetRepository _materialSetCollectionViewModel = IocContainer.MaterialSetRepository;

        /// <summary>
        /// Null when no row is focused or the focused row is not a material.
        /// </summary>
        private ValmeDor.ViewModels.MaterialViewModel FocusedMaterial {
            get {
                return matGridView.GetFocusedRow() as ValmeDor.ViewModels.MaterialViewModel;
            }
        }

        /// <summary>
        /// Bound to the set's property of the same name, so a change of unit system relabels the
        /// per-length cost columns: both tube costs and the low-fin adder.
        /// </summary>
        public string CostPerLengthUom {
            get { return _costPerLengthUom; }
            set {
                _costPerLengthUom = value;
                colSeamlessTubeCost.Caption = value;
                colWeldedTubeCost.Caption = value;
                colLowFinCostAdder.Caption = value;
            }
        }

        /// <summary>
        /// Same pattern as CostPerLengthUom, applied to the per-weight columns: plate, forging,
        /// weld material and pipe.
        /// </summary>
        public string CostPerWeightUom {
            get { return _costPerWeightUom; }
            set {
                _costPerWeightUom = value;

                colPlateCost.Caption = value;
                colForgingCost.Caption = value;
                colWeldMaterialCost.Caption = value;
                colSeamlessPipeCost.Caption = value;
            }
        }

        /// <summary>
        /// Caption of the tube geometry column, whose cell text is composed in the
        /// CustomColumnDisplayText handler below.
        /// </summary>
        public string ThicknessUom {
            get { return _thicknessUom; }
            set {
                _thicknessUom = value;
                colTubeGeometry.Caption = value;
            }
        }

        public string CO2e_Factor_Uom
        {
            get {return _cO2e_Factor_UOM;
            }
            set {
                _cO2e_Factor_UOM = value;
                colCO2e_Factor.Caption = value;
            }
        }

        /// <summary>
        /// The parameter is the same object stored in _activeMatSet. The add and duplicate handlers
        /// write to materialSetViewModel.Materials, and that is the list the grid shows.
        /// </summary>
        internal MaterialManagerForm(ValmeDor.ViewModels.MaterialSetViewModel materialSetViewModel) {
            _isCustomMaterials = materialSetViewModel.IsCustom;
            InitializeComponent();
            selectedMaterialGroup.Visible = _isCustomMaterials;
            
            // These are items that are global for all MaterialSetViewModels
            htriMaterialCheckedComboBoxEdit.DataSource = ValmeDor.MiddleTier.XchangerSuiteLists.Materials;
            htriMaterialCheckedComboBoxEdit.DisplayMember = "Name";
            htriMaterialCheckedComboBoxEdit.ValueMember = "Code";

            // GUI settings that are need to be set first for UI to appear correctly
            selectedMaterialGroup.Visible = true; // doesn't stay visible otherwise
            materialsGridControl.Visible = true; // the binding doesn't complete otherwise
            _activeMatSet = materialSetViewModel;
            _activeMatSet.AllowValueConversions = true;
            materialsGridControl.DataSource = _activeMatSet.Materials;
            this.Text = "Material Database: " + _activeMatSet?.ToString();
            // Built-in sets are made fully read-only, while custom sets get an editable grid and
            // the material buttons.
            if (!_isCustomMaterials) {
                selectedMaterialGroup.Visible = false;
                matGridView.OptionsBehavior.ReadOnly = true;
                matGridView.OptionsBehavior.Editable = false;
                materialsGridControl.Dock = DockStyle.Fill;
            } else {
                // showing a custom Material Set View Model so activate the New Material btn etc.
                selectedMaterialGroup.Visible = true;
                materialsGridControl.Enabled = true;
                matGridView.OptionsBehavior.ReadOnly = false;
                matGridView.OptionsBehavior.Editable = true;
            }

            // The field is null in a new form, so this block runs exactly once per form.
            if (_activeMatSetBindingSource == null) {
                _activeMatSetBindingSource = new BindingSource {
                    DataSource = _activeMatSet
                };
                // Binding stays suspended while the caption bindings and pickers are added. It
                // resumes near the end of the constructor, after the data source is set, and the
                // bound values are then pushed in one pass.
                _activeMatSetBindingSource.SuspendBinding();
                DataBindings.Add("CostPerWeightUom", _activeMatSetBindingSource,
                    "CostPerWeightUom", true, DataSourceUpdateMode.OnPropertyChanged);
                DataBindings.Add("CostPerLengthUom", _activeMatSetBindingSource,
                    "CostPerLengthUom", true, DataSourceUpdateMode.OnPropertyChanged);
                DataBindings.Add("ThicknessUom", _activeMatSetBindingSource,
                    "ThicknessUom", true, DataSourceUpdateMode.OnPropertyChanged);
                DataBindings.Add("CO2e_Factor_Uom", _activeMatSetBindingSource,
                    "CO2e_Factor_Uom", true, DataSourceUpdateMode.OnPropertyChanged);

                // The unit picker offers US and SI. Its EditValue is bound to the set's UomSystem
                // without formatting, so the chosen object is written straight back to the set.
                uomSetComboBoxEdit.Items.AddRange(new UomSystem[] { UomRepository.US, UomRepository.SI });
                uomSetEditItem.DataBindings.Add("EditValue", _activeMatSetBindingSource, "UomSystem", false, DataSourceUpdateMode.OnPropertyChanged);

                List<Currency> allCurrency = CurrencyRepository.GetDefaultCurrencies();
                // The match is by name only. When a match is found, the set's currency takes the
                // program's default rate: a set saved at 0.9 for a currency whose default is 0.92
                // ends up at 0.92. Without a match, the saved rate is kept.
                var newCurrency = allCurrency.FirstOrDefault(x => x.Name == _activeMatSet.Currency.Name);
                if (newCurrency != null) {
                    _activeMatSet.Currency.ConvRateFromUSD = newCurrency.ConvRateFromUSD;
                }
                currencyComboBox.Items.AddRange(allCurrency);
                currencyEditItem.DataBindings.Add("EditValue", _activeMatSetBindingSource, "Currency", false, DataSourceUpdateMode.OnPropertyChanged);
                // Both casts assume the old and new values are Currency. A null old value, such as
                // on the first assignment, shows no message.
                currencyComboBox.EditValueChanged += (s, a) => {
                    var oldCurrency = (s as BaseEdit).OldEditValue as Currency;
                    var newCurrency2 = (s as BaseEdit).EditValue as Currency;
                    if (oldCurrency == null) { return; }
                    MessageBoxService.ShowWarning("The material costs were converted using the programs default exchange rates:" +
                        string.Format("\n\n{0}: {1}", oldCurrency.Name, oldCurrency.ConvRateFromUSD) +
                        string.Format("\n{0}: {1}", newCurrency2.Name, newCurrency2.ConvRateFromUSD));
                };
            }
            _activeMatSetBindingSource.DataSource = _activeMatSet;
            _activeMatSetBindingSource.ResumeBinding();
            repositoryItemTextEdit1.NullText = "";
            repositoryItemTextEdit2.NullText = "";
            SetGridFont();
            ValmeDor.Controls.MouseWheelRedirector.Attach(materialsGridControl);
            // Modulus of Elasticity lookup edit 
            modulusEdit.DataSource = RefData.ModulusOfElasticityList;

            // Thermal Expansion Lookup repository edit
            colThermalExpansionAlloyId.FieldName = "ThermalExpansionAlloyId";
            // The coefficient list can hold several rows for one Alloy_ID. Grouping and keeping
            // the first row leaves one dropdown entry per alloy, and ValueMember maps the choice
            // back to that id.
            thermalExpansionEdit.DataSource = RefData.ThermalExpansionCoefficients
                .GroupBy(x => x.Alloy_ID)
                .Select(group => group.First());
            thermalExpansionEdit.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("Table", "Table", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
                new LookUpColumnInfo("Alloy", "Alloy", 300, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            thermalExpansionEdit.DisplayMember = "Alloy";
            thermalExpansionEdit.AutoHeight = true;
            thermalExpansionEdit.BestFitMode = BestFitMode.BestFitResizePopup;
            thermalExpansionEdit.NullText = string.Empty;
            thermalExpansionEdit.ShowFooter = false;
            thermalExpansionEdit.ShowHeader = true;
            thermalExpansionEdit.ValueMember = "Alloy_ID";

            // Setup Code Material Grid Lookups
            asmeTable1AGridLookUpEdit.View.OptionsFind.AllowFindPanel = true;
            asmeTable1AGridLookUpEdit.View.OptionsFind.AlwaysVisible = true;
            asmeTable1AGridLookUpEdit.BestFitMode = BestFitMode.BestFit;
            // ValueMember material_id matches the int ids held in the code material columns. The
            // list's name indicates it also has a null material entry.
            asmeTable1AGridLookUpEdit.DataSource = CodeMaterials.CodeMaterialListForDiv1WithNullMaterial;
            asmeTable1AGridLookUpEdit.ValueMember = "material_id";
            asmeTable1AGridLookUpEdit.DisplayMember = "MaterialSpec";
            SetupRepositoryGridLookupControl(asmeTable1AGridLookUpEdit);
            asmeTable1AGridLookUpEdit.View.ViewCaption = "ASME Section II, Part D - Maximum Allowable Stress Values";
            
            // Setup event handlers

            materialsGridControl.KeyDown += (sender, args) => {
                // On custom sets, Delete clears the focused cell to null rather than removing the
                // row; rows are removed with the ribbon button. The same handler is attached to
                // the view and to the lookup editor, so the key works whichever of them has focus.
                if (args.KeyCode == Keys.Delete) {
                    if (_activeMatSet.IsCustom) {
                        matGridView.SetFocusedValue(null);
                    }
                }
            };

            matGridView.KeyDown += (sender, args) => {
                if (args.KeyCode == Keys.Delete) {
                    if (_activeMatSet.IsCustom) {
                        matGridView.SetFocusedValue(null);
                    }
                }
            };

            matGridView.CustomColumnDisplayText += (s, a) => {
                // This column has no FieldName, so its text is built here from a fixed outside
                // diameter, 0.75 in US units or 19.05 in SI, followed by the tube thickness, as in
                // "0.75 x 0.049". Rows with neither tube cost show blank. The row is looked up by
                // ListSourceRowIndex in the set's Materials, which relies on that list being the
                // grid's data source.
                if (a.Column == colTubeGeometry) {
                    try {
                        var mat = _activeMatSet.Materials[a.ListSourceRowIndex];
                        if (!mat.SeamlessTubeCost.HasValue && !mat.WeldedTubeCost.HasValue) {
                            // show nothing if there is no tube associated with the material
                            a.DisplayText = null;
                            return;
                        }
                        if (_activeMatSet.IsUSUnits) {
                            a.DisplayText = string.Format("0.75 x {0}", mat.TubeThickness);
                        } else {
                            a.DisplayText = string.Format("19.05 x {0}", mat.TubeThickness);
                        }
                    } catch {
                    }
                }
            };

            closeBtn.ItemClick += (s, a) => {
                Close();
            };

            // Only custom sets respond. The id columns are not editable in the grid, so a click
            // opens the code material picker and stores whatever it returns. Price columns open a
            // modal pricing form on the clicked material's price sheet, and the tube cost and
            // geometry columns open the tube cost form.
            matGridView.RowCellClick += (sender, args) => {
                if (matGridView.GetRow(args.RowHandle) is ValmeDor.ViewModels.MaterialViewModel material &&
                    _isCustomMaterials) {
                    if (args.Column == colWeldedTubeId) {
                        FocusedMaterial.WeldedTubeId = GetCodeMaterialIdUsingDialog(FocusedMaterial.WeldedTubeId);
                    }
                    if (args.Column == colSeamlessTubeId) {
                        FocusedMaterial.SeamlessTubeId = GetCodeMaterialIdUsingDialog(FocusedMaterial.SeamlessTubeId);
                    }
                    if (args.Column == colPlateId) {
                        FocusedMaterial.PlateId = GetCodeMaterialIdUsingDialog(FocusedMaterial.PlateId);
                    }
                    if (args.Column == colSeamlessPipeId) {
                        FocusedMaterial.PipingId = GetCodeMaterialIdUsingDialog(FocusedMaterial.PipingId);
                    }
                    if (args.Column == colForgingId) {
                        FocusedMaterial.ForgingId = GetCodeMaterialIdUsingDialog(FocusedMaterial.ForgingId);
                    }
                    if (args.Column == colNozzleForgingId) {
                        FocusedMaterial.NozzleForgingId = GetCodeMaterialIdUsingDialog(FocusedMaterial.NozzleForgingId);
                    }
                    if (args.Column == colLongWeldNeckFlangePricing) {
                        var formLongWeldNeck = new FlangedComponentPricingForm(material.LongWeldNeckPriceSheet, _activeMatSet, "Long Weld Neck");
                        formLongWeldNeck.ShowDialog(this);
                    }
                    if (args.Column == colWeldNeckFlangePricing) {
                        var formWeldNeck = new FlangedComponentPricingForm(material.WeldNeckFlangePriceSheet, _activeMatSet, "Weld Neck");
                        formWeldNeck.ShowDialog(this);
                    }
                    if (args.Column == colSlipOnFlangePricing) {
                        var formSlipOn = new FlangedComponentPricingForm(material.SlipOnFlangePriceSheet, _activeMatSet, "Slip On");
                        formSlipOn.ShowDialog(this);
                    }
                    if (args.Column == colHeavyBarrelFlangePricing) {
                        var formHeavyBarrel = new FlangedComponentPricingForm(material.HeavyBarrelPriceSheet, _activeMatSet, "Heavy Barrel");
                        formHeavyBarrel.ShowDialog(this);
                    }
                    if (args.Column == colEqualBoreFlangePricing) {
                        var formEqualBarrel = new FlangedComponentPricingForm(material.EqualBarrelFlangePriceSheet, _activeMatSet, "Equal Barrel");
                        formEqualBarrel.ShowDialog(this);
                    }
                    if (args.Column == colBlindFlangePricing) {
                        var formEqualBarrel = new FlangedComponentPricingForm(material.BlindFlangePriceSheet, _activeMatSet, "Blind Flange");
                        formEqualBarrel.ShowDialog(this);
                    }
                    if (args.Column == colPlateCost) {
                        var formPlate = new ComponentPricingForm(material.PlatePriceSheet, _activeMatSet, "Plate");
                        formPlate.ShowDialog(this);
                    }
                    if (args.Column == colSeamlessTubeCost || args.Column == colWeldedTubeCost || args.Column == colTubeGeometry) {
                        var form = new EditTubeCostForm(material, materialSetViewModel);
                        form.ShowDialog(this);
                    }
                }
            };

            // Finds the first free default name. With NewMaterial1 and NewMaterial2 present, i
            // goes 1, 2, 3 and the new row is named NewMaterial3. AutoFocusNewRow in the designer
            // moves focus to the added row.
            addMaterialBtn.ItemClick += (sender, args) => {
                var newMat = new MaterialViewModel();
                newMat.Name = "NewMaterial1";
                var i = 1;
                var list = _activeMatSet.Materials.ToList();
                while (list.Exists(x => x.Name == newMat.Name)) {
                    i += 1;
                    newMat.Name = "NewMaterial" + i;
                }
                materialSetViewModel.Materials.Add(newMat);
            };

            deleteMaterialBtn.ItemClick += (sender, args) => {
                // delete the rows
                if (matGridView.FocusedRowHandle >= 0) {
                    matGridView.DeleteRow(matGridView.FocusedRowHandle);
                }
            };

            duplicateMaterialBtn.ItemClick += (sender, args) => {
                // The copy keeps all the cloned values and gets a " - Copy" suffix: "Steel"
                // becomes "Steel - Copy". The new name is not checked against existing names.
                if (matGridView.GetRow(matGridView.FocusedRowHandle) is MaterialViewModel mat) {
                    var newMat = mat.Clone();
                    newMat.Name = mat.Name + " - Copy";
                    materialSetViewModel.Materials.Add(newMat);
                }
            };
            this.Closing += (s, a) => {

                // Commits any cell still being edited so that the clone below includes it.
                matGridView.CloseEditor();
                if (_isCustomMaterials) {
                    // The edited set itself is not overwritten. A clone with a new id and the
                    // current time is written to disk and then added to the repository. No closes
                    // without saving, and Cancel keeps the form open.
                    var saveAsNewMatSetVm = materialSetViewModel.Clone();
                    saveAsNewMatSetVm.Id = ShortGuid.NewGuid();
                    saveAsNewMatSetVm.Date = sys.DateTime.Now;
                    var dr = MessageBoxService.Show(string.Format("Would you like to save the changes as new material database '{0}'?", saveAsNewMatSetVm),
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, this);
                    if (dr == DialogResult.Yes) {
                        _materialSetCollectionViewModel.SaveMaterialSetToDisk(saveAsNewMatSetVm);
                        _materialSetCollectionViewModel.AddMatSet(saveAsNewMatSetVm);
                    } else if (dr == DialogResult.Cancel) {
                        a.Cancel = true;
                        return;
                    }
                }
            };
        }

        /// <summary>
        /// Opens the code material picker preset to the current id. After the modal dialog closes,
        /// it returns whatever id the picker holds, whichever way the dialog was closed.
        /// </summary>
        private int? GetCodeMaterialIdUsingDialog(int? codeMaterialId) {
            var form = new CodeLineItemSelectionForm();
            form.BindToMaterial(codeMaterialId);
            form.ShowDialog(this);
            return form.CodeMaterialId;
        }

        /// <summary>
        /// Gives the code material lookup its look: an always-visible search panel, fixed column
        /// widths, a caption row and a popup at least 800 pixels wide. Null input is allowed so a
        /// cell can be cleared.
        /// </summary>
        private void SetupRepositoryGridLookupControl(RepositoryItemSearchLookUpEdit grid) {
            // Setup mat id combo edit
            grid.NullText = string.Empty;
            grid.View.OptionsFind.AllowFindPanel = true;
            grid.View.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            grid.View.OptionsFind.AlwaysVisible = true;
            grid.View.OptionsView.ColumnAutoWidth = false;
            grid.View.OptionsView.ShowIndicator = false;
            grid.View.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            grid.View.OptionsView.ShowViewCaption = true;
            grid.View.FocusRectStyle =
                DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            grid.View.Appearance.FocusedRow.BackColor = Color.FromArgb(230, 230, 230);
            grid.PopupFormMinSize = new Size(800, 0);
            grid.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            grid.KeyDown += (sender, args) => {
                if (args.KeyCode == Keys.Delete) {
                    if (_activeMatSet.IsCustom) {
                        matGridView.SetFocusedValue(null);
                    }
                }
            };
        }

        private void SetGridFont() {
            // Only displays scaled above 100 percent get smaller fonts: 6.75 pt for cells and band
            // headers, 6 pt for column headers. Each font is created once and shared by all
            // columns and bands.
            if (ValmeDor.Controls.MyDpiHelper.DpiScale <= 1.0) { return; }
            var f1 = new Font("Tahoma", 6.75f, FontStyle.Regular);
            var f2 = new Font("Tahoma", 6f, FontStyle.Regular);
            foreach (DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col in matGridView.Columns) {
                col.AppearanceCell.Font = f1;
                col.AppearanceHeader.Font = f2;
            }
            foreach (DevExpress.XtraGrid.Views.BandedGrid.GridBand col in matGridView.Bands) {
                col.AppearanceHeader.Font = f1;
            }
        }

        private void MaterialManagerForm_FormClosed(object sender, FormClosedEventArgs e) {
            // Processes any pending window messages once the form has closed.
            Application.DoEvents();
        }

        private void MaterialManagerForm_Shown(object sender, EventArgs e) {
            // Validates the focused control as soon as the form first appears.
            Validate();
        }

        private void uomSetEditItem_EditValueChanged(object sender, EventArgs e) {
            // Re-reads all rows so the grid shows the set's values after the unit system changes.
            // The currency handler below does the same after a currency change.
            materialsGridControl.RefreshDataSource();
        }

        private void currencyEditItem_EditValueChanged(object sender, EventArgs e) {
            materialsGridControl.RefreshDataSource();
        }
    }
}
