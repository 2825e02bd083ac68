/*
 * Builds a shell-and-tube setting plan drawing. CreateEntities takes the calculated ShellTube,
 * picks scales and adds one side view and two or three front views to the shared Entities
 * collection. CreateProperties fills DrawingProperties with brace-wrapped tokens mapped to text
 * from ShellTubeViewModel and the current project. ShellID, KettleID and TubeLength are set only
 * in CreateEntities but are read by TemaSize. CreateEntities therefore has to run before
 * CreateProperties for the TEMA size token to show real values. CreateProperties also needs
 * ShellTubeViewModel to be assigned.
 */
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using ValmeDor.Controls;
using ValmeDor.Drawings;
using ValmeDor.Units;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using static ValmeDor.IocContainer;

namespace ValmeDor.ViewModels
{
    public class ShellTubeSettingPlanDrawing : SettingPlanDrawing
    {
        /// <summary>
        /// Together these make the SHEET token, "1 of 1" by default.
        /// </summary>
        public int PageNo { get; set; } = 1;
        public int PageTotal { get; set; } = 1;

        /// <summary>
        /// When true, the front views are scaled from the largest radial nozzle projection, and the
        /// side view scale is capped at 1.8 times that front scale.
        /// </summary>
        public bool IncreaseFrontViewScale { get; set; } = true;

        [Length]
        public double? ShellID
        {
            get; set;
        }

        [Length]
        public double? KettleID
        {
            get; set;
        }

        [Length]
        public double? TubeLength
        {
            get; set;
        }

        public string DrawingNo
        {
            get; set;
        }

        public ShellTubeViewModel ShellTubeViewModel { get; set; }

        /// <summary>
        /// Each part is rounded to 0 places and a missing value counts as 0. Shell 24, kettle 42
        /// and tubes 240 give "24 / 42 x 240". Without a kettle the null piece adds nothing, giving
        /// "24 x 240".
        /// </summary>
        [JsonIgnore]
        public string TemaSize => $"{OptimizerMath.Rnd(ShellID.GetValueOrDefault(), 0)}" + (KettleID.HasValue ? $" / {OptimizerMath.Rnd(KettleID.GetValueOrDefault(), 0)}" : null) + " x " + $"{OptimizerMath.Rnd(TubeLength.GetValueOrDefault(), 0)}";

        /// <summary>
        /// Builds the same text as TemaSize.
        /// </summary>
        [JsonIgnore]
        public string BaffleSpacings => $"{OptimizerMath.Rnd(ShellID.GetValueOrDefault(), 0)}" + (KettleID.HasValue ? $" / {OptimizerMath.Rnd(KettleID.GetValueOrDefault(), 0)}" : null) + " x " + $"{OptimizerMath.Rnd(TubeLength.GetValueOrDefault(), 0)}";

        /// <summary>
        /// Reads sizes from the model, then derives two scales. basket is used for the side view
        /// and dimensions, and scale2 is used for the front views. Each view is created with the
        /// shared Entities collection and adds its own entities to it.
        /// </summary>
        public void CreateEntities(ShellTube shellTube)
        {
            ShellID = shellTube.ShellAssembly.ShellInsideDiameter;
            // The kettle diameter is kept only for TemaShellType.K.
            KettleID = shellTube.TemaShell == TemaShellType.K ? shellTube.ShellAssembly.KettleInsideDiameter : (double?)null;
            TubeLength = shellTube.Bundle.Tubes.StraightLength;

            // Any axial front-channel nozzle shifts the side view 0.3 to the right and shrinks the
            // side-view budget from 5 to 4.5.
            double axialOffset = shellTube.ChannelAssembly.FrontChanNozzles.Where(x => x.Orientation == NozzleOrientation.Axial).Count() > 0 ? 0.3 : 0;
            double basket = 0;
            // The side view fits the overall length into 5 drawing units, or 4.5 with an axial
            // nozzle. A missing length counts as 240, giving 5/240 ≈ 0.0208, or 4.5/240 = 0.01875.
            if (axialOffset > 0)
            {
                basket = 4.5 / shellTube.OverallLength.GetValueOrDefault(240);
            }
            else
            {
                basket = 5 / shellTube.OverallLength.GetValueOrDefault(240);
            }

            // Channel and shell nozzles are combined only to find the largest radial projection
            // for the front-view scale.
            var nozzles = new List<Nozzle>();
            nozzles.AddRange(shellTube.ChannelAssembly.Nozzles);
            nozzles.AddRange(shellTube.ShellAssembly.Nozzles);

            double scale2 = basket;
            if (IncreaseFrontViewScale)
            {
                // The largest radial projection is fitted into 0.5 units. With no radial nozzles
                // Max yields null and 40 is used, giving 0.0125. A projection of 20 gives 0.025,
                // and basket becomes min(0.045, basket). With the default length and no axial
                // nozzle, that is 0.0208.
                scale2 = 0.5 / nozzles.Where(x=>x.Orientation== NozzleOrientation.Radial).Max(x=>x.Projection).GetValueOrDefault(40);
                basket = Math.Min(scale2 * 1.8, basket);
            }

            // A rear front view is drawn only when the rear channel has axial assembly items and
            // at least one radial rear nozzle whose service is not ProcessFluid.
            var showBothTubeSheets = shellTube.ChannelAssembly.RearChannelAxialAssembly.Count > 0 && shellTube.ChannelAssembly.RearChanNozzles.Count(x => x.Orientation == NozzleOrientation.Radial && x.Service!= NozzleService.ProcessFluid) > 0;
            // Dimensions use the side-view scale, not the front-view scale.
            DimensionScaleFactor = basket;

            // Create side view
            var sideView = new ShellTubeSettingPlanSideView { Position = { x = 0.2 + axialOffset + shellTube.ChannelAssembly.FrontChannelAssemblyLength.GetValueOrDefault() * basket, y = 4.4 }, Scale = basket, Entities = Entities, SettingPlanOptions = IocContainer.AppSettings.DrawingOptions.SettingPlanOptions };
            sideView.CreateEntities(shellTube);

            // Create front view
            var frontViewChannel = new ShellTubeSettingPlanFrontView { Position = { x = 6.7, y = showBothTubeSheets?5.7:5 }, Scale = scale2, Entities = Entities };
            frontViewChannel.CreateEntities(shellTube, shellTube.ChannelAssembly.FrontChannelAxialAssembly, shellTube.ChannelAssembly.FrontChanNozzles);
            if (showBothTubeSheets)
            {
                var frontViewRearChannel = new ShellTubeSettingPlanFrontView { Position = { x = 6.7, y = 2.5 }, Scale = scale2, Entities = Entities };
                frontViewRearChannel.CreateEntities(shellTube, shellTube.ChannelAssembly.RearChannelAxialAssembly, shellTube.ChannelAssembly.RearChanNozzles);
            }
            // The shell view is always drawn. Its y depends on whether the rear channel view sits
            // below it.
            var frontViewShell = new ShellTubeSettingPlanFrontView { Position = { x = 6.7, y = showBothTubeSheets ? 4.1:3 }, Scale = scale2, Entities = Entities };
            frontViewShell.CreateEntities(shellTube, shellTube.ShellAssembly.ShellAxialAssembly, shellTube.ShellAssembly.Nozzles);
        }

