using System;
using ValmeDor.Data;
using ValmeDor.Calc.Enums;
using System.Linq;
using ValmeDor.Calc.Installation;

namespace ValmeDor.Calc.PipingParts
{
    /// <summary>
    /// A container for the pipe spool information.  The bulk of the information is needed for shop fabrication, painting and site assembly equations.  
    /// </summary>
    internal class PipeSpool
    {
        private double _paintContractCost = 0;
        private double _insulationContractCost = 0;

        internal PipeSpool(Material matName, double nomSize, double thickness, double spoolLengthFeet, bool paint, bool insulate, double operatingTemp, PlantSite plant, InstallationAssembly parentAssembly)
        {
            PaintBaseLaborUnitRate = 7.5;
            FieldHandlingBaseLaborUnitRate = 23;
            Material = matName;
            NominalSize = nomSize;
            Thickness = thickness;
            FlowLengthFeet = spoolLengthFeet;
            Paint = paint;
            Insulate = insulate;
            OperatingTemp = operatingTemp;
            PlantSite = plant;
            Assembly = parentAssembly;
        }


        /// <summary>
        ///  PlantLocation object requiring data from the parent form.
        /// </summary>
        internal PlantSite PlantSite { get; set; }

        /// <summary>
        /// Material object
        /// </summary>
        internal Material Material { get; set; }

        /// <summary>
        /// The nominal size of the pipe spool in inches.
        /// </summary>
        internal double NominalSize { get; set; }

        /// <summary>
        /// The thickness of the pipe in inches.
        /// </summary>
        internal double Thickness { get; set; }

        /// <summary>
        /// The flow length of the pipe in feet.
        /// </summary>
        internal double FlowLengthFeet { get; set; }

        /// <summary>
        /// The outside diameter of the pipe in inches.
        /// </summary>
        internal double OutsideDiameter { get; set; }

        /// <summary>
        /// Includes paint.
        /// </summary>
        internal bool Paint { get; set; }

        /// <summary>
        /// True if the pipe needs insulation.  False if only area count is necessary.
        /// </summary>
        internal bool Insulate { get; set; }

        /// <summary>
        /// Included to provide greater detail about the material being used to fabricate the pipe spool.
        /// </summary>
        internal string MatPnumber { get; set; }

        /// <summary>
        /// The thickness of the insulation as determined by the piping specifications.
        /// </summary>
        internal double InsulationThickness { get; set; }

        /// <summary>
        /// A mulitplier derived from the material P-number.  
        /// </summary>
        internal double HandlingMatTypeMultiplier { get; set; }

        /// <summary>
        /// A mulitplier derived from the labor hours formula and size factor table.
        /// </summary>
        internal double PaintSizeMultiplier { get; set; }

        /// <summary>
        /// A mulitplier derived from the labor hours table and size factor table.
        /// </summary>
        internal double HandlingSizeMultiplier { get; set; }

        /// <summary>
        /// A mulitplier derived from the labor hours formula and size factor table.
        /// </summary>
        internal double HandlingThicknessMultiplier { get; set; }

        /// <summary>
        /// Operating Temperature in degrees F.
        /// </summary>
        internal double OperatingTemp { get; set; }

        /// <summary>
        /// The cost for field handling this spool.
        /// </summary>
        internal double FieldHandlingContractCost { get; set; }

        /// <summary>
        /// Field handling is worked as base rate periods.  For instance for 1000 total labor hours at 40 hours per week means 1000/40 = 25 base rate periods.
        /// </summary>        
        internal double FieldHandlingBaseLaborUnitRate { get; set; }

        /// <summary>
        /// Base rates x fieldhanding hours = the contract cost of handling.
        /// </summary>
        internal double FieldHandlingLaborHours { get; set; }

        /// <summary>
        /// Shop handling labor hours are a factored value of the field handling labor hours and a material thickness factor.
        /// </summary>
        internal double ShopHandlingLaborHours { get; set; }


        /// <summary>
        /// Paint is worked as base rate periods.  For instance for 1000 total labor hours at 40 hours per week means 1000/40 = 25 base rate periods.
        /// </summary>
        internal double PaintBaseLaborUnitRate { get; set; }

        /// <summary>
        /// Base rates x fieldhanding hours = the contract cost of paint.
        /// </summary>
        internal double PaintLaborHours { get; set; }

        /// <summary>
        /// Estimated value of material for paint
        /// </summary>
        internal double PaintMaterialCost { get; set; }

        internal double InsulationLaborHours { get; set; }

        internal double InsulationMaterialCost { get; set; }

        internal double InsulationCostPerFoot { get; set; }

        internal InstallationAssembly Assembly { get; set; }

