using System;
using System.Linq;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Installation;
using ValmeDor.Data;

namespace ValmeDor.Calc.PipingParts
{
    internal class WeldedJoint : PipeJoint
    {
        internal WeldedJoint(string materialPNumber, double? nomSize, double? thickness, PipeWeldJointType weldJointType, bool shopFabrication, int quantity, PlantSite plant)
        {
            // Shop welds start from a base unit rate of 140 and field welds from 200.
            this.BaseUnitRate = shopFabrication ? 140 : 200;
            this.MaterialPNumber = materialPNumber;
            this.NominalSize = nomSize;
            this.Thickness = thickness;
            this.Type = weldJointType;
            this.Quantity = quantity;
            this.Plant = plant;
        }

        /// <summary>
        /// Includes weld overlay in shop labor estimate.  Not yet estimated.
        /// </summary>
        internal bool WeldOverlay { get; set; }

        /// <summary>
        /// Needed to provide the material type multiplier.
        /// </summary>
        internal string MaterialPNumber { get; set; }

        /// <summary>
        /// The pipe material thickness in inches.
        /// </summary>
        internal double? Thickness { get; set; }

        /// <summary>
        /// Determines the multiplier used to factor contract or labor costs for the Field or Shop base laboar rates.
        /// </summary>
        internal bool IsFieldWeld { get; set; }

        internal PlantSite Plant { get; set; }

        /// <summary>
        /// Welding joint type.
        /// </summary>
        private PipeWeldJointType Type { get; set; }

        /// <summary>
        /// Multiplier derived from the material p-number.
        /// </summary>
        internal double MatTypeMultiplier { get; set; }

        internal double? SizeMultiplier { get; set; }

        internal double? ThicknessMultiplier { get; set; }

        internal double WeldTypeMultiplier { get; set; }

        internal override void CalcLaborHours()
        {
            // Non-"1" P-numbers are factored by 1.4 for field welds and 1.8 for shop welds.
            this.MatTypeMultiplier = this.MaterialPNumber == "1" ? 1 : this.IsFieldWeld ? 1.4 : 1.8;
            this.CalcSizeMultiplier();
            this.CalcThicknessMultiplier();
            this.CalcWeldTypeMultiplier();
            // Shop welds are further factored by 0.63. Null size or thickness multipliers make
            // this product null.
            this.ContractCost = this.BaseUnitRate * this.MatTypeMultiplier * this.SizeMultiplier * this.ThicknessMultiplier * this.WeldTypeMultiplier * this.Quantity * (this.IsFieldWeld ? 1.0 : 0.63);
            this.Activities.Add(new InstallationActivity
            {
                Name = $"{(this.IsFieldWeld ? "Field" : "Shop")} {this.Type.Description()}",
                UsFinishedDimensions = $"{this.NominalSize} NPS",
                MetricFinishedDimensions = $"{PipeStandardConverter.Convert(this.NominalSize, "DN")} DN",
                TotalLaborHours = (this.ContractCost / 52.0) / (this.IsFieldWeld ? 1.0 : this.Plant.ProductivityFactor),
                TotalCount = this.Quantity,
                LaborRate = this.Plant.WelderRate
            });
        }

        /// <summary>
        /// Required to add the base rate multiplier for the type of weld joint.
        /// </summary>
        internal void CalcWeldTypeMultiplier()
        {
            // A joint type not listed below leaves WeldTypeMultiplier unchanged, which is 0 unless
            // it was set before, and that zeroes the cost.
            switch (this.Type)
            {
                case PipeWeldJointType.BranchWeld:
                    this.WeldTypeMultiplier = 2.5;
                    return;
                case PipeWeldJointType.ButtWeld:
                    this.WeldTypeMultiplier = 1;
                    return;
                case PipeWeldJointType.ReinforcedBranchWeld:
                    this.WeldTypeMultiplier = 3.3;
                    return;
            }
        }

        /// <summary>
        /// Required to add the logic to determine the additional cost of the weld relative to the size of the nominal diameter.
        /// </summary>
        internal void CalcSizeMultiplier()
        {
            if (this.NominalSize <= 48.0)
            {
                this.SizeMultiplier = RefData.PipePrefabUnitRateSizeList.Find(x => x.NPS >= this.NominalSize).WELD_JOINT;
                return;
            }

            // Above 48 NPS this linear fit is used. For example, 60 NPS gives 0.2096 × 60 − 1.4962
            // = 11.08.
            this.SizeMultiplier = (0.2096 * this.NominalSize - 1.4962);
        }

        internal void CalcThicknessMultiplier()
        {
            // Need to obtain the standard wall value for the nominal pipe size.
            PipePrefabUnitRateSize firstMatch = RefData.PipePrefabUnitRateSizeList.Where(x => x.NPS >= this.NominalSize).FirstOrDefault();
            double stdThick = (firstMatch == null) ? 0.375 : firstMatch.STD_THICK;
            // The slope changes at the standard wall and both branches give 1.0 there. A thicker
            // wall rises by 0.7 per standard wall and a thinner one falls by 0.3 per standard
            // wall. A null thickness takes the else branch, which gives null.
            if (this.Thickness >= stdThick)
            {
                this.ThicknessMultiplier = 0.3 + 0.7 * this.Thickness / stdThick;
            }
            else
            {
                this.ThicknessMultiplier = 0.7 + 0.3 * this.Thickness / stdThick;
            }
        }
    }
}
