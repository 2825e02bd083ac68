using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using ValmeDor.Calc.Enums;
using ValmeDor.Controls;
using System;
using ValmeDor.Units;
using ValmeDor.ViewModels;
using DevExpress.XtraEditors.Controls;

namespace ValmeDor.View
{
    partial class ShellTubeForm
    {
        #region Enable controls
        private void SetupFrontChannelChanLocationControls() 
        {
            frontHeadLocationEdit.Editor.Properties.Items.Clear();

            if (_shellTubeViewModel.IsOrientationHorizontal == true)
            {
                frontHeadLocationEdit.Editor.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Left", "Left"));
                frontHeadLocationEdit.Enabled = false;
            }
            else
            {
                frontHeadLocationEdit.Editor.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Bottom", "Bottom"));
                frontHeadLocationEdit.Editor.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Top", "Top"));
                frontHeadLocationEdit.Enabled = true;
            }
        }

        private void SetChanTypeEnabled()
        {
            frontChannelTypeEdit.Enabled = (_shellTubeViewModel.Tubepasses == 1);
            rearChannelTypeEdit.Enabled = (_shellTubeViewModel.Tubepasses == 1 && _shellTubeViewModel.IsRearChannelTypeEnabled == true);
        }


        private void tubeFormCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            var oldMaterModel = matTubeCB.Text;

            if (tubeFormCB.Text == ProductForm.SeamlessTube.Description())
            {
                matTubeCB.Properties.DataSource = IocContainer.MaterialSetRepository.SeamlessTubes;
            }
            else
            {
                matTubeCB.Properties.DataSource = IocContainer.MaterialSetRepository.WeldedTubes;
            }

            if (matTubeCB.Text != oldMaterModel)
            {
                matTubeCB.EditValue = null;
            }
        }

        private void EnableControlsBasedOnTEMAType()
        {
            EnableKettleIdEdit();

            fltHeadLbl.Enabled = _shellTubeViewModel.IsFloatingHead;
            matFloatHeadCoverEdit.Enabled = _shellTubeViewModel.IsFloatingHead;
            matFloatHeadCoverCladEdit.Enabled = _shellTubeViewModel.IsFloatingHead;
            operatingCasesBtn.Enabled = _shellTubeViewModel.IsFixedTubesheet;

            uTubeHeatTreatQuantiyEdit.Enabled = _shellTubeViewModel.IsUTube;
            uTubeHeatTreatLabel.Enabled = _shellTubeViewModel.IsUTube;
            heatTreatUBendEdit.Enabled = _shellTubeViewModel.IsUTube;

            removableShellCoverEdit.Enabled = _shellTubeViewModel.TemaRear == "T";
            tubeCountLbl.Text = _shellTubeViewModel.TemaRear == "U" ? "Tube hole count" : "Tube count";
            ubendNozzlePositionEdit.Enabled =
                _shellTubeViewModel.TemaRear == "U" && (_shellTubeViewModel.TemaShell == "E"
                || _shellTubeViewModel.TemaShell == "J12" || _shellTubeViewModel.TemaShell == "J21");
            shellSideInletPositionEdit.Enabled = _shellTubeViewModel.TemaShell == "E" ;

            fullSupportDistanceEdit.Enabled = _shellTubeViewModel.TemaRear == "U";
            fullUBendSupportEdit.Enabled = fullSupportDistanceEdit.Enabled;
            ubendStiffenerCountEdit.Enabled = fullSupportDistanceEdit.Enabled;


            floatingHeadDistanceEdit.Enabled = _shellTubeViewModel.IsFloatingHead;
            floatingHeadSupportTypeEdit.Enabled = _shellTubeViewModel.IsFloatingHead;

            expansionJointTypeEdit.Enabled = _shellTubeViewModel.IsFixedTubesheet;
            tubesheetWeldTypeEdit.Enabled = _shellTubeViewModel.IsFixedTubesheet || _shellTubeViewModel.TemaFront == "C" || _shellTubeViewModel.TemaFront == "D";

            longBaffleLengthEdit.Enabled = _shellTubeViewModel.TemaShell == "F" || _shellTubeViewModel.TemaShell == "G" || _shellTubeViewModel.TemaShell == "H";
        }

