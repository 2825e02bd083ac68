/*
 * Builds the air cooler editing form by wiring its designer controls to an AirCoolerViewModel and
 * to the Tubes, Installation, Plenum and tube insert view models it holds, all inside the
 * constructor. Many combo boxes hold enum Description() strings rather than enum values, and
 * several handlers compare editor text or EditValue against those same strings, so item lists and
 * comparisons must stay in step. Embedded controls for code calculations, materials,
 * winterization, schedule, nozzles and piping are created and bound to the same view model, so
 * they share its state with the form. Handlers turn groups of controls on and off as the unit
 * type, tube type, insert type, mounting type and freight method change.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.ViewModels;
using System;

namespace ValmeDor.View
{
    internal partial class AirCoolerForm : ExchForm
    {
        /// <summary>
        /// The base constructor runs first with the exchanger id and supplies ExchViewModel, which
        /// every binding below reads.
        /// </summary>
        internal AirCoolerForm(string exchId) : base(exchId)
        {
            // Must come first, because every control referenced below is created here and would be
            // null before this call.
            InitializeComponent();

            // The tube count and the bare area both feed the same handler, so a change to either
            // one runs the same per-bay update.
            tubeCountEdit.EditValueChanged += areaPerBayTB_EditValueChanged;
            // The handler is attached to the inner Editor's event, not to bareAreaEdit itself,
            // because the value changes on the wrapped editor.
            bareAreaEdit.Editor.EditValueChanged += areaPerBayTB_EditValueChanged;
            // The as-cast yields null for any other view model type. Later lines use exchViewModel
            // without a null check, so this form requires an AirCoolerViewModel.
            var exchViewModel = ExchViewModel as AirCoolerViewModel;
            // The tube control takes the base-typed ExchViewModel, while the header box control
            // below takes the cast AirCoolerViewModel.
            codeCalcPage2.Controls.AddWithDockStyleFill(new TubeCodeCalcControl(ExchViewModel));
            codeCalcPage2.Text = CodeCalcReportNames.Tubes;
            codeCalcPage1.Controls.AddWithDockStyleFill(new HeaderBoxCodeCalcControl(exchViewModel));
            codeCalcPage1.Text = CodeCalcReportNames.Headers;

            var materialsControl = new CodeMaterialsControl();
            // The materials control is bound before it is docked into its page. The schedule
            // control below follows the same order.
            materialsControl.BindControl(ExchViewModel);
            codeMaterialsPage.Controls.AddWithDockStyleFill(materialsControl);

            var winterControl = new AirCoolerWinterizationInputControl();
            // The winterization control is bound through BindData with the cast view model, not
            // through BindControl as the materials and schedule controls are.
            winterControl.BindData(exchViewModel);
            inputTabPage1.Controls.AddWithDockStyleFill(winterControl);

            var scheduleControl = new ScheduleControl();
            scheduleControl.BindControl(ExchViewModel);
            schedulePage.Controls.AddWithDockStyleFill(scheduleControl);

            //dropdown items
            tubeInsertCB.Properties.Items.AddRange(new object[] { TubeInsertType.Toconstruct.Description(), TubeInsertType.KKKfin.Description(), TubeInsertType.UserDefined.Description(), TubeInsertType.RollToFit.Description() });
            // Both lists get Description() strings, so the bound properties receive display text
            // rather than enum values.
            scopeEdit.Properties.Items.AddRange(new object[] { AirCoolerFabricationScope.CompleteUnit.Description(), AirCoolerFabricationScope.ExcludeFinTube.Description() });
            // Binds the scope combo to FabricationScope, whose values match the two description
            // strings added just above.
            Bind(scopeEdit, ExchViewModel, nameof(ExchViewModel.FabricationScope));

            // Runs whenever the insert selection changes, so the price, label and insert material
            // enable states follow the chosen insert.
            tubeInsertCB.SelectedValueChanged += (a, b) =>
            {
                // The price editor is off only for the Toconstruct description. For example,
                // selecting the KKKfin description enables it.
                insertPriceEdit.Enabled = Convert.ToString(tubeInsertCB.SelectedItem) != TubeInsertType.Toconstruct.Description();
                // The "Required" prompt comes from the tubes view model's
                // IsInsertPricePerLengthRequired flag, not from the selected combo item.
                insertPriceEdit.NullValueText = ExchViewModel.Tubes.IsInsertPricePerLengthRequired ? "Required" : "";
                insertMatLabel.Enabled = insertPriceEdit.Enabled;
                tubeInsertMaterialEdit.Enabled = insertPriceEdit.Enabled;
            };

            // Re-runs whenever AirCoolerUnitType changes on the view model, so editing the unit
            // type combo bound further down drives these enable states.
            this.ExecuteOnPropertyChanged(exchViewModel, nameof(AirCoolerViewModel.AirCoolerUnitType), () =>
            {
                switch (exchViewModel.AirCoolerUnitType)
                {
                    // Small units keep the fan diameter, fans per bay, plenum and structure
                    // inputs, but turn off fan arrangement, blade material, driver, motor power
                    // and motor enclosure. This branch does not touch the walkway, ladder,
                    // platform, pipe rack, mounting beam, bundle cover, mounting type or
                    // winterization controls, so they keep whatever state they had before.
                    case AirCoolerUnitType.Small:
                        fanArrangementEdit.Enabled = false;
                        fanDiameterEdit.Enabled = true;
                        fanPerBayLbl.Enabled = true;
                        fansPerBayCB.Enabled = true;
                        fanBladeMaterialEdit.Enabled = false;
                        driverTypeEdit.Enabled = false;
                        motorPowerEdit.Enabled = false;
                        motorEnclosureType.Enabled = false;
                        plenumHeightEdit.Enabled = true;
                        plenumTypeEdit.Enabled = true;
                        structureHeightEdit.Enabled = true;
                        supportStructureTypeEdit.Enabled = true;
                        break;

                    // For every type other than Small, each listed control is enabled unless the
                    // unit is a HeaterBank. For example, a HeaterBank turns all twenty-two listed
                    // controls off, and any other type turns them all back on.
                    default:
                        fanArrangementEdit.Enabled = exchViewModel.AirCoolerUnitType != AirCoolerUnitType.HeaterBank;
                        fanDiameterEdit.Enabled = exchViewModel.AirCoolerUnitType != AirCoolerUnitType.HeaterBank;
                        fanPerBayLbl.Enabled = exchViewModel.AirCoolerUnitType != AirCoolerUnitType.HeaterBank;
                        fansPerBayCB.Enabled = exchViewModel.AirCoolerUnitType != AirCoolerUnitType.HeaterBank;
                        fanBladeMaterialEdit.Enabled = exchViewModel.AirCoolerUnitType != AirCoolerUnitType.HeaterBank;
                        driverTypeEdit.Enabled = exchViewModel.AirCoolerUnitType != AirCoolerUnitType.HeaterBank;
                        motorPowerEdit.Enabled = exchViewModel.AirCoolerUnitType != AirCoolerUnitType.HeaterBank;
                        motorEnclosureType.Enabled = exchViewModel.AirCoolerUnitType != AirCoolerUnitType.HeaterBank;
                        plenumHeightEdit.Enabled = exchViewModel.AirCoolerUnitType != AirCoolerUnitType.HeaterBank;
                        plenumTypeEdit.Enabled = exchViewModel.AirCoolerUnitType != AirCoolerUnitType.HeaterBank;
                        structureHeightEdit.Enabled = exchViewModel.AirCoolerUnitType != AirCoolerUnitType.HeaterBank;
                        supportStructureTypeEdit.Enabled = exchViewModel.AirCoolerUnitType != AirCoolerUnitType.HeaterBank;
                        walkwayLbl.Enabled = exchViewModel.AirCoolerUnitType != AirCoolerUnitType.HeaterBank;
                        walkwaysCB.Enabled = exchViewModel.AirCoolerUnitType != AirCoolerUnitType.HeaterBank;
                        maintenancePlatformTypeEdit.Enabled = exchViewModel.AirCoolerUnitType != AirCoolerUnitType.HeaterBank;
                        // The mounting type handler near the end also sets this control, using the
                        // mounting type as well. Whichever handler runs last decides its state.
                        piperackCentersEdit.Enabled = exchViewModel.AirCoolerUnitType != AirCoolerUnitType.HeaterBank;
                        mountingBeamRequirementEdit.Enabled = exchViewModel.AirCoolerUnitType != AirCoolerUnitType.HeaterBank;
                        bundleCoverEdit.Enabled = exchViewModel.AirCoolerUnitType != AirCoolerUnitType.HeaterBank;
                        ladderslbl.Enabled = exchViewModel.AirCoolerUnitType != AirCoolerUnitType.HeaterBank;
                        numLaddersCB.Enabled = exchViewModel.AirCoolerUnitType != AirCoolerUnitType.HeaterBank;
                        mountingTypeEdit.Enabled = exchViewModel.AirCoolerUnitType != AirCoolerUnitType.HeaterBank;
                        winterizationTypeEditor.Enabled = exchViewModel.AirCoolerUnitType != AirCoolerUnitType.HeaterBank;
                        break;
                }
            });

            // Input combo boxes
            headerBoxPWHTEdit.Editor.Properties.AddEnum<HeatTreatmentRequirement>();
            // The enum items are added first, and the value is then bound to the header box heat
            // treatment property.
            headerBoxPWHTEdit.BindData(nameof(AirCoolerViewModel.HeaderBoxHeatTreatmentRequirement), exchViewModel);
            
            headerPlugTypeEdit.Editor.AddStringItems(new string[]{ 
                HeaderBoxPlugType.HexPlug.Description(),
                HeaderBoxPlugType.SquarePlug.Description() 
            });
            // The plug type list holds the two description strings, so PlugType is exchanged with
            // the editor as text.
            headerPlugTypeEdit.BindData(nameof(AirCoolerViewModel.PlugType), exchViewModel);

            // Others
            SetupFabricationProcessEdit(headerSurfaceTreatmentEditor, nameof(AirCoolerViewModel.HeaderBoxSurfaceTreatmentProcessNumber), ExchViewModel, IocContainer.Project.HeaderBoxPaintingProcessViewModels);
            SetupFabricationProcessEdit(headerWeldProcessEditor, nameof(AirCoolerViewModel.HeaderWeldingProcessNumber), ExchViewModel, IocContainer.Project.HeaderWeldingProcessViewModels);
            // The motor enclosure editor also has its enable state set by the unit type handler
            // above.
            SetupFabricationProcessEdit(motorEnclosureType, nameof(AirCoolerViewModel.MotorEnclosureNumber), ExchViewModel, IocContainer.Project.MotorEnclosureViewModels);

            BindWithEvvotixValue(tubepassComboEdit, ExchViewModel, nameof(AirCoolerViewModel.Tubepasses));

            // The insert combo's value goes to Tubes.InsertType. Its SelectedValueChanged handler
            // was attached above, before this binding.
            BindWithEvvotixValue(tubeInsertCB, exchViewModel.Tubes, nameof(TubesViewModel.InsertType));
            Bind(tubeHoleGroveCountEdit, exchViewModel.Tubes, nameof(TubesViewModel.JointGrooveCount));

            // The insert price and its unit bind to the tube insert child view model, not to Tubes
            // directly.
            insertPriceEdit.BindData(nameof(TubeInsertViewModel.PricePerLengthInput)
                , nameof(TubeInsertViewModel.PricePerLengthUom), exchViewModel.Tubes.TubeInsertViewModel);
            // Only this call passes includeXchangerSuiteValue by name. The neighbouring tube unit
            // edits pass a positional true in the same position.
            tubeOutsideDiameterEdit.BindData(nameof(TubesViewModel.OutsideDiameter),
                                            nameof(TubesViewModel.OutsideDiameterUom),
                                            exchViewModel.Tubes, includeXchangerSuiteValue: true);
            tubeLengthEdit.BindData(nameof(TubesViewModel.Length), nameof(TubesViewModel.LengthUom), exchViewModel.Tubes, true);
            BindWithEvvotixValue(tubeTypeCB, exchViewModel.Tubes, nameof(TubesViewModel.Type));


            tubeThicknessEdit.BindData(nameof(TubesViewModel.Thickness), nameof(TubesViewModel.ThicknessUom), exchViewModel.Tubes, true);
            BindWithEvvotixValue(tubeCountEdit, exchViewModel.Tubes, nameof(TubesViewModel.CountPerBundle));
            tubePitchEdit.BindData(nameof(TubesViewModel.Pitch), nameof(TubesViewModel.PitchUom), exchViewModel.Tubes, true);
            // Tube product form uses plain Bind rather than BindWithEvvotixValue, unlike the tube
            // type and count above.
            Bind(tubeFormCB, exchViewModel.Tubes, nameof(TubesViewModel.ProductFormInput));

            // Fin data
            BindWithEvvotixValue(finTypeCB, exchViewModel.Tubes, nameof(TubesViewModel.HighFinType));
            // The fin type items are added after the combo is bound. The four entries are
            // description strings matched against Tubes.HighFinType.
            finTypeCB.Properties.Items.AddRange(new object[]{HighFinType.Extruded.Description(),
                                                            HighFinType.Welded.Description(),
                                                            HighFinType.None.Description(),
                                                            HighFinType.Serrated.Description()});

            finDensityEdit.BindData(nameof(TubesViewModel.HighFinDensity),
                                    nameof(TubesViewModel.HighFinDensityUom),
                                    exchViewModel.Tubes, true);
            finNominalHeightEdit.BindData(nameof(TubesViewModel.HighFinHeight),
                                            nameof(TubesViewModel.HighFinHeightUom),
                                            exchViewModel.Tubes, true);
           


            // The joint type items are added further down, after this binding.
            Bind(tubeTubeshtJointCB, exchViewModel.Tubes, nameof(TubesViewModel.JointType));
            BindWithEvvotixValue(matTubeCB, exchViewModel.Tubes, nameof(TubesViewModel.MaterialName));
            // Binds the check editor's EditValue straight to the IgnoreXsMaterials flag on
            // XsOptions, a separate object from the exchanger's own properties, so a checked box
            // sets that flag true.
            useXchangerSuiteMaterialsEdit.DataBindings.Add("EditValue", ExchViewModel.XsOptions, nameof(XsOptions.IgnoreXsMaterials));

            //Footer
            piperackCentersEdit.BindData(nameof(AirCoolerViewModel.PipeRackCenters), nameof(AirCoolerViewModel.PipeRackCentersUom), ExchViewModel);
            // Binds MountingType before its two items exist. Each ImageComboBoxItem carries the
            // description as both its text and its value, which the pipe rack handler below
            // depends on when it casts EditValue to string.
            mountingTypeEdit.BindData(nameof(AirCoolerViewModel.MountingType), ExchViewModel);
            mountingTypeEdit.Editor.Properties.Items.AddRange(new[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem(MountingType.PipeRack.Description(), MountingType.PipeRack.Description()), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(MountingType.Grade.Description(), MountingType.Grade.Description()) });

            // The bundle slope items below follow the same pattern, with each description used as
            // both text and value.
            bundleSlopeConfig.BindData(nameof(AirCoolerViewModel.BundleSlopeConfigInput), exchViewModel);
            bundleSlopeConfig.Editor.Properties.Items.AddRange(new[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem(AirCoolerBundleSlopeConfig.None.Description(), AirCoolerBundleSlopeConfig.None.Description()), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(AirCoolerBundleSlopeConfig.CommerceBar.Description(), AirCoolerBundleSlopeConfig.CommerceBar.Description()), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(AirCoolerBundleSlopeConfig.LeftToRight.Description(), AirCoolerBundleSlopeConfig.LeftToRight.Description()), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(AirCoolerBundleSlopeConfig.RightToLeft.Description(), AirCoolerBundleSlopeConfig.RightToLeft.Description()) });
            
            // The plenum type takes the same description-as-value items, here Centrifugal,
            // Vaneaxial or None.
            plenumTypeEdit.BindData(nameof(AirCoolerViewModel.PlenumTypeInput), exchViewModel);
            plenumTypeEdit.Editor.Properties.Items.AddRange(new[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem(AirCoolerPlenumType.Centrifugal.Description(), AirCoolerPlenumType.Centrifugal.Description()), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(AirCoolerPlenumType.Vaneaxial.Description(), AirCoolerPlenumType.Vaneaxial.Description()), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(AirCoolerPlenumType.None.Description(), AirCoolerPlenumType.None.Description()) });

            // The slope ratio binds with its own unit property, BundleSlopeRatioUom.
            slopeRatioEdit.BindData(nameof(AirCoolerViewModel.BundleSlopeRatioInput), nameof(AirCoolerViewModel.BundleSlopeRatioUom), exchViewModel);

            // Water span only applies when freight goes over water, not by truck; the handler
            // reads the view model rather than the combo, so it relies on the binding below having
            // pushed the new value first.
            freightMethodCB.SelectedValueChanged += (s, a) =>
            {
                waterSpanEdit.Enabled = ExchViewModel.Installation.FreightMethodInput != FreightType.Truck.Description();
            };
            // This binding stores the selected item as text in FreightMethodInput, and the handler
            // above compares it against the Truck description.
            Bind(freightMethodCB, ExchViewModel.Installation, nameof(InstallationScopeViewModel.FreightMethodInput));
            // Items are added after binding; the freight method value is compared as a description
            // string. As in the shell-and-tube form, shipping over seas alone is 008's Barge, and
            // land and sea is its MarineVessel, whose marine freight adds the truck leg.
            freightMethodCB.Properties.Items.Add(FreightType.Truck.Description());
            // Barge and MarineVessel both differ from Truck, so choosing either one enables the
            // water span editor.
            freightMethodCB.Properties.Items.Add(FreightType.Barge.Description());
            freightMethodCB.Properties.Items.Add(FreightType.MarineVessel.Description());


            // The land and water spans share FreightSpanUom, so changing the unit on one changes
            // the unit shown on the other.
            landSpanEdit.BindData(nameof(InstallationScopeViewModel.LandFreightSpanInput), nameof(InstallationScopeViewModel.FreightSpanUom), ExchViewModel.Installation);
            waterSpanEdit.BindData(nameof(InstallationScopeViewModel.WaterFreightSpanInput), nameof(InstallationScopeViewModel.FreightSpanUom), ExchViewModel.Installation);

            // Opens the installation options dialog modally, owned by this form, on the view
            // model's InstallationOptionsViewModel.
            installationOptionsBtn2.Click += (sender, args) =>
            {
                var iof = new InstallationOptionsForm(ExchViewModel.InstallationOptionsViewModel);
                iof.ShowDialog(this);
            };
            // Replaces the caption text of the OD editor after binding.
            tubeOutsideDiameterEdit.CaptionText = "Tube OD";
            // Corrosion allowance uses the shared LengthU unit. The minimum tubesheet thickness
            // edit below uses the same unit.
            corrosionAllowanceEdit.BindData(nameof(AirCoolerViewModel.CorrosionAllowance),
                                           nameof(AirCoolerViewModel.LengthU),
                                           exchViewModel);

            // The binding follows the nested path CurrencyUom.UnitOfMeasure with formatting off.
            // DataSourceUpdateMode.Never makes it display-only: whatever the editor shows is never
            // written back to the view model.
            priceCurrencyEdit.DataBindings.Add("EditValue", exchViewModel, nameof(AirCoolerViewModel.CurrencyUom) + "." + nameof(exchViewModel.CurrencyUom.UnitOfMeasure) , false, System.Windows.Forms.DataSourceUpdateMode.Never);

            // Changes on the inner editor of this control also reach the per-bay handler attached
            // at the top.
            bareAreaEdit.BindData(nameof(exchViewModel.BareAreaPerExchanger), nameof(exchViewModel.BareAreaPerExchangerUom), exchViewModel, true);
            BindWithEvvotixValue(numBaysCB, exchViewModel, nameof(AirCoolerViewModel.InParallelCount));

            bayWidthEdit.BindData(nameof(AirCoolerViewModel.BayWidth), nameof(AirCoolerViewModel.BayWidthUom), exchViewModel, true);
            // The bundle width has no unit property of its own, so it shares BayWidthUom with the
            // bay width.
            bundleWidthEdit.BindData(nameof(AirCoolerViewModel.BundleWidth), nameof(AirCoolerViewModel.BayWidthUom), exchViewModel, true);
            structureHeightEdit.BindData(nameof(AirCoolerViewModel.StructureHeight), nameof(AirCoolerViewModel.StructureHeightUom), exchViewModel);

            // The plenum height binds to the separate PlenumViewModel, whose LongLengthUom sets
            // its unit.
            plenumHeightEdit.BindData(nameof(PlenumViewModel.HeightInput), nameof(PlenumViewModel.LongLengthUom), exchViewModel.PlenumViewModel);
            // Panel 3
            BindWithEvvotixValue(bundlesPerBayCB, exchViewModel, nameof(AirCoolerViewModel.BundlesPerBay));

            // Binds with the shared LengthU unit, as the corrosion allowance does.
            minTubesheetThicknessEdit.BindData(nameof(AirCoolerViewModel.MinimumTubesheetThicknessForTubeJointInput), nameof(AirCoolerViewModel.LengthU), exchViewModel);

            designPressureEdit.BindData(nameof(AirCoolerViewModel.DesPress), nameof(AirCoolerViewModel.DesPressUom), exchViewModel, true);
            designTempEdit.BindData(nameof(AirCoolerViewModel.DesTemp), nameof(AirCoolerViewModel.DesTempUom), exchViewModel, true);

            BindWithEvvotixValue(tubeRowsCB, exchViewModel, nameof(AirCoolerViewModel.TubeRows));
            BindWithEvvotixValue(fansPerBayCB, exchViewModel, nameof(AirCoolerViewModel.FansPerBay));

            fanDiameterEdit.BindData(nameof(AirCoolerViewModel.FanDiameter), nameof(AirCoolerViewModel.FanDiameterUom), exchViewModel, true);
            motorPowerEdit.BindData(nameof(AirCoolerViewModel.MotorDesignPower), nameof(AirCoolerViewModel.MotorDesignPowerUom), exchViewModel, true);

            // Side Panel
            BindMaterialLookupEdit(matTubeCB, IocContainer.MaterialSetRepository.SeamlessTubes);
            // The header material gets its list from the base material set first, and then its
            // value binding on the next line.
            BindMaterialLookupEdit(matHeaderCB, IocContainer.MaterialSetRepository.BaseMaterials);
            BindWithEvvotixValue(matHeaderCB, exchViewModel, nameof(AirCoolerViewModel.HeaderMaterialName));
            // The insert material list comes from the insert material set, and its value goes to
            // the tube insert view model, not to Tubes. Its enable state follows the insert type
            // handler.
            BindMaterialLookupEdit(tubeInsertMaterialEdit, IocContainer.MaterialSetRepository.InsertMaterials);
            Bind(tubeInsertMaterialEdit, ExchViewModel.Tubes.TubeInsertViewModel, nameof(TubeInsertViewModel.MaterialName));

            // Each item pairs a display label with the enum description and passes 0 as the last
            // argument. The labels are not the descriptions themselves.
            winterizationTypeEditor.AddEnumItem("None", WinterizationType.None.Description(), 0);
            winterizationTypeEditor.AddEnumItem("Louvers", WinterizationType.Louvers.Description(), 0);
            winterizationTypeEditor.AddEnumItem("Louvers with actuator", WinterizationType.LouversWithActuator.Description(), 0);
            winterizationTypeEditor.AddEnumItem("Louvers and start-up heater", WinterizationType.LouversAndHeatingCoil.Description(), 0);
            winterizationTypeEditor.AddEnumItem("Louvers with actuator and start-up heater", WinterizationType.LouversWithActuatorAndHeatingCoil.Description(), 0);
            winterizationTypeEditor.AddEnumItem("External hot air recirculation system", WinterizationType.ExternalHotAirRecirculation.Description(), 0);
            // Binds WinterType after all six items exist. The unit type handler disables this
            // editor for a HeaterBank.
            winterizationTypeEditor.BindData(nameof(AirCoolerViewModel.WinterType), exchViewModel);
            
            // The walkway position is bound before its four description items are added below.
            Bind(walkwaysCB, exchViewModel, nameof(AirCoolerViewModel.WalkwayPosition));
            // The A and B header walkways both joined HeaderWalkwayType.OneHeader; listed once.
            walkwaysCB.Properties.Items.AddRange(new object[]{ HeaderWalkwayType.None.Description(),
                                                            HeaderWalkwayType.Headers.Description(),
                                                            HeaderWalkwayType.OneHeader.Description(),
                                                            HeaderWalkwayType.ThroughBundle.Description()});
            // The ladder count uses plain Bind, and the unit type handler controls its enable
            // state along with its label.
            Bind(numLaddersCB, exchViewModel, nameof(AirCoolerViewModel.NumLadders));

            Bind(tubeWallEdit, ExchViewModel.Tubes, nameof(TubesViewModel.WallSpec));

            // Input Panel 1

            // "Welded" and "Strength welded" both joined StrengthWeldOnly in 008's enum; listed once.
            tubeTubeshtJointCB.Properties.Items.AddRange(new object[]{TubeJointType.StrengthWeldOnly.Description(),
                                                                    TubeJointType.Expand.Description(),
                                                                    TubeJointType.StrengthWeldAndExpand.Description()});

            // The shipping cover items use each description as both text and value, and are added
            // before BundleShippingCovers is bound.
            bundleCoverEdit.Editor.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem(AirCoolerBundleShippingCoverType.Permanent.Description(), AirCoolerBundleShippingCoverType.Permanent.Description()),
                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem(AirCoolerBundleShippingCoverType.Temporary.Description(), AirCoolerBundleShippingCoverType.Temporary.Description()),
                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem(AirCoolerBundleShippingCoverType.None.Description(), AirCoolerBundleShippingCoverType.None.Description())
                });
            bundleCoverEdit.BindData(nameof(AirCoolerViewModel.BundleShippingCovers), ExchViewModel);

            // The fan arrangement and unit type combos are filled with AddEnum and then bound with
            // a trailing true.
            fanArrangementEdit.Editor.Properties.Items.AddEnum<FanArrangement>();
            fanArrangementEdit.BindData(nameof(AirCoolerViewModel.FanArrangement), ExchViewModel, true);

            airCoolerUnitTypeEdit.Editor.Properties.Items.AddEnum<AirCoolerUnitType>();
            // Editing this combo changes AirCoolerUnitType, which triggers the enable handler
            // registered above.
            airCoolerUnitTypeEdit.BindData(nameof(AirCoolerViewModel.AirCoolerUnitType), ExchViewModel, true);

            // Two blade materials are offered as description-valued items, and the result binds to
            // FanBladeMaterial.
            fanBladeMaterialEdit.Editor.Properties.Items.AddRange(new object[]{
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(FanBladeMaterial.Aluminum.Description(), FanBladeMaterial.Aluminum.Description()),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(FanBladeMaterial.FiberReinforcedPlastic.Description(), FanBladeMaterial.FiberReinforcedPlastic.Description())});
            fanBladeMaterialEdit.BindData(nameof(AirCoolerViewModel.FanBladeMaterial), ExchViewModel);

            // The support structure editor takes enum members directly through the AddEnumItem
            // overload, not description strings.
            supportStructureTypeEdit.AddEnumItem(SupportStructureType.OpenSteel);
            supportStructureTypeEdit.AddEnumItem(SupportStructureType.Cooling_211);
            supportStructureTypeEdit.BindData(nameof(AirCoolerViewModel.SupportStructureType), ExchViewModel);

            // The driver type list is built from the FanDriveType type through the Type overload
            // of AddEnum.
            driverTypeEdit.Editor.Properties.AddEnum(typeof(FanDriveType));
            driverTypeEdit.BindData(nameof(AirCoolerViewModel.FanDriverType), ExchViewModel);

            // The platform editor receives the descriptions as string values, and
            // MaintenancePlatformType is bound to them on the next statement.
            maintenancePlatformTypeEdit.AddEnumWithStringValues(new[] {
                MaintenancePlatformType.None.Description(),
                MaintenancePlatformType.Baked.Description(),
                MaintenancePlatformType.Aluminium_405.Description(),
                MaintenancePlatformType.FRP.Description(),
                MaintenancePlatformType.Hybrid.Description(),
            });

            maintenancePlatformTypeEdit.BindData(nameof(AirCoolerViewModel.MaintenancePlatformType), ExchViewModel);
            
            // The mounting beam options are likewise passed as description strings before binding.
            mountingBeamRequirementEdit.AddEnumWithStringValues(new[] {
                HorizontalMountingBeamRequirement.None.Description(),
                HorizontalMountingBeamRequirement.Both214And58.Description(),
                HorizontalMountingBeamRequirement._214OnTopOnly.Description(),
                HorizontalMountingBeamRequirement._12AndOrTwoSteelRestrainingChannel.Description()
            });

            mountingBeamRequirementEdit.BindData(nameof(AirCoolerViewModel.HorizontalMountingBeamRequirement), ExchViewModel);

            // The four header box split choices are added as enum members, then bound to
            // HeaderBoxSplitCount.
            headerBoxSplitCountEdit.AddEnumItem(HeaderBoxSplit.XNozzle);
            headerBoxSplitCountEdit.AddEnumItem(HeaderBoxSplit.OneSplit);
            headerBoxSplitCountEdit.AddEnumItem(HeaderBoxSplit.TwoSplits);
            headerBoxSplitCountEdit.AddEnumItem(HeaderBoxSplit.ThreeSplit);

            headerBoxSplitCountEdit.BindData(nameof(AirCoolerViewModel.HeaderBoxSplitCount), ExchViewModel);
            
            // ----  Escalation Bindings  ----
            Bind(costEscTB, exchViewModel, nameof(exchViewModel.PurchasePriceEstimateEscalationPercentage));
            Bind(designRemarkTB, exchViewModel, nameof(exchViewModel.DesignRemarks));

            //Prices View Model
            Bind(priceExchTotalEdit, exchViewModel, nameof(exchViewModel.TotalPurchasePrice));
            Bind(pricePerExchEdit, exchViewModel, nameof(exchViewModel.PricePerExch));
            Bind(priceWalkwayLadderEdit, exchViewModel, nameof(exchViewModel.PriceWalkwaysAndLadders));
            // The tube material price comes from the Tubes view model's PricePerExch, not from the
            // exchanger's price properties.
            Bind(priceTubeMatEdit, exchViewModel.Tubes, nameof(exchViewModel.Tubes.PricePerExch));
            Bind(priceHeaderMatEdit, exchViewModel, nameof(exchViewModel.PriceMatHeader));
            Bind(priceAlumEdit, exchViewModel, nameof(exchViewModel.PriceAluminum));
            Bind(priceBundleLabEdit, exchViewModel, nameof(exchViewModel.PriceBundleLabor));
            Bind(priceStructEdit, exchViewModel, nameof(exchViewModel.PriceStructure));
            Bind(priceLouverEdit, exchViewModel, nameof(exchViewModel.PriceLouverAtTopOrBottom));
            Bind(priceHeatCoilEdit, exchViewModel, nameof(exchViewModel.PriceHeatingCoil));
            Bind(priceAirRecircEdit, exchViewModel, nameof(exchViewModel.PriceAirRecirculation));

            //Others
            motorElecItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            // The nozzle and piping controls bind to the same exchanger view model, so their edits
            // land on the same object as this form's.
            nozzleInputControl2.BindControl(ExchViewModel);
            pipingInputControl1.BindControl(ExchViewModel);

            // Compares the combo's Text with the Finned description. Any other tube type turns the
            // fin type, density and height editors off.
            tubeTypeCB.SelectedValueChanged += (s, e) =>
            {
                if (tubeTypeCB.Text == TubeType.Finned.Description())
                {
                    finTypeCB.Enabled = true;
                    finDensityEdit.Enabled = true;
                    finNominalHeightEdit.Enabled = true;
                }
                else
                {
                    finTypeCB.Enabled = false;
                    finDensityEdit.Enabled = false;
                    finNominalHeightEdit.Enabled = false;
                }
            };
            // Enables pipe rack centers only when EditValue, cast to string, equals the PipeRack
            // description and the unit is not a HeaterBank. For example, Grade on any unit turns
            // it off.
            mountingTypeEdit.Editor.SelectedValueChanged += (s, e) =>
            {
                piperackCentersEdit.Enabled = (string)mountingTypeEdit.Editor.EditValue == MountingType.PipeRack.Description() && exchViewModel.AirCoolerUnitType != AirCoolerUnitType.HeaterBank;
            };

            // Runs last, after the thickness editor has been bound to Tubes.Thickness and its
            // unit.
            DropDownLists.DisplayTubeBWG(tubeThicknessEdit);
        }
    }
}
