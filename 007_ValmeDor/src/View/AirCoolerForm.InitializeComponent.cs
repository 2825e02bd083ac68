using System.Windows.Forms;
using ValmeDor.Controls;

namespace ValmeDor.View
{
    internal partial class AirCoolerForm
    {
        /// <summary>
        /// Creates the air cooler's editors (the form's layout file kept only their declarations):
        /// each editor is captioned from its name and stacked in a scrolling panel on the input page
        /// of the navigation tree that it belongs to. The tab pages themselves come from ExchForm.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.components = new System.ComponentModel.Container();
            this.numBaysCB = new MyComboBoxEdit();
            this.numBaysCB.Name = "numBaysCB";
            this.label4a = new MyLabelControl();
            this.label4a.Name = "label4a";
            this.fansPerBayCB = new MyComboBoxEdit();
            this.fansPerBayCB.Name = "fansPerBayCB";
            this.priceAirRecircEdit = new MyTextEdit();
            this.priceAirRecircEdit.Name = "priceAirRecircEdit";
            this.priceHeatCoilEdit = new MyTextEdit();
            this.priceHeatCoilEdit.Name = "priceHeatCoilEdit";
            this.priceLouverEdit = new MyTextEdit();
            this.priceLouverEdit.Name = "priceLouverEdit";
            this.priceStructEdit = new MyTextEdit();
            this.priceStructEdit.Name = "priceStructEdit";
            this.priceBundleLabEdit = new MyTextEdit();
            this.priceBundleLabEdit.Name = "priceBundleLabEdit";
            this.priceHeaderMatEdit = new MyTextEdit();
            this.priceHeaderMatEdit.Name = "priceHeaderMatEdit";
            this.priceTubeMatEdit = new MyTextEdit();
            this.priceTubeMatEdit.Name = "priceTubeMatEdit";
            this.priceWalkwayLadderEdit = new MyTextEdit();
            this.priceWalkwayLadderEdit.Name = "priceWalkwayLadderEdit";
            this.pricePerExchEdit = new MyTextEdit();
            this.pricePerExchEdit.Name = "pricePerExchEdit";
            this.priceExchTotalEdit = new MyTextEdit();
            this.priceExchTotalEdit.Name = "priceExchTotalEdit";
            this.priceAlumEdit = new MyTextEdit();
            this.priceAlumEdit.Name = "priceAlumEdit";
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.fanPerBayLbl = new ValmeDor.Controls.MyLabelControl();
            this.fanPerBayLbl.Name = "fanPerBayLbl";
            this.fanPerBayLbl.Text = "Fan Per Bay";
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemComboBox5 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.calculatedFlangeClassCBEdit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox7 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.motorPowerEdit = new MeasurableComboBoxEdit();
            this.motorPowerEdit.Name = "motorPowerEdit";
            this.motorPowerEdit.CaptionText = "Motor Power";
            this.bayWidthEdit = new MeasurableTextEdit();
            this.bayWidthEdit.Name = "bayWidthEdit";
            this.bayWidthEdit.CaptionText = "Bay Width";
            this.priceCurrencyEdit = new MyTextEdit();
            this.priceCurrencyEdit.Name = "priceCurrencyEdit";
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.fanDiameterEdit = new MeasurableComboBoxEdit();
            this.fanDiameterEdit.Name = "fanDiameterEdit";
            this.fanDiameterEdit.CaptionText = "Fan Diameter";
            this.billofMaterialsMemoEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.insertPriceEdit = new MeasurableTextEdit();
            this.insertPriceEdit.Name = "insertPriceEdit";
            this.insertPriceEdit.CaptionText = "Insert Price";
            this.tubeInternalLbl = new MyLabelControl();
            this.tubeInternalLbl.Name = "tubeInternalLbl";
            this.tubeInternalLbl.Text = "Tube Internal";
            this.tubeOutsideDiameterEdit = new MeasurableComboBoxEdit();
            this.tubeOutsideDiameterEdit.Name = "tubeOutsideDiameterEdit";
            this.tubeOutsideDiameterEdit.CaptionText = "Tube Outside Diameter";
            this.tubeInsertCB = new MyComboBoxEdit();
            this.tubeInsertCB.Name = "tubeInsertCB";
            this.tubeTypeCB = new MyComboBoxEdit();
            this.tubeTypeCB.Name = "tubeTypeCB";
            this.finDensityEdit = new MeasurableTextEdit();
            this.finDensityEdit.Name = "finDensityEdit";
            this.finDensityEdit.CaptionText = "Fin Density";
            this.label9a = new MyLabelControl();
            this.label9a.Name = "label9a";
            this.finNominalHeightEdit = new MeasurableComboBoxEdit();
            this.finNominalHeightEdit.Name = "finNominalHeightEdit";
            this.finNominalHeightEdit.CaptionText = "Fin Nominal Height";
            this.highFinLabel = new MyLabelControl();
            this.highFinLabel.Name = "highFinLabel";
            this.highFinLabel.Text = "High Fin";
            this.tubePitchEdit = new MeasurableTextEdit();
            this.tubePitchEdit.Name = "tubePitchEdit";
            this.tubePitchEdit.CaptionText = "Tube Pitch";
            this.finTypeCB = new MyComboBoxEdit();
            this.finTypeCB.Name = "finTypeCB";
            this.tubeCountEdit = new MyTextEdit();
            this.tubeCountEdit.Name = "tubeCountEdit";
            this.label7a = new MyLabelControl();
            this.label7a.Name = "label7a";
            this.tubeCountLbl = new MyLabelControl();
            this.tubeCountLbl.Name = "tubeCountLbl";
            this.tubeCountLbl.Text = "Tube Count";
            this.tubeRowsCB = new MyComboBoxEdit();
            this.tubeRowsCB.Name = "tubeRowsCB";
            this.tubeThicknessEdit = new MeasurableComboBoxEdit();
            this.tubeThicknessEdit.Name = "tubeThicknessEdit";
            this.tubeThicknessEdit.CaptionText = "Tube Thickness";
            this.tubeLengthEdit = new MeasurableComboBoxEdit();
            this.tubeLengthEdit.Name = "tubeLengthEdit";
            this.tubeLengthEdit.CaptionText = "Tube Length";
            this.bareAreaEdit = new MeasurableTextEdit();
            this.bareAreaEdit.Name = "bareAreaEdit";
            this.bareAreaEdit.CaptionText = "Bare Area";
            this.nozzleInputControl2 = new NozzleInputControl();
            this.nozzleInputControl2.Name = "nozzleInputControl2";
            this.tubeTubeshtJointCB = new MyComboBoxEdit();
            this.tubeTubeshtJointCB.Name = "tubeTubeshtJointCB";
            this.label36 = new MyLabelControl();
            this.label36.Name = "label36";
            this.designRemarkTB = new MyTextEdit();
            this.designRemarkTB.Name = "designRemarkTB";
            this.numLaddersCB = new MyComboBoxEdit();
            this.numLaddersCB.Name = "numLaddersCB";
            this.ladderslbl = new MyLabelControl();
            this.ladderslbl.Name = "ladderslbl";
            this.ladderslbl.Text = "Ladders";
            this.walkwaysCB = new MyComboBoxEdit();
            this.walkwaysCB.Name = "walkwaysCB";
            this.walkwayLbl = new MyLabelControl();
            this.walkwayLbl.Name = "walkwayLbl";
            this.walkwayLbl.Text = "Walkway";
            this.label2a = new MyLabelControl();
            this.label2a.Name = "label2a";
            this.label38 = new MyLabelControl();
            this.label38.Name = "label38";
            this.costEscTB = new MyTextEdit();
            this.costEscTB.Name = "costEscTB";
            this.label37 = new MyLabelControl();
            this.label37.Name = "label37";
            this.myLabelControl2 = new MyLabelControl();
            this.myLabelControl2.Name = "myLabelControl2";
            this.bundlesPerBayCB = new MyComboBoxEdit();
            this.bundlesPerBayCB.Name = "bundlesPerBayCB";
            this.label3a = new MyLabelControl();
            this.label3a.Name = "label3a";
            this.fanArrangementEdit = new UnitlessImageComboBoxEdit();
            this.fanArrangementEdit.Name = "fanArrangementEdit";
            this.fanArrangementEdit.CaptionText = "Fan Arrangement";
            this.fanBladeMaterialEdit = new UnitlessImageComboBoxEdit();
            this.fanBladeMaterialEdit.Name = "fanBladeMaterialEdit";
            this.fanBladeMaterialEdit.CaptionText = "Fan Blade Material";
            this.maintenancePlatformTypeEdit = new UnitlessImageComboBoxEdit();
            this.maintenancePlatformTypeEdit.Name = "maintenancePlatformTypeEdit";
            this.maintenancePlatformTypeEdit.CaptionText = "Maintenance Platform Type";
            this.mountingBeamRequirementEdit = new UnitlessImageComboBoxEdit();
            this.mountingBeamRequirementEdit.Name = "mountingBeamRequirementEdit";
            this.mountingBeamRequirementEdit.CaptionText = "Mounting Beam Requirement";
            this.myLabelControl3 = new MyLabelControl();
            this.myLabelControl3.Name = "myLabelControl3";
            this.tubeWallEdit = new MyComboBoxEdit();
            this.tubeWallEdit.Name = "tubeWallEdit";
            this.bundleCoverEdit = new UnitlessImageComboBoxEdit();
            this.bundleCoverEdit.Name = "bundleCoverEdit";
            this.bundleCoverEdit.CaptionText = "Bundle Cover";
            this.tubepassComboEdit = new MyComboBoxEdit();
            this.tubepassComboEdit.Name = "tubepassComboEdit";
            this.tubepassLabel = new MyLabelControl();
            this.tubepassLabel.Name = "tubepassLabel";
            this.tubepassLabel.Text = "Tubepass";
            this.mountingTypeEdit = new UnitlessImageComboBoxEdit();
            this.mountingTypeEdit.Name = "mountingTypeEdit";
            this.mountingTypeEdit.CaptionText = "Mounting Type";
            this.piperackCentersEdit = new MeasurableTextEdit();
            this.piperackCentersEdit.Name = "piperackCentersEdit";
            this.piperackCentersEdit.CaptionText = "Piperack Centers";
            this.structureHeightEdit = new MeasurableTextEdit();
            this.structureHeightEdit.Name = "structureHeightEdit";
            this.structureHeightEdit.CaptionText = "Structure Height";
            this.strucHeightDescLabel = new DevExpress.XtraEditors.LabelControl();
            this.strucHeightDescLabel.Name = "strucHeightDescLabel";
            this.strucHeightDescLabel.Text = "Struc Height Desc";
            this.pipingInputControl1 = new PipingInputControl();
            this.pipingInputControl1.Name = "pipingInputControl1";
            this.myLabelControl4 = new MyLabelControl();
            this.myLabelControl4.Name = "myLabelControl4";
            this.tubeHoleGroveCountEdit = new MyComboBoxEdit();
            this.tubeHoleGroveCountEdit.Name = "tubeHoleGroveCountEdit";
            this.plenumHeightEdit = new MeasurableTextEdit();
            this.plenumHeightEdit.Name = "plenumHeightEdit";
            this.plenumHeightEdit.CaptionText = "Plenum Height";
            this.supportStructureTypeEdit = new UnitlessImageComboBoxEdit();
            this.supportStructureTypeEdit.Name = "supportStructureTypeEdit";
            this.supportStructureTypeEdit.CaptionText = "Support Structure Type";
            this.driverTypeEdit = new UnitlessImageComboBoxEdit();
            this.driverTypeEdit.Name = "driverTypeEdit";
            this.driverTypeEdit.CaptionText = "Driver Type";
            this.motorEnclosureType = new UnitlessLookupEdit();
            this.motorEnclosureType.Name = "motorEnclosureType";
            this.motorEnclosureType.CaptionText = "Motor Enclosure Type";
            this.tubeInsertMaterialEdit = new MyLookUpEdit();
            this.tubeInsertMaterialEdit.Name = "tubeInsertMaterialEdit";
            this.insertMatLabel = new MyLabelControl();
            this.insertMatLabel.Name = "insertMatLabel";
            this.insertMatLabel.Text = "Insert Mat";
            this.installationOptionsBtn2 = new ExcelButton();
            this.installationOptionsBtn2.Name = "installationOptionsBtn2";
            this.myLabelControl15 = new MyLabelControl();
            this.myLabelControl15.Name = "myLabelControl15";
            this.freightMethodCB = new MyComboBoxEdit();
            this.freightMethodCB.Name = "freightMethodCB";
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1.Name = "panelControl1";
            this.airCoolerUnitTypeEdit = new UnitlessImageComboBoxEdit();
            this.airCoolerUnitTypeEdit.Name = "airCoolerUnitTypeEdit";
            this.airCoolerUnitTypeEdit.CaptionText = "Air Cooler Unit Type";
            this.landSpanEdit = new MeasurableTextEdit();
            this.landSpanEdit.Name = "landSpanEdit";
            this.landSpanEdit.CaptionText = "Land Span";
            this.waterSpanEdit = new MeasurableTextEdit();
            this.waterSpanEdit.Name = "waterSpanEdit";
            this.waterSpanEdit.CaptionText = "Water Span";
            this.myLabelControl7 = new MyLabelControl();
            this.myLabelControl7.Name = "myLabelControl7";
            this.myLabelControl5 = new MyLabelControl();
            this.myLabelControl5.Name = "myLabelControl5";
            this.myLabelControl6 = new MyLabelControl();
            this.myLabelControl6.Name = "myLabelControl6";
            this.myLabelControl9 = new MyLabelControl();
            this.myLabelControl9.Name = "myLabelControl9";
            this.myLabelControl10 = new MyLabelControl();
            this.myLabelControl10.Name = "myLabelControl10";
            this.myLabelControl13 = new MyLabelControl();
            this.myLabelControl13.Name = "myLabelControl13";
            this.myLabelControl12 = new MyLabelControl();
            this.myLabelControl12.Name = "myLabelControl12";
            this.myLabelControl11 = new MyLabelControl();
            this.myLabelControl11.Name = "myLabelControl11";
            this.myLabelControl14 = new MyLabelControl();
            this.myLabelControl14.Name = "myLabelControl14";
            this.headerPlugTypeEdit = new UnitlessImageComboBoxEdit();
            this.headerPlugTypeEdit.Name = "headerPlugTypeEdit";
            this.headerPlugTypeEdit.CaptionText = "Header Plug Type";
            this.headerBoxPWHTEdit = new UnitlessImageComboBoxEdit();
            this.headerBoxPWHTEdit.Name = "headerBoxPWHTEdit";
            this.headerBoxPWHTEdit.CaptionText = "Header Box PWHT";
            this.headerWeldProcessEditor = new UnitlessLookupEdit();
            this.headerWeldProcessEditor.Name = "headerWeldProcessEditor";
            this.headerWeldProcessEditor.CaptionText = "Header Weld Process";
            this.headerSurfaceTreatmentEditor = new UnitlessLookupEdit();
            this.headerSurfaceTreatmentEditor.Name = "headerSurfaceTreatmentEditor";
            this.headerSurfaceTreatmentEditor.CaptionText = "Header Surface Treatment";
            this.corrosionAllowanceEdit = new MeasurableTextEdit();
            this.corrosionAllowanceEdit.Name = "corrosionAllowanceEdit";
            this.corrosionAllowanceEdit.CaptionText = "Corrosion Allowance";
            this.headerBoxSplitCountEdit = new UnitlessImageComboBoxEdit();
            this.headerBoxSplitCountEdit.Name = "headerBoxSplitCountEdit";
            this.headerBoxSplitCountEdit.CaptionText = "Header Box Split Count";
            this.minTubesheetThicknessEdit = new MeasurableTextEdit();
            this.minTubesheetThicknessEdit.Name = "minTubesheetThicknessEdit";
            this.minTubesheetThicknessEdit.CaptionText = "Min Tubesheet Thickness";
            this.designTempEdit = new MeasurableTextEdit();
            this.designTempEdit.Name = "designTempEdit";
            this.designTempEdit.CaptionText = "Design Temp";
            this.designPressureEdit = new MeasurableTextEdit();
            this.designPressureEdit.Name = "designPressureEdit";
            this.designPressureEdit.CaptionText = "Design Pressure";
            this.myLabelControl1 = new MyLabelControl();
            this.myLabelControl1.Name = "myLabelControl1";
            this.myLabelControl25 = new MyLabelControl();
            this.myLabelControl25.Name = "myLabelControl25";
            this.myLabelControl24 = new MyLabelControl();
            this.myLabelControl24.Name = "myLabelControl24";
            this.myLabelControl16 = new MyLabelControl();
            this.myLabelControl16.Name = "myLabelControl16";
            this.useXchangerSuiteMaterialsEdit = new DevExpress.XtraEditors.CheckEdit();
            this.useXchangerSuiteMaterialsEdit.Name = "useXchangerSuiteMaterialsEdit";
            this.useXchangerSuiteMaterialsEdit.Text = "Use Xchanger Suite Materials";
            this.myLabelControl8 = new MyLabelControl();
            this.myLabelControl8.Name = "myLabelControl8";
            this.matHeaderCB = new MyLookUpEdit();
            this.matHeaderCB.Name = "matHeaderCB";
            this.matTubeCB = new MyLookUpEdit();
            this.matTubeCB.Name = "matTubeCB";
            this.label29a = new MyLabelControl();
            this.label29a.Name = "label29a";
            this.tubeFormCB = new MyComboBoxEdit();
            this.tubeFormCB.Name = "tubeFormCB";
            this.label25a = new MyLabelControl();
            this.label25a.Name = "label25a";
            this.scopeEdit = new MyComboBoxEdit();
            this.scopeEdit.Name = "scopeEdit";
            this.myLabelControl17 = new MyLabelControl();
            this.myLabelControl17.Name = "myLabelControl17";
            this.bundleWidthEdit = new MeasurableTextEdit();
            this.bundleWidthEdit.Name = "bundleWidthEdit";
            this.bundleWidthEdit.CaptionText = "Bundle Width";
            this.winterizationTypeEditor = new UnitlessImageComboBoxEdit();
            this.winterizationTypeEditor.Name = "winterizationTypeEditor";
            this.winterizationTypeEditor.CaptionText = "Winterization Type";
            this.myLabelControl18 = new MyLabelControl();
            this.myLabelControl18.Name = "myLabelControl18";
            this.slopeRatioEdit = new MeasurableTextEdit();
            this.slopeRatioEdit.Name = "slopeRatioEdit";
            this.slopeRatioEdit.CaptionText = "Slope Ratio";
            this.bundleSlopeConfig = new UnitlessImageComboBoxEdit();
            this.bundleSlopeConfig.Name = "bundleSlopeConfig";
            this.bundleSlopeConfig.CaptionText = "Bundle Slope Config";
            this.plenumTypeEdit = new UnitlessImageComboBoxEdit();
            this.plenumTypeEdit.Name = "plenumTypeEdit";
            this.plenumTypeEdit.CaptionText = "Plenum Type";
            this.myLabelControl19 = new MyLabelControl();
            this.myLabelControl19.Name = "myLabelControl19";
            // Each page the navigation tree shows holds its own editors: the unit on Heat Exchanger,
            // the tubes, their materials and the header box on Bundle (the air cooler hides Tubes).
            InputPanel(this.exchInputPage, this.airCoolerUnitTypeEdit, CaptionedRow("Scope", this.scopeEdit),
                CaptionedRow("Num Bays", this.numBaysCB), this.bayWidthEdit, CaptionedRow("Bundles Per Bay", this.bundlesPerBayCB), this.bundleWidthEdit,
                CaptionedRow(this.tubepassLabel, this.tubepassComboEdit), CaptionedRow(this.fanPerBayLbl, this.fansPerBayCB), this.fanDiameterEdit,
                this.fanArrangementEdit, this.fanBladeMaterialEdit, this.driverTypeEdit, this.motorPowerEdit, this.motorEnclosureType,
                this.plenumTypeEdit, this.plenumHeightEdit, this.supportStructureTypeEdit, this.structureHeightEdit, this.strucHeightDescLabel,
                this.mountingTypeEdit, this.piperackCentersEdit, this.mountingBeamRequirementEdit, CaptionedRow(this.walkwayLbl, this.walkwaysCB),
                CaptionedRow(this.ladderslbl, this.numLaddersCB), this.maintenancePlatformTypeEdit, this.bundleCoverEdit, this.bundleSlopeConfig,
                this.slopeRatioEdit, this.winterizationTypeEditor);
            InputPanel(this.bundleInputPage, CaptionedRow("Tube Rows", this.tubeRowsCB), CaptionedRow(this.tubeCountLbl, this.tubeCountEdit), this.bareAreaEdit,
                CaptionedRow("Tube Type", this.tubeTypeCB), this.tubeOutsideDiameterEdit, this.tubeThicknessEdit, CaptionedRow("Tube Wall", this.tubeWallEdit),
                this.tubeLengthEdit, this.tubePitchEdit, CaptionedRow("Tube Form", this.tubeFormCB), CaptionedRow("Mat Tube", this.matTubeCB),
                CaptionedRow("Mat Header", this.matHeaderCB), this.useXchangerSuiteMaterialsEdit, this.highFinLabel, CaptionedRow("Fin Type", this.finTypeCB),
                this.finDensityEdit, this.finNominalHeightEdit, this.tubeInternalLbl, CaptionedRow("Tube Insert", this.tubeInsertCB), this.insertPriceEdit,
                CaptionedRow(this.insertMatLabel, this.tubeInsertMaterialEdit), CaptionedRow("Tube Tubesht Joint", this.tubeTubeshtJointCB),
                CaptionedRow("Tube Hole Grove Count", this.tubeHoleGroveCountEdit), this.minTubesheetThicknessEdit, this.headerPlugTypeEdit, this.headerBoxSplitCountEdit);
            InputPanel(this.designConditionInputPage, this.designPressureEdit, this.designTempEdit, this.corrosionAllowanceEdit,
                this.headerBoxPWHTEdit, this.headerWeldProcessEditor, this.headerSurfaceTreatmentEditor);
            InputPanel(this.optionsInputPage, CaptionedRow("Design Remark", this.designRemarkTB), CaptionedRow("Cost Esc", this.costEscTB),
                CaptionedRow("Price Currency", this.priceCurrencyEdit), CaptionedRow("Price Exch Total", this.priceExchTotalEdit),
                CaptionedRow("Price Per Exch", this.pricePerExchEdit), CaptionedRow("Price Tube Mat", this.priceTubeMatEdit),
                CaptionedRow("Price Header Mat", this.priceHeaderMatEdit), CaptionedRow("Price Alum", this.priceAlumEdit),
                CaptionedRow("Price Bundle Lab", this.priceBundleLabEdit), CaptionedRow("Price Struct", this.priceStructEdit),
                CaptionedRow("Price Walkway Ladder", this.priceWalkwayLadderEdit), CaptionedRow("Price Louver", this.priceLouverEdit),
                CaptionedRow("Price Heat Coil", this.priceHeatCoilEdit), CaptionedRow("Price Air Recirc", this.priceAirRecircEdit));
            this.nozzleInputControl2.Dock = DockStyle.Fill;
            this.nozzlesInputPage.Controls.Add(this.nozzleInputControl2);
            // The installation page: the freight inputs above the piping lines, as the shell and tube has them.
            this.pipingInputControl1.Dock = DockStyle.Fill;
            this.instCostInputPage.Controls.Add(this.pipingInputControl1);
            var freight = InputPanel(this.instCostInputPage, this.installationOptionsBtn2, CaptionedRow("Freight Method", this.freightMethodCB), this.landSpanEdit, this.waterSpanEdit);
            freight.Dock = DockStyle.Top;
            freight.AutoSize = true;
            this.Name = "AirCoolerForm";
            this.Text = "Air Cooler";
            this.ResumeLayout(false);
        }

        /// <summary>The rows in one scrolling column filling the page.</summary>
        private static FlowLayoutPanel InputPanel(Control page, params Control[] rows)
        {
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            panel.Controls.AddRange(rows);
            page.Controls.Add(panel);
            return panel;
        }

        /// <summary>A caption and an editor side by side.</summary>
        private static Control CaptionedRow(string caption, Control editor) => CaptionedRow(new Label { Text = caption }, editor);

        /// <summary>A caption (the form's own label where it has one) and an editor side by side.</summary>
        private static Control CaptionedRow(Label caption, Control editor)
        {
            var row = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = new Padding(0) };
            caption.MinimumSize = new System.Drawing.Size(200, editor.Height);
            caption.Width = 200;
            caption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            row.Controls.Add(caption);
            editor.Width = 150;
            row.Controls.Add(editor);
            return row;
        }
    }
}