        internal void CalcLaborHours()
        {
            // Wetted surface area in square feet: the nominal size in inches over 12 gives feet,
            // times about pi, times the length. For example, 6 NPS over 10 ft gives 0.5 × 3.142 ×
            // 10 = 15.71 ft². The paint, insulation and cladding emissions quantities all use it.
            double insulationArea = (this.NominalSize / 12.0) * 3.142 * this.FlowLengthFeet;
            if (this.Paint)
            {
                // This has to run before the cost line, because the cost reads
                // PaintSizeMultiplier.
                CalcPaintingSizeMultiplier();
                _paintContractCost = this.FlowLengthFeet * this.PaintSizeMultiplier * this.PaintBaseLaborUnitRate;
                // Hours are the contract cost over a 52.0 divisor. For example, a cost of 520
                // gives 10 labor hours.
                this.PaintLaborHours = _paintContractCost / 52.0;
                // PlantSite.BulkMaterialFactor is applied once in this product.
                this.PaintMaterialCost = _paintContractCost * 0.41 * PlantSite.BulkMaterialFactor * EscalationFactors.PaintMaterial;
                this.Assembly.Parts.Add(new Part
                {
                    Name = "Pipe Paint",
                    UsFinishedDimensions = $"{this.NominalSize} NPS, {this.FlowLengthFeet.Rnd(1)} ft",
                    MetricFinishedDimensions = $"{PipeStandardConverter.Convert(this.NominalSize, "DN")} DN, {this.FlowLengthFeet.FtToMeter()} m",
                    AdditionalPartCount = 1,
                    CostCalcSingle = this.PaintMaterialCost,
                    EmissionsFactorType = EmissionsFactorType.Area,
                    Emissions_Factor_Input = this.PlantSite.Paint_CO2e_Area_Factor,
                    Emissions_Factor_Quantity_Input = insulationArea
                });
                this.Assembly.Activities.Add(new PaintActivity
                {
                    Name = "Pipe Paint",
                    TotalLaborHours = this.PaintLaborHours,
                    TotalCount = 1,
                    LaborRate = this.PlantSite.LaborerRate,
                });
            }

            // This runs even when Insulate is false. It sets OutsideDiameter and
            // InsulationThickness, and the thickness comes out as 0 when insulation is off.
            this.CalcInsulationCostPerFoot();
            if (this.Insulate && this.InsulationThickness > 0)
            {
                // The insulation contract cost is split 45% to labor and 55% to material.
                _insulationContractCost = this.FlowLengthFeet * this.InsulationCostPerFoot;
                this.InsulationLaborHours = (_insulationContractCost / 52.0) * 0.45;
                this.InsulationMaterialCost = (_insulationContractCost * 0.55) * PlantSite.BulkMaterialFactor * EscalationFactors.InsulationMaterial;
                // A zero or negative material cost ends the whole method here. The handling
                // multipliers and both handling activities are then never added for this spool.
                if (this.InsulationMaterialCost <= 0)
                {
                    return;
                }
                this.Assembly.Parts.Add(new Part
                {
                    Name = "Pipe Insulation",
                    UsFinishedDimensions = $"{this.NominalSize} NPS, {this.FlowLengthFeet.Rnd(1)} ft",
                    MetricFinishedDimensions = $"{PipeStandardConverter.Convert(this.NominalSize, "DN")} DN, {this.FlowLengthFeet.FtToMeter()} m",
                    AdditionalPartCount = 1,
                    CostCalcSingle = this.InsulationMaterialCost * 0.40,
                    EmissionsFactorType = EmissionsFactorType.Volume,
                    Emissions_Factor_Input = this.PlantSite.Insulation_CO2e_Volume_Factor,
                    Emissions_Factor_Quantity_Input = ((this.InsulationThickness / 12.0) * insulationArea)
                });
                this.Assembly.Parts.Add(new Part
                {
                    Name = "Pipe Insulation Cladding",
                    UsFinishedDimensions = $"{insulationArea.Rnd(1)} ft²",
                    MetricFinishedDimensions = $"{(insulationArea * 0.09290304).Rnd(1)} m²",
                    AdditionalPartCount = 1,
                    CostCalcSingle = this.InsulationMaterialCost * 0.60,
                    EmissionsFactorType = EmissionsFactorType.Area,
                    Emissions_Factor_Input = this.PlantSite.Insulation_Cladding_CO2e_Area_Factor,
                    Emissions_Factor_Quantity_Input = insulationArea
                });
                this.Assembly.Activities.Add(new PaintActivity
                {
                    Name = "Pipe Insulation",
                    UsFinishedDimensions = $"{this.NominalSize} NPS, {this.FlowLengthFeet.Rnd(1)} ft",
                    MetricFinishedDimensions = $"{PipeStandardConverter.Convert(this.NominalSize, "DN")} DN",
                    TotalLaborHours = this.InsulationLaborHours,
                    TotalCount = 1,
                    LaborRate = this.PlantSite.LaborerRate,
                });
            }

            // These three multipliers must all be set before the contract cost on the next line
            // multiplies them together.
            this.CalcHandlingMatTypeMultiplier();
            this.CalcHandlingSizeMultiplier();
            this.CalcHandlingThicknessMultiplier();
            this.FieldHandlingContractCost = this.FlowLengthFeet * this.HandlingMatTypeMultiplier * this.HandlingSizeMultiplier * this.HandlingThicknessMultiplier * this.FieldHandlingBaseLaborUnitRate;
            this.FieldHandlingLaborHours = this.FieldHandlingContractCost / 52.0 / this.PlantSite.ProductivityFactor;
            // Shop hours are 24% of the contract cost over 52. Unlike the field hours, they are
            // not divided by the productivity factor.
            this.ShopHandlingLaborHours = 0.24 * this.FieldHandlingContractCost / 52;

            this.Assembly.Activities.Add(new PaintActivity
            {
                Name = "Shop Handling and NDE",
                UsFinishedDimensions = $"{this.NominalSize} NPS, {this.FlowLengthFeet.Rnd(1)} ft",
                MetricFinishedDimensions = $"{PipeStandardConverter.Convert(this.NominalSize, "DN")} DN, {this.FlowLengthFeet.FtToMeter()} m",
                TotalLaborHours = this.ShopHandlingLaborHours + 1.4 * this.ShopHandlingLaborHours / this.HandlingThicknessMultiplier,
                TotalCount = 1,
                LaborRate = this.PlantSite.LaborerRate,
            });
            this.Assembly.Activities.Add(new PaintActivity
            {
                Name = "Field Handling and NDE",
                UsFinishedDimensions = $"{this.NominalSize} NPS, {this.FlowLengthFeet.Rnd(1)} ft",
                MetricFinishedDimensions = $"{PipeStandardConverter.Convert(this.NominalSize, "DN")} DN, {this.FlowLengthFeet.FtToMeter()} m",
                TotalLaborHours = this.FieldHandlingLaborHours + 0.4 * this.FieldHandlingLaborHours / this.HandlingThicknessMultiplier,
                TotalCount = 1,
                LaborRate = this.PlantSite.LaborerRate
            });
        }

