/*
 * Holds the display flags for setting plans and the vessel setting plan drawing. CreateEntities
 * picks one scale from the vessel's overall length and axial nozzle projections, then hands
 * drawing to a side view that writes into this drawing's Entities list. CreateProperties fills the
 * placeholder-to-text table that the template uses, reading from VesselViewModel and the current
 * project. That view model must be set before CreateProperties runs.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using ValmeDor.Drawings;


namespace ValmeDor.ViewModels
{
    /// <summary>
    /// Four flags (girth welds and stiffening rings for both exchangers and vessels) default to
    /// false; all the others default to true.
    /// </summary>
    public class SettingPlanOptions
    {
        public bool DrawDrumNozzles { get; set; } = true;
        public bool DrawColumnNozzles { get; set; } = true;
        public bool DrawTransverseBaffles { get; set; } = true;
        public bool DrawLongitdunalBaffles { get; set; } = true;
        public bool DrawFloatingHead { get; set; } = true;
        public bool DrawExchGirthWelds { get; set; }
        public bool DrawVesselGirthWelds { get; set; }
        public bool DrawVesselStiffeningRings { get; set; }
        public bool DrawExchStiffeningRings { get; set; }
        public bool DrawVesselCenterOfGravity { get; set; } = true;
        public bool DrawExchCenterOfGravity { get; set; } = true;
        public bool DrawTrayedAndPackedSections { get; set; } = true;
    }
    
    public class VesselSettingPlanDrawing : SettingPlanDrawing
    {
        public int PageNo { get; set; } = 1;
        public int PageTotal { get; set; } = 1;

        [Length]
        public double? ShellID { get; set; }
        [Length]
        public double? TanToTanLength { get; set; }
        public bool IncreaseFrontViewScale { get; set; } = true;

        public void CreateEntities(Vessel vessel)
        {
            ShellID = vessel.Assembly.Cylinder.InsideDiameter;
            TanToTanLength = vessel.TanToTanLength;

            // An overall length of 120 gives 6.0 / 120 = 0.05. A null length falls back to 240,
            // which gives 0.025.
            var limitScale = 6.0 / (vessel.OverallLength ?? 240);
            var vesselNozzles = vessel.Assembly.Nozzles.ToList();
            if (IncreaseFrontViewScale)
            {
                // If no nozzle is axial, or every projection is null, Max yields null and the 40
                // fallback is used.
                var max = vesselNozzles.Where((x) => x.Orientation == NozzleOrientation.Axial)
                    .Max(x => x.Projection);
                var frontScale = 0.5 / (max ?? 40);
                // Takes the smaller scale. With the largest projection at 30, 0.5 / 30 × 1.8 =
                // 0.03, which beats 0.05, so the longest nozzle controls the scale.
                limitScale = Math.Min(frontScale * 1.8, limitScale);
            }
            DimensionScaleFactor = limitScale;

            // The side view shares this drawing's Entities list, so everything it creates lands in
            // this drawing. Its x offset is 0.6 minus the first axial item's scaled DatumStart, or
            // just 0.6 when there is none. The display flags come from the application settings,
            // not from the project.
            var exchView = new ShellTubeSettingPlanSideView() {Position = {x = 0.6 - ((vessel.Assembly.AxialAssembly.FirstOrDefault()?.DatumStart * limitScale) ?? 0.0), y = 4.4}, Scale = limitScale, Entities = this.Entities, SettingPlanOptions  = ValmeDor.IocContainer.AppSettings.DrawingOptions.SettingPlanOptions};
            exchView.CreateEntities(vessel);
        }
        public override void CreateProperties()
        {
            // Clearing first makes each call rebuild the table from scratch instead of adding to
            // an earlier run.
            DrawingProperties.Clear();
            DrawingProperties.Add("{MASS}", VesselViewModel.WeightUom.ToString());
            DrawingProperties.Add("{LENG}", LengthU.ToString());
            DrawingProperties.Add("{PRES}", VesselViewModel.DesignPressureUom.ToString());
            DrawingProperties.Add("{TEMP}", TempU.ToString());
            // Main nozzles are those whose Service contains none of "Aux", "Vent" or "Drain" (the
            // check is case-sensitive) and that are not boots or domes.
            var mainNozzles = VesselViewModel.Nozzles.Where(x => !x.Service.Contains("Aux") && !x.Service.Contains("Vent") && !x.Service.Contains("Drain") && !x.IsBootOrDome).ToList();
            // The template has ten fixed nozzle slots. With 3 main nozzles, slots 0 to 2 are
            // filled and slots 3 to 9 get empty strings. Any nozzles past the tenth are left out.
            for (int i = 0; i < 10; i++)
            {
                if (i < mainNozzles.Count)
                {
                    DrawingProperties.Add("{MK" + i.ToString() + "}", mainNozzles[i].MarkOutput);
                    DrawingProperties.Add("{DESC" + i.ToString() + "}", mainNozzles[i].NominalSizeOutput + " " + mainNozzles[i].OutputFlangeClass + " " + mainNozzles[i].NozzleTypeOutput);
                    // US units show up to five decimals; otherwise the projection is a whole
                    // number.
                    DrawingProperties.Add("{PROJ" + i.ToString() + "}", ValmeDor.Controls.ControlsCommon.ToString(mainNozzles[i].ProjectionOutput, IsUSUnits ? "#.#####" : "####"));
                    DrawingProperties.Add("{QT" + i.ToString() + "}", mainNozzles[i].QuantityPerExch?.ToString());
                }
                else
                {
                    DrawingProperties.Add("{MK" + i.ToString() + "}", "");
                    DrawingProperties.Add("{DESC" + i.ToString() + "}", "");
                    DrawingProperties.Add("{PROJ" + i.ToString() + "}", "");
                    DrawingProperties.Add("{QT" + i.ToString() + "}", "");
                }
            }
            DrawingProperties.Add("{D_PRES}", Controls.ControlsCommon.ToString(VesselViewModel.DesignPressureOutput, "#.#"));
            DrawingProperties.Add("{D_TEMP}", Controls.ControlsCommon.ToString(VesselViewModel.DesignTempOutput, "#.#"));
            DrawingProperties.Add("{COR}", Controls.ControlsCommon.ToString(VesselViewModel.CorAllowOutput, "0.####"));
            DrawingProperties.Add("{S_INS}", Controls.ControlsCommon.ToString(VesselViewModel.InsulationThicknessOutput, "0.##"));
            DrawingProperties.Add("{WEIGHT_EMPTY}", Controls.ControlsCommon.ToString(VesselViewModel.RoundedEmptyWeightPerExch, "#,###"));
            DrawingProperties.Add("{WEIGHT_HYDRO}", Controls.ControlsCommon.ToString(VesselViewModel.RoundedHydrotestWeightPerExch, "#,###"));

            // Limits the value to 28 characters, so a 35-character item number keeps its first 28;
            // the full text goes in ITEM_NUMBER_FULL.
            DrawingProperties.Add("{ITEM_NUMBER}", VesselViewModel.ItemNo.Substring(0, Math.Min(VesselViewModel.ItemNo.Length, 28)));
            DrawingProperties.Add("{ITEM_NUMBER_FULL}", VesselViewModel.ItemNo);
            DrawingProperties.Add("{COMPANY}", ValmeDor.IocContainer.Project.ProjectCompanyName);
            DrawingProperties.Add("{PROJECT}", ValmeDor.IocContainer.Project.ProjectName);
            DrawingProperties.Add("{LOCATION}", ValmeDor.IocContainer.Project.ProjectLocationName);
            DrawingProperties.Add("{SHEET}", $"{PageNo} of {PageTotal}");
            DrawingProperties.Add("{DRAWING_NUMBER}", DrawingNo?.ToString());
        }
        public override string ManifestTemplateName => "vessel_setting_plan_template.dxf";

        public override UserDrawingTemplateInfo UserDrawingTemplateInfo => ValmeDor.IocContainer.Project.DrawingOptions.VesselSettingPlanTemplateInfo;

        /// <summary>
        /// Derived from ShellID and TanToTanLength, so it is left out of JSON. A missing value
        /// becomes 0 before rounding.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string Size => $"{OptimizerMath.Rnd(ShellID ?? 0, 0)} x " + $"{OptimizerMath.Rnd(TanToTanLength ?? 0, 0)}"; 
        public string DrawingNo { get; set; }
        public VesselViewModel VesselViewModel { get; set; }
    }
}
