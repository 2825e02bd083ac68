using ValmeDor.Calc;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using ValmeDor.Controls;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ValmeDor.LicenseMonitor;
using ValmeDor.Units;
using NLog;
using System.Net.Http;
using ValmeDor.WebApiCommon;
using System.Security.Cryptography;

namespace ValmeDor.View
{
    internal partial class ShellTubeForm : ExchForm
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShellTubeForm));
            this.myLabelControl29.Margin = new System.Windows.Forms.Padding(10, 33, 3, 10);
            this.myLabelControl29.Name = "myLabelControl29";
            this.myLabelControl29.Size = new System.Drawing.Size(117, 13);
            this.myLabelControl29.TabIndex = 125;
            this.myLabelControl29.Text = "Deresonating Baffles";
            this.myLabelControl29.UseMnemonic = false;
            // 
            // deresonatingBafflesCountEdit
            // 
            this.deresonatingBafflesCountEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.deresonatingBafflesCountEdit.CaptionText = "Deresonating baffles";
            this.deresonatingBafflesCountEdit.CausesValidation = false;
            this.deresonatingBafflesCountEdit.Description = null;
            this.deresonatingBafflesCountEdit.DisplayName = null;
            this.deresonatingBafflesCountEdit.EditorOffset = 116;
            this.deresonatingBafflesCountEdit.EditorWidth = 100;
            this.deresonatingBafflesCountEdit.EvvotixValue = null;
            this.deresonatingBafflesCountEdit.IsDataRequired = false;
            this.deresonatingBafflesCountEdit.IsReadOnly = false;
            this.deresonatingBafflesCountEdit.Location = new System.Drawing.Point(13, 650);
            this.deresonatingBafflesCountEdit.Name = "deresonatingBafflesCountEdit";
            this.deresonatingBafflesCountEdit.NullValueText = "Required";
            this.deresonatingBafflesCountEdit.ShortCaptionText = null;
            this.deresonatingBafflesCountEdit.Size = new System.Drawing.Size(239, 20);
            this.deresonatingBafflesCountEdit.TabIndex = 126;
            this.deresonatingBafflesCountEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.deresonatingBafflesCountEdit.ToolTipText = "";
            this.deresonatingBafflesCountEdit.UomText = "";
            // 
            // kettleTypeEdit
            // 
            this.kettleTypeEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.kettleTypeEdit.CaptionText = "Kettle type";
            this.kettleTypeEdit.CausesValidation = false;
            this.kettleTypeEdit.EditorOffset = 96;
            this.kettleTypeEdit.EditorWidth = 120;
            this.kettleTypeEdit.IsDataRequired = false;
            this.kettleTypeEdit.IsReadOnly = false;
            this.kettleTypeEdit.Location = new System.Drawing.Point(357, 169);
            this.kettleTypeEdit.Name = "kettleTypeEdit";
            this.kettleTypeEdit.NullValueText = "Required";
            this.kettleTypeEdit.Size = new System.Drawing.Size(230, 20);
            this.kettleTypeEdit.SvgImageCollection = null;
            this.kettleTypeEdit.TabIndex = 63;
            this.kettleTypeEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.kettleTypeEdit.ToolTipText = "";
            // 
            // boltedJointAnalysisEdit
            // 
            this.boltedJointAnalysisEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.boltedJointAnalysisEdit.CaptionText = "Bolted joint analysis";
            this.boltedJointAnalysisEdit.CausesValidation = false;
            this.boltedJointAnalysisEdit.Description = null;
            this.boltedJointAnalysisEdit.DisplayName = null;
            this.boltedJointAnalysisEdit.EditorOffset = 116;
            this.boltedJointAnalysisEdit.EditorWidth = 140;
            this.boltedJointAnalysisEdit.EvvotixValue = null;
            this.boltedJointAnalysisEdit.IsDataRequired = false;
            this.boltedJointAnalysisEdit.IsReadOnly = false;
            this.boltedJointAnalysisEdit.Location = new System.Drawing.Point(13, 298);
            this.boltedJointAnalysisEdit.Name = "boltedJointAnalysisEdit";
            this.boltedJointAnalysisEdit.NullValueText = "Required";
            this.boltedJointAnalysisEdit.ShortCaptionText = null;
            this.boltedJointAnalysisEdit.Size = new System.Drawing.Size(296, 20);
            this.boltedJointAnalysisEdit.TabIndex = 118;
            this.boltedJointAnalysisEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.boltedJointAnalysisEdit.ToolTipText = "";
            this.boltedJointAnalysisEdit.UomText = "";
            // 
            // flangeDesignMethodEdit
            // 
            this.flangeDesignMethodEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.flangeDesignMethodEdit.CaptionText = "Flange sizing method";
            this.flangeDesignMethodEdit.CausesValidation = false;
            this.flangeDesignMethodEdit.Description = null;
            this.flangeDesignMethodEdit.DisplayName = null;
            this.flangeDesignMethodEdit.EditorOffset = 116;
            this.flangeDesignMethodEdit.EditorWidth = 140;
            this.flangeDesignMethodEdit.EvvotixValue = null;
            this.flangeDesignMethodEdit.IsDataRequired = false;
            this.flangeDesignMethodEdit.IsReadOnly = false;
            this.flangeDesignMethodEdit.Location = new System.Drawing.Point(13, 324);
            this.flangeDesignMethodEdit.Name = "flangeDesignMethodEdit";
            this.flangeDesignMethodEdit.NullValueText = "Required";
            this.flangeDesignMethodEdit.ShortCaptionText = null;
            this.flangeDesignMethodEdit.Size = new System.Drawing.Size(296, 20);
            this.flangeDesignMethodEdit.TabIndex = 119;
            this.flangeDesignMethodEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.flangeDesignMethodEdit.ToolTipText = "";
            this.flangeDesignMethodEdit.UomText = "";
            // 
            // ShellTubeForm
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1137, 895);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.InstCostInputVisible = false;
            this.Location = new System.Drawing.Point(5, 92);
            this.Name = "ShellTubeForm";
            this.OpCostInputVisible = false;
            this.ShowIcon = true;
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.instCostSummaryPage.ResumeLayout(false);
            this.exchInputPage.ResumeLayout(false);
            this.exchInputPage.PerformLayout();
            this.nozzlesInputPage.ResumeLayout(false);
            this.nozzlesInputPage.PerformLayout();
            this.instCostInputPage.ResumeLayout(false);
            this.bundleInputPage.ResumeLayout(false);
            this.bundleInputPage.PerformLayout();
            this.optionsInputPage.ResumeLayout(false);
            this.optionsInputPage.PerformLayout();
            this.designConditionInputPage.ResumeLayout(false);
            this.designConditionInputPage.PerformLayout();
            this.inputTabPage1.ResumeLayout(false);
            this.tubesInputTabPage.ResumeLayout(false);
            this.tubesInputTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calculatedFlangeClassCBEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tubeFormCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.matTubeCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.matShellCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.matChanCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.matTubeshtCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.matShellCladCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.matChanCladCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.matTubeshtClad1CB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.matBafflesCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.matFloatHeadCoverCladEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.matFloatHeadCoverEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exchInParallelEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scopeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exchInSeriesEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tubepassComboEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackedShellsEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitFlowConfigCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sealRodCountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sealStripCountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heatTreatTypeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tubesideHeatTreatmentEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.channelRadiographyEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shellsideRadiographyEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shellsideHeatTreatmentEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shellCorAllowEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shellDesignTempTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shellDesignPressTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crosspassesTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baffleTypeCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.designRemarkTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costEscTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.removableShellCoverEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.weldingProcessGroup)).EndInit();
            this.weldingProcessGroup.ResumeLayout(false);
            this.weldingProcessGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.useXchangerSuiteMaterialsEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.includeWeirComboboxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.freightMethodCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.supporsPerBaffleSpaceEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locateBaffleAtNozzleEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tubeInsertMaterialEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tubeWallEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tubeInsertCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tubeCountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tubeTypeCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tubeHoleGrooveCountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mockupTubeJointEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tubeTubeshtJointCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nitrogenBlanketEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heliumLeakTestEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heatTreatUBendEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.api660Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.temaClassEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