        private void SetupBaffleControls()
        {
            _shellTubeViewModel.MakeBaffleTypeConsistent();

            if (_shellTubeViewModel.BaffleType == "Helical")
            {
                crosspassesLabel.Enabled = true;
                crosspassesTB.Enabled = true;

                crosspassesLabel.Text = "Quadrant count";
                supportsLbl.Text = "Supports/space";


                supporsPerBaffleSpaceEdit.Enabled = false;
                supportsLbl.Enabled = false;
                // enable
                firstBaffleDistanceEdit.Enabled = true;
                crosspassesLabel.Enabled = true;
                crosspassesTB.Enabled = true;
            }
            else if (_shellTubeViewModel.BaffleType == "Full supports")
            {
                crosspassesLabel.Enabled = false;
                crosspassesTB.Enabled = false;

                crosspassesLabel.Text = "Crosspasses";
                supportsLbl.Text = "Support count";

                supporsPerBaffleSpaceEdit.Enabled = true;
                supportsLbl.Enabled = true;
                // disable all
                firstBaffleDistanceEdit.Enabled = false;
                crosspassesLabel.Enabled = false;
                crosspassesTB.Enabled = false;
            }
            else if (_shellTubeViewModel.BaffleType == "Single segmental" || _shellTubeViewModel.BaffleType == "Double segmental")
            {
                crosspassesLabel.Enabled = true;
                crosspassesTB.Enabled = true;


                crosspassesLabel.Text = "Crosspasses";
                supportsLbl.Text = "Supports/space";

                supporsPerBaffleSpaceEdit.Enabled = false;
                supportsLbl.Enabled = false;
                // enable
                firstBaffleDistanceEdit.Enabled = true;
                crosspassesLabel.Enabled = true;
                crosspassesTB.Enabled = true;
            }
            else if (_shellTubeViewModel.BaffleType == "NTIW")
            {
                crosspassesLabel.Enabled = true;
                crosspassesTB.Enabled = true;

                supportsLbl.Text = "Supports/space";
                crosspassesLabel.Text = "Crosspasses";

                supporsPerBaffleSpaceEdit.Enabled = true;
                supportsLbl.Enabled = true;
                // enable
                firstBaffleDistanceEdit.Enabled = true;
                crosspassesLabel.Enabled = true;
                crosspassesTB.Enabled = true;
            }
            else if (_shellTubeViewModel.BaffleType == "None")
            {
                crosspassesLabel.Enabled = false;
                crosspassesTB.Enabled = false;

                supportsLbl.Text = "Supports/space";
                crosspassesLabel.Text = "Crosspasses";

                supporsPerBaffleSpaceEdit.Enabled = false;
                supportsLbl.Enabled = false;
                // disable all
                firstBaffleDistanceEdit.Enabled = false;
                crosspassesLabel.Enabled = false;
                crosspassesTB.Enabled = false;
            }
            else
            {
                crosspassesLabel.Enabled = true;
                crosspassesTB.Enabled = true;

                crosspassesLabel.Text = "Crosspasses";
                supporsPerBaffleSpaceEdit.Enabled = false;
                supportsLbl.Enabled = false;
                firstBaffleDistanceEdit.Enabled = true;
                crosspassesLabel.Enabled = true;
                crosspassesTB.Enabled = true;
            }

            baffleCentralSpaceEdit.Enabled = _shellTubeViewModel.TemaShell != "K" && _shellTubeViewModel.TemaShell != "X" && _shellTubeViewModel.BaffleType != "None";
            baffleTypeCB.Enabled = _shellTubeViewModel.TemaShell != "K" && _shellTubeViewModel.TemaShell != "X";
            baffleTypeLbl.Enabled = _shellTubeViewModel.TemaShell != "K" && _shellTubeViewModel.TemaShell != "X";


            if (_shellTubeViewModel.TemaShell == "K" || _shellTubeViewModel.TemaShell == "X" ||
                !_shellTubeViewModel.LocateBaffleAtNozzleCeterlineAsVibrationSupport || _shellTubeViewModel.BaffleType == "None")
            {
                firstBaffleDistanceLbl.Enabled = false;
            }
            else if (_shellTubeViewModel.TemaShell == "G" || _shellTubeViewModel.TemaShell == "H")
            {
                firstBaffleDistanceLbl.Enabled = true;

                firstBaffleDistanceEdit.CaptionText = "Turnaround distance";
                firstBaffleDistanceLbl.Text = "distance from the tubeside face of the front tubesheet to the longitudinal baffle";
              
            }
            else
            {
                firstBaffleDistanceLbl.Enabled = false;

                firstBaffleDistanceEdit.CaptionText = _shellTubeViewModel.IsOrientationHorizontal == true ? "First baffle distance" : "Top baffle distance";
                firstBaffleDistanceLbl.Text = _shellTubeViewModel.IsOrientationHorizontal == true ? "distance from the tubeside face of the front tubesheet to the first baffle" :
                    "distance from the tubeside face of the top tubesheet to the first baffle";
            }

            locateBaffleAtNozzleEdit.Enabled = (_shellTubeViewModel.TemaShell == "E" || _shellTubeViewModel.TemaShell == "F" || _shellTubeViewModel.TemaShell == "J21"
                       || _shellTubeViewModel.TemaShell == "J12") && _shellTubeViewModel.BaffleType != "None";
            // If inlet is enabled than outlet must be enabled and vice versa
            // Inlet is disabled if user would like to use automatic calculation of vibration support location
            inletVibrationSupportEdit.Enabled = _shellTubeViewModel.TemaShell != "K" && _shellTubeViewModel.TemaShell != "X" &&
                !_shellTubeViewModel.LocateBaffleAtNozzleCeterlineAsVibrationSupport;

            inletVibratonSpanEdit.Enabled = inletVibrationSupportEdit.Enabled;
            outletVibrationSupportEdit.Enabled = inletVibrationSupportEdit.Enabled;
            outletVibratonSpanEdit.Enabled = inletVibrationSupportEdit.Enabled;
        }

