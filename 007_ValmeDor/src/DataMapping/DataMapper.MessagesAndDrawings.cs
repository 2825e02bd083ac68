/*
 * Maps calculation results into view models: lining thickness and type outputs, project messages
 * grouped by category, and setting-plan drawings for shell-and-tube exchangers, vessels and air
 * coolers. CalcToProjectMessages may first append a material-database notice, then appends the
 * model's messages through MapMessages, and only then calls SetupMessages so it sees the complete
 * list. Each SetupDrawing overload empties the view model's drawing list before deciding whether
 * to build a new one.
 */
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using ValmeDor.Drawings;
using ValmeDor.ViewModels;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.DataMapping
{
    public partial class DataMapper
    {
        private void MapLiningOutput(Lining lining, LiningViewModel liningViewModel)
        {
            // A missing lining or lining material clears all three calculated outputs, so stale
            // values from an earlier calculation are not left showing.
            if (lining?.Material == null)
            {
                liningViewModel.MinimumThicknessCalc = null;
                liningViewModel.NominalThicknessCalc = null;
                liningViewModel.LiningTypeCalc = null;
                
                return;
            }

            liningViewModel.MinimumThicknessCalc = lining?.MinimumThicknessCalc;
            liningViewModel.NominalThicknessCalc = lining?.NominalThicknessCalc;
            // Only an explicit false gives Clad; true, or a null from the nullable comparison,
            // gives WeldOverlay.
            liningViewModel.LiningTypeCalc = lining?.IsTypeWeldOverlayCalc == false ? LiningType.Clad : LiningType.WeldOverlay;
        }

        internal void CalcToProjectMessages(HeatExchanger heatExch, ExchViewModel heatExchViewModel)
        {
            // Adds an informational notice when the selected material set is dated earlier than
            // the newest set in the repository.
            if (MatSet.Date < IocContainer.MaterialSetRepository.MaterialSets.Select(x => x.Date).OrderByDescending(x => x.Date).FirstOrDefault())
            {
                // Added before the mapped messages, so this notice comes ahead of them in the
                // list.
                heatExchViewModel.MessageList.Add(new MessageViewModel {MessageType = MessageTypes.Info, Message = "A more recent material database is available.  Confirm that using a legacy database is desired."});
            }

            MapMessages(heatExchViewModel.MessageList, heatExch.Messages);

            heatExchViewModel.SetupMessages();
        }


        /// <summary>
        /// Appends and never clears: entries already in the list stay, and new ones follow in the
        /// fixed category order warning, design, input, info, code. A null Messages adds nothing.
        /// </summary>
        internal static void MapMessages(IList<MessageViewModel> messageViewModels, Messages messages)
        {
            if (messages == null)
            {
                return;
            }

            foreach (var message in messages.Warning)
            {
                messageViewModels.Add(new MessageViewModel {Message = message, MessageType = MessageTypes.Warning});
            }

            foreach (var message in messages.Design)
            {
                messageViewModels.Add(new MessageViewModel {Message = message, MessageType = MessageTypes.Design});
            }

            foreach (var message in messages.InvalidInput)
            {
                messageViewModels.Add(new MessageViewModel {Message = message, MessageType = MessageTypes.Input});
            }

            foreach (var message in messages.Informative)
            {
                messageViewModels.Add(new MessageViewModel {Message = message, MessageType = MessageTypes.Info});
            }

            foreach (var message in messages.Code)
            {
                messageViewModels.Add(new MessageViewModel {Message = message, MessageType = MessageTypes.Code});
            }
        }



        internal void SetupDrawing(ShellTube shellTube, ShellTubeViewModel shellTubeViewModel)
        {
            // Cleared before the TEMA check, so a W or P rear head ends with an empty drawing list
            // and not an outdated drawing.
            shellTubeViewModel.SettingPlanDrawingViewModels.Clear();
            if (shellTube.TemaRear == TemaRearType.W ||
                shellTube.TemaRear == TemaRearType.P)
            {
                // Rather than a drawing, an informative note is put on the shell-tube model's own
                // messages.
                shellTube.Messages.Informative.Add(
                    "Setting plan drawing is not available for W or P floating heads.  These TEMA types will be added in a future release.");
                return;
            }
            var drawing = new ShellTubeSettingPlanDrawing {ShellTubeViewModel = shellTubeViewModel, Name = "Setting Plan"};
            drawing.CreateEntities(shellTube);
            shellTubeViewModel.SettingPlanDrawingViewModels.Add(drawing);
        }

        internal void SetupDrawing(Vessel vessel, VesselViewModel vesselViewModel)
        {
            vesselViewModel.SettingPlanDrawingViewModels.Clear();

            var drawing = new VesselSettingPlanDrawing { VesselViewModel = vesselViewModel, Name = "Setting Plan" };
            drawing.CreateEntities(vessel);
            vesselViewModel.SettingPlanDrawingViewModels.Add(drawing);
        }

        internal void SetupDrawing(AirCooler airCooler, AirCoolerViewModel airCoolerViewModel)
        {
            airCoolerViewModel.SettingPlanDrawingViewModels.Clear();
            // Fin-tube units get no setting plan and, unlike the W and P case above, no message
            // either.
            if (airCooler.AirCoolerUnitType == AirCoolerUnitType.AirCoolerFinTube ||
                airCooler.AirCoolerUnitType == AirCoolerUnitType.AirCoolerFinTube_F)
            {
                return;
            }
            var drawing = new AirCoolerSettingPlanDrawing { AirCoolerViewModel = airCoolerViewModel, Name = "Setting Plan" };
            drawing.CreateEntities(airCooler);
            airCoolerViewModel.SettingPlanDrawingViewModels.Add(drawing);
        }

    }
}