        /// <summary>
        /// Tokens are cleared first so each run starts from an empty set.
        /// </summary>
        public override void CreateProperties()
        {
            DrawingProperties.Clear();
            DrawingProperties.Add("{MASS}", ShellTubeViewModel.WeightUom.ToString());
            DrawingProperties.Add("{LENG}", LengthU.ToString());
            DrawingProperties.Add("{PRES}", ShellTubeViewModel.DesignPressureUom.ToString());
            DrawingProperties.Add("{TEMP}", TempU.ToString());

            // Exactly 10 schedule slots, MK0 to MK9 and their DESC, PROJ and QT partners, are
            // always written. Unused slots get empty strings so the template placeholders come out
            // blank. Entries past the tenth are not written.
            const int MAX_NOZZLE_COUNT = 10;
            // get the nozzle schedule entries
            var nozzleScheduleEntries = ShellTubeViewModel.Nozzles.Where(x => !x.Service.Contains("Aux") && !x.Service.Contains("Vent") && !x.Service.Contains("Drain")).ToList();
            // The schedule leaves out nozzles whose service text contains "Aux", "Vent" or
            // "Drain". The match is case-sensitive.
            for (int i = 0; i < MAX_NOZZLE_COUNT; i++)
            {
                if (i < nozzleScheduleEntries.Count)
                {
                    DrawingProperties.Add($"{{MK{i}}}", nozzleScheduleEntries[i].MarkOutput);
                    DrawingProperties.Add($"{{DESC{i}}}", $"{nozzleScheduleEntries[i].NominalSizeOutput} {nozzleScheduleEntries[i].OutputFlangeClass} {nozzleScheduleEntries[i].NozzleTypeOutput}");
                    // US projections keep up to five decimals, while metric ones are written as
                    // whole numbers.
                    DrawingProperties.Add($"{{PROJ{i}}}", ControlsCommon.ToString(nozzleScheduleEntries[i].ProjectionOutput, IsUSUnits ? "#.#####" : "####"));
                    DrawingProperties.Add($"{{QT{i}}}", nozzleScheduleEntries[i].QuantityPerExch?.ToString());
                }
                else
                {
                    DrawingProperties.Add($"{{MK{i}}}", "");
                    DrawingProperties.Add($"{{DESC{i}}}", "");
                    DrawingProperties.Add($"{{PROJ{i}}}", "");
                    DrawingProperties.Add($"{{QT{i}}}", "");
                }
            }
            // Shell (S_) and tube-side channel (T_) design values get one decimal place.
            DrawingProperties.Add("{S_PRES}", ControlsCommon.ToString(ShellTubeViewModel.ShellDesignPressureOutput, "#.#"));
            DrawingProperties.Add("{T_PRES}", ControlsCommon.ToString(ShellTubeViewModel.ChanDesignPressureOutput, "#.#"));
            DrawingProperties.Add("{S_TEMP}", ControlsCommon.ToString(ShellTubeViewModel.ShellDesignTempOutput, "#.#"));
            DrawingProperties.Add("{T_TEMP}", ControlsCommon.ToString(ShellTubeViewModel.ChanDesignTempOutput, "#.#"));
            DrawingProperties.Add("{S_COR}", ControlsCommon.ToString(ShellTubeViewModel.ShellCorAllowOutput, "0.####"));
            DrawingProperties.Add("{T_COR}", ControlsCommon.ToString(ShellTubeViewModel.ChanCorAllowOutput, "0.####"));
            DrawingProperties.Add("{S_PASS}", ShellTubeViewModel.ShellpassesOutput);
            DrawingProperties.Add("{T_PASS}", ShellTubeViewModel.TubepassesOutput.ToString());
            DrawingProperties.Add("{S_INS}", ControlsCommon.ToString(ShellTubeViewModel.ShellInsulationThicknessOutput, "0.##"));
            DrawingProperties.Add("{T_INS}", ControlsCommon.ToString(ShellTubeViewModel.ChanInsulationThicknessOutput, "0.##"));

            // Weights use the rounded per-exchanger values with thousands separators.
            DrawingProperties.Add("{WEIGHT_EMPTY}", ControlsCommon.ToString(ShellTubeViewModel.RoundedEmptyWeightPerExch, "#,###"));
            DrawingProperties.Add("{WEIGHT_FULL}", ControlsCommon.ToString(ShellTubeViewModel.RoundedHydrotestWeightPerExch, "#,###"));
            DrawingProperties.Add("{WEIGHT_BUNDLE}", ControlsCommon.ToString(ShellTubeViewModel.RoundedBundleWeightPerExch, "#,###"));

            DrawingProperties.Add("{TEMA_TYPE}", ShellTubeViewModel.TemaTypeOutput);
            DrawingProperties.Add("{TEMA_SIZE}", TemaSize);
            DrawingProperties.Add("{TEMA_CLASS}", ShellTubeViewModel.TemaClassOutput);

            // Get baffle spacings 
            StringBuilder sb = new StringBuilder();
            // The central spacing is always written. The inlet, outlet and turnaround spacings are
            // added only when present and non-zero, separated by six spaces, for example "Central:
            // 12      Inlet: 18".
            sb.Append("Central: " + ControlsCommon.ToString(ShellTubeViewModel.BaffleCentralSpacingOutput, IsUSUnits ? "#.####" : "####"));
            if (ShellTubeViewModel.BaffleInletSpacingOutput != null && ShellTubeViewModel.BaffleInletSpacingOutput != 0)
            {
                sb.Append("      Inlet: " + ControlsCommon.ToString(ShellTubeViewModel.BaffleInletSpacingOutput, IsUSUnits ? "#.####" : "####"));
            }
            if (ShellTubeViewModel.BaffleOutletSpacingOutput != null && ShellTubeViewModel.BaffleOutletSpacingOutput != 0)
            {
                sb.Append("      Outlet: " + ControlsCommon.ToString(ShellTubeViewModel.BaffleOutletSpacingOutput, IsUSUnits ? "#.####" : "####"));
            }
            if (ShellTubeViewModel.BaffleTurnaroundSpacingOutput != null && ShellTubeViewModel.BaffleTurnaroundSpacingOutput != 0)
            {
                sb.Append("      Turnaround: " + ControlsCommon.ToString(ShellTubeViewModel.BaffleTurnaroundSpacingOutput, IsUSUnits ? "#.####" : "####"));
            }
            DrawingProperties.Add("{BAFFLE_SPACINGS}", sb.ToString());

            // The short token keeps at most the first 28 characters, so a 30-character item number
            // loses its last two. The full text goes to ITEM_NUMBER_FULL.
            DrawingProperties.Add("{ITEM_NUMBER}", ShellTubeViewModel.ItemNo.Substring(0, Math.Min(ShellTubeViewModel.ItemNo.Length, 28)));
            DrawingProperties.Add("{ITEM_NUMBER_FULL}", ShellTubeViewModel.ItemNo);
            DrawingProperties.Add("{COMPANY}", IocContainer.Project.ProjectCompanyName);
            DrawingProperties.Add("{PROJECT}", Project.ProjectName);
            DrawingProperties.Add("{LOCATION}", Project.ProjectLocationName);
            DrawingProperties.Add("{SHEET}", $"{PageNo} of {PageTotal}");
            DrawingProperties.Add("{DRAWING_NUMBER}", DrawingNo?.ToString());
        }

        /// <summary>
        /// File name of the built-in template used with these tokens.
        /// </summary>
        public override string ManifestTemplateName => "shell_and_tube_setting_plan_template.dxf";

        /// <summary>
        /// Template settings come from the current project's drawing options.
        /// </summary>
        public override UserDrawingTemplateInfo UserDrawingTemplateInfo => ValmeDor.IocContainer.Project.DrawingOptions.ShellTubeSettingPlanTemplateInfo;


    }
}