        internal void CalcHandlingMatTypeMultiplier()
        {
            // Only P-number "1" gets the base multiplier. Any other value, including null, gets
            // 1.10.
            this.HandlingMatTypeMultiplier = this.MatPnumber == "1" ? 1 : 1.10;
        }

        internal void CalcHandlingSizeMultiplier()
        {
            // For sizes up to 48 NPS the code takes the first table row whose NPS is at least the
            // size. Above 48 it uses a linear fit instead; for example, 60 NPS gives 0.1038 × 60 +
            // 0.4384 = 6.66.
            if (this.NominalSize <= 48.0)
            {
                this.HandlingSizeMultiplier = RefData.PipePrefabUnitRateSizeList.Find(x => x.NPS >= this.NominalSize).HANDLING;
                return;
            }

            this.HandlingSizeMultiplier = 0.1038 * this.NominalSize + 0.4384;
        }

        internal void CalcPaintingSizeMultiplier()
        {
            if (this.NominalSize <= 48.0)
            {
                this.PaintSizeMultiplier = RefData.PipePrefabUnitRateSizeList.Find(x => x.NPS >= this.NominalSize).PAINTING;
                return;
            }

            // Above 48 NPS the multiplier is 0.15 per inch of size. For example, 60 NPS gives 9.0.
            this.PaintSizeMultiplier = 0.15 * this.NominalSize;
        }

        internal void CalcHandlingThicknessMultiplier()
        {
            var sizeData = RefData.PipePrefabUnitRateSizeList.FirstOrDefault(x => x.NPS >= this.NominalSize);

            // Need to obtain the standard wall value for the nominal pipe size.
            var stdThick = sizeData?.STD_THICK ?? 0.375;
            // A wall equal to the standard thickness gives exactly 1.0. A wall twice the standard
            // gives 0.4 + 1.2 = 1.6.
            this.HandlingThicknessMultiplier = 0.4 + 0.6 * this.Thickness / stdThick;
        }

        internal void CalcInsulationCostPerFoot()
        {
            // This pipe is built only to get the outside diameter for the nominal size; the other
            // arguments take placeholder values.
            var pipe = new Pipe(this.Material, null, this.NominalSize, 0, 0, 1, 0, null);
            pipe.CalcOutsidediam();
            this.OutsideDiameter = pipe.OutsideDiameter;
           this.CalcInsulationThickness();
           // Cost per foot rises with the outside diameter and with the insulation thickness to
           // the power 0.767, and the 1.30 factor scales the whole fit. With a thickness of 0 the
           // result is 1.30 × 10.4324464166 ≈ 13.56.
           this.InsulationCostPerFoot = 1.30*((1.37182187973 * this.OutsideDiameter * Math.Pow(this.InsulationThickness, 0.767)) + 10.4324464166);
        }
        internal void CalcInsulationThickness()
        {
            // With Insulate false the thickness is always 0.
            InsulationThickness = Insulate ? InsulationSpecification.GetInsulationThickness(NominalSize, OperatingTemp) : 0.0;
        }
    }
}