        private void EnableKettleIdEdit()
        {
            var isKettle = _shellTubeViewModel.TemaShell == "K";
            kettleInsideDiameterEdit.Enabled = isKettle;
            includeWeirLbl.Enabled = isKettle && !_shellTubeViewModel.IsFixedTubesheet;
            includeWeirComboboxEdit.Enabled = isKettle && !_shellTubeViewModel.IsFixedTubesheet;
            weirLengthEdit.Visible = isKettle && !_shellTubeViewModel.IsFixedTubesheet;
            shellInsideDiamEdit.CaptionText = isKettle ? "Port ID" : "Shell ID";

            kettleTypeEdit.Enabled = isKettle;
        }
        #endregion

        #region Events
        private void areaPerShell_EditValueChanged(object sender, EventArgs e)
        {
            var edit = (TextEdit)sender;
            if (edit.Equals(bareAreaEdit.Editor))
            {
                if (string.IsNullOrEmpty(edit.EditValue?.ToString()))
                {

                    tubeCountEdit.Properties.NullValuePrompt = "Required";
                }
                else
                {
                    tubeCountEdit.Properties.NullValuePrompt = null;
                }
            }
            else if (edit.Equals(tubeCountEdit))
            {
                bareAreaEdit.IsDataRequired = string.IsNullOrEmpty(edit.EditValue?.ToString());
            }
        }


        #endregion
    }
}
