namespace ValmeDor.View
{
    partial class ShellTubeForm
    {
        private void InitializeComponent()
        {
            repositoryItemMemoEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repositoryItemMemoEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            repositoryItemMemoEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            repositoryItemMemoEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            repositoryItemMemoEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            repositoryItemTextEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            repositoryItemComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            calculatedFlangeClassCBEdit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            repositoryItemTextEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            tubesLbl = new Controls.MyLabelControl();
            shellLbl = new Controls.MyLabelControl();
            channelLbl = new Controls.MyLabelControl();
            tubeshtLbl = new Controls.MyLabelControl();
            tubeFormCB = new Controls.MyComboBoxEdit();
            matTubeCB = new Controls.MyLookUpEdit();
            matShellCB = new Controls.MyLookUpEdit();
            matChanCB = new Controls.MyLookUpEdit();
            matTubeshtCB = new Controls.MyLookUpEdit();
            matShellCladCB = new Controls.MyLookUpEdit();
            matChanCladCB = new Controls.MyLookUpEdit();
            matTubeshtClad1CB = new Controls.MyLookUpEdit();
            label33 = new Controls.MyLabelControl();
            matBafflesCB = new Controls.MyLookUpEdit();
            baffleLbl = new Controls.MyLabelControl();
            liningDetailsBtn = new Controls.ExcelButton();
            matFloatHeadCoverCladEdit = new Controls.MyLookUpEdit();
            matFloatHeadCoverEdit = new Controls.MyLookUpEdit();
            fltHeadLbl = new Controls.MyLabelControl();
            label34 = new Controls.MyLabelControl();
            label30 = new Controls.MyLabelControl();
            label17 = new Controls.MyLabelControl();
            exchInParallelEdit = new Controls.MyComboBoxEdit();
            orientationEdit = new Controls.UnitlessImageComboBoxEdit();
            scopeEdit = new Controls.MyComboBoxEdit();
            myLabelControl2 = new Controls.MyLabelControl();
            kettleInsideDiameterEdit = new Controls.MeasurableTextEdit();
            shellInsideDiamEdit = new Controls.MeasurableTextEdit();
            shellsSeriesLbl = new Controls.MyLabelControl();
            shellsParallelLbl = new Controls.MyLabelControl();
            exchInSeriesEdit = new Controls.MyComboBoxEdit();
            tubepassComboEdit = new Controls.MyComboBoxEdit();
            tubepassLabel = new Controls.MyLabelControl();
            stackedShellsLbl = new Controls.MyLabelControl();
            stackedShellsEdit = new Controls.MyComboBoxEdit();
            pierHeightAboveGradeEdit = new Controls.MeasurableTextEdit();
            unitFlowConfigCB = new Controls.MyComboBoxEdit();
            flowArrangementLbl = new Controls.MyLabelControl();
            distributorBeltGridUserControl1 = new DistributionBeltGridUserControl();
            tubesideInletPositionEdit = new Controls.UnitlessComboBoxEdit();
            sealRodDiameterEdit = new Controls.MeasurableTextEdit();
            sealRodCountEdit = new Controls.MyTextEdit();
            sealRodCountLbl = new Controls.MyLabelControl();
            sealStripCountEdit = new Controls.MyTextEdit();
            myLabelControl5 = new Controls.MyLabelControl();
            nozzleInputControl2 = new NozzleInputControl();
            myLabelControl7 = new Controls.MyLabelControl();
            myLabelControl8 = new Controls.MyLabelControl();
            operatingCasesBtn = new Controls.ExcelButton();
            myLabelControl4 = new Controls.MyLabelControl();
            chanCorAllowEdit = new Controls.MeasurableTextEdit();
            heatTreatTypeEdit = new Controls.MyImageComboBoxEdit();
            paintLabel = new Controls.MyLabelControl();
            rtLabel = new Controls.MyLabelControl();
            heatTreatLbl = new Controls.MyLabelControl();
            tubesideHeatTreatmentEdit = new Controls.MyComboBoxEdit();
            channelRadiographyEdit = new Controls.MyComboBoxEdit();
            shellsideRadiographyEdit = new Controls.MyComboBoxEdit();
            shellsideHeatTreatmentEdit = new Controls.MyComboBoxEdit();
            chanDesignTempEdit = new Controls.MeasurableTextEdit();
            chanDesignPressEdit = new Controls.MeasurableTextEdit();
            corrAllowLbl = new Controls.MyLabelControl();
            shellCorAllowEdit = new Controls.MyTextEdit();
            tempLbl = new Controls.MyLabelControl();
            pressLbl = new Controls.MyLabelControl();
            shellDesignTempTB = new Controls.MyTextEdit();
            shellDesignPressTB = new Controls.MyTextEdit();
            label62 = new Controls.MyLabelControl();
            label63 = new Controls.MyLabelControl();
            myLabelControl10 = new Controls.MyLabelControl();
            myLabelControl11 = new Controls.MyLabelControl();
            baffleCentralSpaceEdit = new Controls.MeasurableTextEdit();
            crosspassesTB = new Controls.MyTextEdit();
            crosspassesLabel = new Controls.MyLabelControl();
            baffleTypeCB = new Controls.MyComboBoxEdit();
            baffleTypeLbl = new Controls.MyLabelControl();
            bodyFlangeCodeEdit = new Controls.UnitlessImageComboBoxEdit();
            bodyFlangeTypeEdit = new Controls.UnitlessComboBoxEdit();
            designRemarkTB = new Controls.MyTextEdit();
            label16 = new Controls.MyLabelControl();
            label38 = new Controls.MyLabelControl();
            costEscTB = new Controls.MyTextEdit();
            label37 = new Controls.MyLabelControl();
            tubesheetDiffPressureEdit = new Controls.MeasurableTextEdit();
            removableShellCoverEdit = new DevExpress.XtraEditors.CheckEdit();
            weldingProcessGroup = new DevExpress.XtraEditors.PanelControl();
            fabProcessLabel = new DevExpress.XtraEditors.LabelControl();
            myLabelControl22 = new Controls.MyLabelControl();
            tubeEndWeldProcessEdit = new Controls.UnitlessLookupEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            shellsideSeamWeldProcessEdit = new Controls.UnitlessLookupEdit();
            tubesideSeamWeldProcessEdit = new Controls.UnitlessLookupEdit();
            tubesideNozzleWeldProcessEdit = new Controls.UnitlessLookupEdit();
            shellsideNozzleWeldProcessEdit = new Controls.UnitlessLookupEdit();
            expansionJointTypeEdit = new Controls.UnitlessComboBoxEdit();
            useXchangerSuiteMaterialsEdit = new DevExpress.XtraEditors.CheckEdit();
            myLabelControl12 = new Controls.MyLabelControl();
            chanVacPressureEdit = new Controls.MeasurableComboBoxEdit();
            shellVacPressureEdit = new Controls.MeasurableComboBoxEdit();
            chanInletTempEdit = new Controls.MeasurableTextEdit();
            shellInletTempEdit = new Controls.MeasurableTextEdit();
            myLabelControl14 = new Controls.MyLabelControl();
            includeWeirComboboxEdit = new Controls.MyComboBoxEdit();
            weirLengthEdit = new Controls.MeasurableTextEdit();
            includeWeirLbl = new DevExpress.XtraEditors.LabelControl();
            shellPaintingProcessEdit = new Controls.UnitlessLookupEdit();
            channelPaintingProcessEdit = new Controls.UnitlessLookupEdit();
            pipingInputControl1 = new PipingInputControl();
            tubesheetWeldTypeEdit = new Controls.UnitlessImageComboBoxEdit();
            parallelPipingEdit = new Controls.UnitlessImageComboBoxEdit();
            serviceTypeEdit = new Controls.UnitlessImageComboBoxEdit();
            installationOptionsBtn2 = new Controls.ExcelButton();
            myLabelControl15 = new Controls.MyLabelControl();
            freightMethodCB = new Controls.MyComboBoxEdit();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            myLabelControl23 = new Controls.MyLabelControl();
            waterSpanEdit = new Controls.MeasurableTextEdit();
            landSpanEdit = new Controls.MeasurableTextEdit();
            frontChannelTypeEdit = new Controls.LargeImageComboBoxEdit();
            rearChannelTypeEdit = new Controls.LargeImageComboBoxEdit();
            temaShellCB = new Controls.LargeImageComboBoxEdit();
            temaRearCB = new Controls.LargeImageComboBoxEdit();
            temaFrontCB = new Controls.LargeImageComboBoxEdit();
            shellSideInletPositionEdit = new Controls.UnitlessComboBoxEdit();
            ubendNozzlePositionEdit = new Controls.UnitlessComboBoxEdit();
            ubendStiffenerCountEdit = new Controls.UnitlessComboBoxEdit();
            outletVibratonSpanEdit = new Controls.MeasurableTextEdit();
            inletVibratonSpanEdit = new Controls.MeasurableTextEdit();
            outletVibrationSupportEdit = new Controls.UnitlessComboBoxEdit();
            floatingHeadDistanceEdit = new Controls.MeasurableTextEdit();
            inletVibrationSupportEdit = new Controls.UnitlessComboBoxEdit();
            fullSupportDistanceEdit = new Controls.MeasurableTextEdit();
            floatingHeadSupportTypeEdit = new Controls.UnitlessComboBoxEdit();
            fullUBendSupportEdit = new Controls.UnitlessComboBoxEdit();
            myLabelControl16 = new Controls.MyLabelControl();
            supporsPerBaffleSpaceEdit = new Controls.MyTextEdit();
            supportsLbl = new Controls.MyLabelControl();
            firstBaffleDistanceEdit = new Controls.MeasurableTextEdit();
            firstBaffleDistanceLbl = new DevExpress.XtraEditors.LabelControl();
            locateBaffleAtNozzleEdit = new DevExpress.XtraEditors.CheckEdit();
            tubeInsertMaterialEdit = new Controls.MyLookUpEdit();
            insertMatLbl = new Controls.MyLabelControl();
            tubeCountHintLabel = new Controls.MyLabelControl();
            bareAreaEdit = new Controls.MeasurableTextEdit();
            tubeLayoutEdit = new Controls.UnitlessImageComboBoxEdit();
            tubePriceEdit = new Controls.MeasurableTextEdit();
            tubeInsertCostPerLengthEdit = new Controls.MeasurableTextEdit();
            myLabelControl3 = new Controls.MyLabelControl();
            tubeWallEdit = new Controls.MyComboBoxEdit();
            tubeInternalLbl = new Controls.MyLabelControl();
            tubePitchEdit = new Controls.MeasurableTextEdit();
            tubeInsertCB = new Controls.MyComboBoxEdit();
            tubeCountEdit = new Controls.MyTextEdit();
            tubeCountLbl = new Controls.MyLabelControl();
            tubeThicknessEdit = new Controls.MeasurableComboBoxEdit();
            tubeLengthEdit = new Controls.MeasurableComboBoxEdit();
            vesselCountEdit = new Controls.MeasurableComboBoxEdit();
            label57 = new Controls.MyLabelControl();
            tubeTypeCB = new Controls.MyComboBoxEdit();
            myLabelControl9 = new Controls.MyLabelControl();
            tubeHoleGrooveCountEdit = new Controls.MyComboBoxEdit();
            myLabelControl13 = new Controls.MyLabelControl();
            mockupTubeJointEdit = new DevExpress.XtraEditors.CheckEdit();
            tubeTubeshtJointCB = new Controls.MyComboBoxEdit();
            label36 = new Controls.MyLabelControl();
            impingementTypeEdit = new Controls.UnitlessImageComboBoxEdit();
            myLabelControl17 = new Controls.MyLabelControl();
            myLabelControl18 = new Controls.MyLabelControl();
            myLabelControl19 = new Controls.MyLabelControl();
            myLabelControl20 = new Controls.MyLabelControl();
            myLabelControl21 = new Controls.MyLabelControl();
            myLabelControl24 = new Controls.MyLabelControl();
            myLabelControl25 = new Controls.MyLabelControl();
            shellOutletTempEdit = new Controls.MeasurableTextEdit();
            chanOutletTempEdit = new Controls.MeasurableTextEdit();
            myLabelControl26 = new Controls.MyLabelControl();
            myLabelControl6 = new Controls.MyLabelControl();
            nitrogenBlanketEdit = new Controls.MyComboBoxEdit();
            heliumLbl = new Controls.MyLabelControl();
            heliumLeakTestEdit = new Controls.MyComboBoxEdit();
            shellInsulationThicknessEdit = new Controls.MeasurableTextEdit();
            chanInsulationThicknessEdit = new Controls.MeasurableTextEdit();
            myLabelControl27 = new Controls.MyLabelControl();
            heatTreatUBendEdit = new Controls.MyImageComboBoxEdit();
            uTubeHeatTreatLabel = new Controls.MyLabelControl();
            uTubeHeatTreatQuantiyEdit = new Controls.MeasurableTextEdit();
            apiLbl = new Controls.MyLabelControl();
            api660Edit = new Controls.MyComboBoxEdit();
            myLabelControl1 = new Controls.MyLabelControl();
            temaClassEdit = new Controls.MyComboBoxEdit();
            myLabelControl28 = new Controls.MyLabelControl();
            longBaffleLengthEdit = new Controls.MeasurableTextEdit();
            frontHeadLocationEdit = new Controls.LargeImageComboBoxEdit();
            tubesheetTypesEdit = new Controls.LargeImageComboBoxEdit();
            doubleTubesheetGapEdit = new Controls.MeasurableTextEdit();
            myLabelControl29 = new Controls.MyLabelControl();
            deresonatingBafflesCountEdit = new Controls.UnitlessComboBoxEdit();
            kettleTypeEdit = new Controls.LargeImageComboBoxEdit();
            boltedJointAnalysisEdit = new Controls.UnitlessComboBoxEdit();
            flangeDesignMethodEdit = new Controls.UnitlessComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)dxErrorProvider1).BeginInit();
            instCostSummaryPage.SuspendLayout();
            exchInputPage.SuspendLayout();
            nozzlesInputPage.SuspendLayout();
            instCostInputPage.SuspendLayout();
            bundleInputPage.SuspendLayout();
            optionsInputPage.SuspendLayout();
            designConditionInputPage.SuspendLayout();
            inputTabPage1.SuspendLayout();
            tubesInputTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)calculatedFlangeClassCBEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tubeFormCB.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)matTubeCB.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)matShellCB.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)matChanCB.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)matTubeshtCB.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)matShellCladCB.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)matChanCladCB.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)matTubeshtClad1CB.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)matBafflesCB.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)matFloatHeadCoverCladEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)matFloatHeadCoverEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)exchInParallelEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)scopeEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)exchInSeriesEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tubepassComboEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stackedShellsEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)unitFlowConfigCB.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sealRodCountEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sealStripCountEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)heatTreatTypeEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tubesideHeatTreatmentEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)channelRadiographyEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shellsideRadiographyEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shellsideHeatTreatmentEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shellCorAllowEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shellDesignTempTB.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shellDesignPressTB.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)crosspassesTB.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)baffleTypeCB.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)designRemarkTB.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)costEscTB.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)removableShellCoverEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)weldingProcessGroup).BeginInit();
            weldingProcessGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)useXchangerSuiteMaterialsEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)includeWeirComboboxEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)freightMethodCB.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)supporsPerBaffleSpaceEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)locateBaffleAtNozzleEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tubeInsertMaterialEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tubeWallEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tubeInsertCB.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tubeCountEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tubeTypeCB.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tubeHoleGrooveCountEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mockupTubeJointEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tubeTubeshtJointCB.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nitrogenBlanketEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)heliumLeakTestEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)heatTreatUBendEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)api660Edit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)temaClassEdit.Properties).BeginInit();
            SuspendLayout();
            // 
            // fabricatonSummaryOutputPage
            // 
            fabricatonSummaryOutputPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            fabricatonSummaryOutputPage.Appearance.PageClient.Options.UseBackColor = true;
            fabricatonSummaryOutputPage.Size = new System.Drawing.Size(355, 730);
            // 
            // instCostSummaryPage
            // 
            instCostSummaryPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            instCostSummaryPage.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // exchInputPage
            // 
            exchInputPage.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            exchInputPage.Appearance.PageClient.Options.UseBackColor = true;
            exchInputPage.Controls.Add(kettleTypeEdit);
            exchInputPage.Controls.Add(frontHeadLocationEdit);
            exchInputPage.Controls.Add(temaFrontCB);
            exchInputPage.Controls.Add(temaRearCB);
            exchInputPage.Controls.Add(temaShellCB);
            exchInputPage.Controls.Add(frontChannelTypeEdit);
            exchInputPage.Controls.Add(rearChannelTypeEdit);
            exchInputPage.Controls.Add(includeWeirComboboxEdit);
            exchInputPage.Controls.Add(weirLengthEdit);
            exchInputPage.Controls.Add(includeWeirLbl);
            exchInputPage.Controls.Add(useXchangerSuiteMaterialsEdit);
            exchInputPage.Controls.Add(removableShellCoverEdit);
            exchInputPage.Controls.Add(liningDetailsBtn);
            exchInputPage.Controls.Add(myLabelControl8);
            exchInputPage.Controls.Add(matFloatHeadCoverCladEdit);
            exchInputPage.Controls.Add(orientationEdit);
            exchInputPage.Controls.Add(matFloatHeadCoverEdit);
            exchInputPage.Controls.Add(myLabelControl7);
            exchInputPage.Controls.Add(fltHeadLbl);
            exchInputPage.Controls.Add(scopeEdit);
            exchInputPage.Controls.Add(myLabelControl2);
            exchInputPage.Controls.Add(baffleLbl);
            exchInputPage.Controls.Add(matBafflesCB);
            exchInputPage.Controls.Add(kettleInsideDiameterEdit);
            exchInputPage.Controls.Add(label33);
            exchInputPage.Controls.Add(matTubeshtClad1CB);
            exchInputPage.Controls.Add(shellInsideDiamEdit);
            exchInputPage.Controls.Add(matChanCladCB);
            exchInputPage.Controls.Add(matShellCladCB);
            exchInputPage.Controls.Add(shellsSeriesLbl);
            exchInputPage.Controls.Add(matTubeshtCB);
            exchInputPage.Controls.Add(label30);
            exchInputPage.Controls.Add(matChanCB);
            exchInputPage.Controls.Add(shellsParallelLbl);
            exchInputPage.Controls.Add(label34);
            exchInputPage.Controls.Add(label17);
            exchInputPage.Controls.Add(matShellCB);
            exchInputPage.Controls.Add(exchInSeriesEdit);
            exchInputPage.Controls.Add(matTubeCB);
            exchInputPage.Controls.Add(tubeFormCB);
            exchInputPage.Controls.Add(tubepassComboEdit);
            exchInputPage.Controls.Add(tubeshtLbl);
            exchInputPage.Controls.Add(channelLbl);
            exchInputPage.Controls.Add(tubepassLabel);
            exchInputPage.Controls.Add(shellLbl);
            exchInputPage.Controls.Add(exchInParallelEdit);
            exchInputPage.Controls.Add(tubesLbl);
            exchInputPage.Size = new System.Drawing.Size(608, 730);
            // 
            // nozzlesInputPage
            // 
            nozzlesInputPage.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            nozzlesInputPage.Appearance.PageClient.Options.UseBackColor = true;
            nozzlesInputPage.Controls.Add(myLabelControl20);
            nozzlesInputPage.Controls.Add(ubendNozzlePositionEdit);
            nozzlesInputPage.Controls.Add(shellSideInletPositionEdit);
            nozzlesInputPage.Controls.Add(nozzleInputControl2);
            nozzlesInputPage.Controls.Add(tubesideInletPositionEdit);
            nozzlesInputPage.Controls.Add(distributorBeltGridUserControl1);
            nozzlesInputPage.Padding = new System.Windows.Forms.Padding(10);
            // 
            // instCostInputPage
            // 
            instCostInputPage.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            instCostInputPage.Appearance.PageClient.Options.UseBackColor = true;
            instCostInputPage.Controls.Add(pipingInputControl1);
            instCostInputPage.Controls.Add(panelControl1);
            instCostInputPage.PageVisible = false;
            // 
            // opCostInputPage
            // 
            opCostInputPage.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            opCostInputPage.Appearance.PageClient.Options.UseBackColor = true;
            opCostInputPage.PageVisible = false;
            // 
            // operCostPage
            // 
            operCostPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            operCostPage.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // msgPage
            // 
            msgPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            msgPage.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // billOfMaterialsPage
            // 
            billOfMaterialsPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            billOfMaterialsPage.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // activitiesPage
            // 
            activitiesPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            activitiesPage.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // noOutputPage
            // 
            noOutputPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            noOutputPage.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // fabricationCharOutputPage
            // 
            fabricationCharOutputPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            fabricationCharOutputPage.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // instCostChartPage
            // 
            instCostChartPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            instCostChartPage.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // bundleInputPage
            // 
            bundleInputPage.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            bundleInputPage.Appearance.PageClient.Options.UseBackColor = true;
            bundleInputPage.Controls.Add(deresonatingBafflesCountEdit);
            bundleInputPage.Controls.Add(myLabelControl29);
            bundleInputPage.Controls.Add(longBaffleLengthEdit);
            bundleInputPage.Controls.Add(myLabelControl28);
            bundleInputPage.Controls.Add(myLabelControl17);
            bundleInputPage.Controls.Add(impingementTypeEdit);
            bundleInputPage.Controls.Add(locateBaffleAtNozzleEdit);
            bundleInputPage.Controls.Add(firstBaffleDistanceLbl);
            bundleInputPage.Controls.Add(firstBaffleDistanceEdit);
            bundleInputPage.Controls.Add(supportsLbl);
            bundleInputPage.Controls.Add(supporsPerBaffleSpaceEdit);
            bundleInputPage.Controls.Add(myLabelControl16);
            bundleInputPage.Controls.Add(ubendStiffenerCountEdit);
            bundleInputPage.Controls.Add(outletVibratonSpanEdit);
            bundleInputPage.Controls.Add(inletVibratonSpanEdit);
            bundleInputPage.Controls.Add(sealRodDiameterEdit);
            bundleInputPage.Controls.Add(outletVibrationSupportEdit);
            bundleInputPage.Controls.Add(floatingHeadDistanceEdit);
            bundleInputPage.Controls.Add(myLabelControl5);
            bundleInputPage.Controls.Add(inletVibrationSupportEdit);
            bundleInputPage.Controls.Add(fullSupportDistanceEdit);
            bundleInputPage.Controls.Add(baffleCentralSpaceEdit);
            bundleInputPage.Controls.Add(floatingHeadSupportTypeEdit);
            bundleInputPage.Controls.Add(sealStripCountEdit);
            bundleInputPage.Controls.Add(fullUBendSupportEdit);
            bundleInputPage.Controls.Add(sealRodCountEdit);
            bundleInputPage.Controls.Add(crosspassesTB);
            bundleInputPage.Controls.Add(sealRodCountLbl);
            bundleInputPage.Controls.Add(crosspassesLabel);
            bundleInputPage.Controls.Add(baffleTypeCB);
            bundleInputPage.Controls.Add(baffleTypeLbl);
            bundleInputPage.Controls.Add(myLabelControl11);
            bundleInputPage.Controls.Add(myLabelControl10);
            // 
            // optionsInputPage
            // 
            optionsInputPage.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            optionsInputPage.Appearance.PageClient.Options.UseBackColor = true;
            optionsInputPage.AutoScroll = true;
            optionsInputPage.Controls.Add(flangeDesignMethodEdit);
            optionsInputPage.Controls.Add(boltedJointAnalysisEdit);
            optionsInputPage.Controls.Add(doubleTubesheetGapEdit);
            optionsInputPage.Controls.Add(tubesheetTypesEdit);
            optionsInputPage.Controls.Add(apiLbl);
            optionsInputPage.Controls.Add(api660Edit);
            optionsInputPage.Controls.Add(myLabelControl1);
            optionsInputPage.Controls.Add(temaClassEdit);
            optionsInputPage.Controls.Add(myLabelControl6);
            optionsInputPage.Controls.Add(nitrogenBlanketEdit);
            optionsInputPage.Controls.Add(heliumLbl);
            optionsInputPage.Controls.Add(heliumLeakTestEdit);
            optionsInputPage.Controls.Add(myLabelControl18);
            optionsInputPage.Controls.Add(tubesheetWeldTypeEdit);
            optionsInputPage.Controls.Add(expansionJointTypeEdit);
            optionsInputPage.Controls.Add(bodyFlangeCodeEdit);
            optionsInputPage.Controls.Add(bodyFlangeTypeEdit);
            optionsInputPage.Controls.Add(designRemarkTB);
            optionsInputPage.Controls.Add(label16);
            optionsInputPage.Controls.Add(label38);
            optionsInputPage.Controls.Add(costEscTB);
            optionsInputPage.Controls.Add(label37);
            optionsInputPage.Size = new System.Drawing.Size(608, 730);
            // 
            // designConditionInputPage
            // 
            designConditionInputPage.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            designConditionInputPage.Appearance.PageClient.Options.UseBackColor = true;
            designConditionInputPage.Controls.Add(heatTreatUBendEdit);
            designConditionInputPage.Controls.Add(uTubeHeatTreatLabel);
            designConditionInputPage.Controls.Add(uTubeHeatTreatQuantiyEdit);
            designConditionInputPage.Controls.Add(shellInsulationThicknessEdit);
            designConditionInputPage.Controls.Add(chanInsulationThicknessEdit);
            designConditionInputPage.Controls.Add(myLabelControl27);
            designConditionInputPage.Controls.Add(shellOutletTempEdit);
            designConditionInputPage.Controls.Add(chanOutletTempEdit);
            designConditionInputPage.Controls.Add(myLabelControl26);
            designConditionInputPage.Controls.Add(myLabelControl19);
            designConditionInputPage.Controls.Add(shellPaintingProcessEdit);
            designConditionInputPage.Controls.Add(channelPaintingProcessEdit);
            designConditionInputPage.Controls.Add(shellInletTempEdit);
            designConditionInputPage.Controls.Add(chanInletTempEdit);
            designConditionInputPage.Controls.Add(myLabelControl14);
            designConditionInputPage.Controls.Add(shellVacPressureEdit);
            designConditionInputPage.Controls.Add(chanVacPressureEdit);
            designConditionInputPage.Controls.Add(myLabelControl12);
            designConditionInputPage.Controls.Add(tubesheetDiffPressureEdit);
            designConditionInputPage.Controls.Add(operatingCasesBtn);
            designConditionInputPage.Controls.Add(myLabelControl4);
            designConditionInputPage.Controls.Add(chanCorAllowEdit);
            designConditionInputPage.Controls.Add(heatTreatTypeEdit);
            designConditionInputPage.Controls.Add(paintLabel);
            designConditionInputPage.Controls.Add(rtLabel);
            designConditionInputPage.Controls.Add(heatTreatLbl);
            designConditionInputPage.Controls.Add(tubesideHeatTreatmentEdit);
            designConditionInputPage.Controls.Add(channelRadiographyEdit);
            designConditionInputPage.Controls.Add(shellsideRadiographyEdit);
            designConditionInputPage.Controls.Add(shellsideHeatTreatmentEdit);
            designConditionInputPage.Controls.Add(chanDesignTempEdit);
            designConditionInputPage.Controls.Add(chanDesignPressEdit);
            designConditionInputPage.Controls.Add(corrAllowLbl);
            designConditionInputPage.Controls.Add(shellCorAllowEdit);
            designConditionInputPage.Controls.Add(tempLbl);
            designConditionInputPage.Controls.Add(pressLbl);
            designConditionInputPage.Controls.Add(shellDesignTempTB);
            designConditionInputPage.Controls.Add(shellDesignPressTB);
            designConditionInputPage.Controls.Add(label62);
            designConditionInputPage.Controls.Add(label63);
            designConditionInputPage.Size = new System.Drawing.Size(608, 730);
            // 
            // codeCalcPage1
            // 
            codeCalcPage1.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            codeCalcPage1.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // codeCalcPage2
            // 
            codeCalcPage2.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            codeCalcPage2.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // inputTabPage1
            // 
            inputTabPage1.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            inputTabPage1.Appearance.PageClient.Options.UseBackColor = true;
            inputTabPage1.Controls.Add(weldingProcessGroup);
            // 
            // schedulePage
            // 
            schedulePage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            schedulePage.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // codeCalcPage3
            // 
            codeCalcPage3.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            codeCalcPage3.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // codeCalcPage4
            // 
            codeCalcPage4.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            codeCalcPage4.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // codeCalcPage5
            // 
            codeCalcPage5.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            codeCalcPage5.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // spreadsheetsPage
            // 
            spreadsheetsPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            spreadsheetsPage.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // installationDetailsTabPage
            // 
            installationDetailsTabPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            installationDetailsTabPage.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // codeMaterialsPage
            // 
            codeMaterialsPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            codeMaterialsPage.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // codeCalcPage6
            // 
            codeCalcPage6.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            codeCalcPage6.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // emissionsOutputPage
            // 
            emissionsOutputPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            emissionsOutputPage.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // emissionsChartPage
            // 
            emissionsChartPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            emissionsChartPage.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // settingPlanPage
            // 
            settingPlanPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            settingPlanPage.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // codeCalcPage7
            // 
            codeCalcPage7.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            codeCalcPage7.Appearance.PageClient.Options.UseBackColor = true;
            // 
            // tubesInputTabPage
            // 
            tubesInputTabPage.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            tubesInputTabPage.Appearance.PageClient.Options.UseBackColor = true;
            tubesInputTabPage.Controls.Add(myLabelControl25);
            tubesInputTabPage.Controls.Add(myLabelControl24);
            tubesInputTabPage.Controls.Add(tubeHoleGrooveCountEdit);
            tubesInputTabPage.Controls.Add(myLabelControl13);
            tubesInputTabPage.Controls.Add(mockupTubeJointEdit);
            tubesInputTabPage.Controls.Add(tubeTubeshtJointCB);
            tubesInputTabPage.Controls.Add(label36);
            tubesInputTabPage.Controls.Add(tubeInsertMaterialEdit);
            tubesInputTabPage.Controls.Add(insertMatLbl);
            tubesInputTabPage.Controls.Add(tubeCountHintLabel);
            tubesInputTabPage.Controls.Add(bareAreaEdit);
            tubesInputTabPage.Controls.Add(tubeLayoutEdit);
            tubesInputTabPage.Controls.Add(tubePriceEdit);
            tubesInputTabPage.Controls.Add(tubeInsertCostPerLengthEdit);
            tubesInputTabPage.Controls.Add(myLabelControl3);
            tubesInputTabPage.Controls.Add(tubeWallEdit);
            tubesInputTabPage.Controls.Add(tubeInternalLbl);
            tubesInputTabPage.Controls.Add(tubePitchEdit);
            tubesInputTabPage.Controls.Add(tubeInsertCB);
            tubesInputTabPage.Controls.Add(tubeCountEdit);
            tubesInputTabPage.Controls.Add(tubeCountLbl);
            tubesInputTabPage.Controls.Add(tubeThicknessEdit);
            tubesInputTabPage.Controls.Add(tubeLengthEdit);
            tubesInputTabPage.Controls.Add(vesselCountEdit);
            tubesInputTabPage.Controls.Add(label57);
            tubesInputTabPage.Controls.Add(tubeTypeCB);
            tubesInputTabPage.Controls.Add(myLabelControl9);
            // 
            // repositoryItemMemoEdit8
            // 
            repositoryItemMemoEdit8.Name = "repositoryItemMemoEdit8";
            // 
            // repositoryItemImageComboBox2
            // 
            repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            // 
            // repositoryItemLookUpEdit2
            // 
            repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            // 
            // repositoryItemMemoEdit6
            // 
            repositoryItemMemoEdit6.Name = "repositoryItemMemoEdit6";
            // 
            // repositoryItemMemoEdit7
            // 
            repositoryItemMemoEdit7.Name = "repositoryItemMemoEdit7";
            // 
            // repositoryItemMemoEdit4
            // 
            repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
            // 
            // repositoryItemMemoEdit5
            // 
            repositoryItemMemoEdit5.Name = "repositoryItemMemoEdit5";
            // 
            // repositoryItemMemoEdit2
            // 
            repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // repositoryItemMemoEdit3
            // 
            repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            // 
            // repositoryItemButtonEdit2
            // 
            repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            // 
            // repositoryItemImageComboBox1
            // 
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // repositoryItemTextEdit8
            // 
            repositoryItemTextEdit8.AutoHeight = false;
            repositoryItemTextEdit8.Name = "repositoryItemTextEdit8";
            // 
            // repositoryItemMemoEdit1
            // 
            repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemCheckEdit3
            // 
            repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // repositoryItemComboBox4
            // 
            repositoryItemComboBox4.AutoHeight = false;
            repositoryItemComboBox4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemComboBox4.Items.AddRange(new object[] { "Axial", "Radial" });
            repositoryItemComboBox4.Name = "repositoryItemComboBox4";
            repositoryItemComboBox4.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemTextEdit1
            // 
            repositoryItemTextEdit1.AutoHeight = false;
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // calculatedFlangeClassCBEdit
            // 
            calculatedFlangeClassCBEdit.AutoHeight = false;
            calculatedFlangeClassCBEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            calculatedFlangeClassCBEdit.Name = "calculatedFlangeClassCBEdit";
            calculatedFlangeClassCBEdit.ReadOnly = true;
            calculatedFlangeClassCBEdit.UseReadOnlyAppearance = false;
            // 
            // repositoryItemTextEdit7
            // 
            repositoryItemTextEdit7.Name = "repositoryItemTextEdit7";
            // 
            // repositoryItemTextEdit4
            // 
            repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // repositoryItemTextEdit5
            // 
            repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // repositoryItemTextEdit3
            // 
            repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // repositoryItemLookUpEdit1
            // 
            repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // repositoryItemComboBox3
            // 
            repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            // 
            // repositoryItemComboBox1
            // 
            repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemComboBox2
            // 
            repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // tubesLbl
            // 
            tubesLbl.Location = new System.Drawing.Point(13, 310);
            // 
            // ShellTubeForm
            // 
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }
    }
}
