/*
 * Holds weld-related design values for a code part: longitudinal and circumferential joint
 * efficiencies, the radiography level and the long-seam count, each with a user hold that wins
 * over a calculated value. Joint efficiencies follow from the product form and the effective
 * radiography level. CalcRadiographyRequirements asks WeldFactory whether the material and
 * thickness need full radiography. Unless the user held a level, it raises the calculated level
 * one step per call, from Spot to Full to OneHundredPercent, then calls CalcThickness so
 * overriding classes can recompute. SetUserDefinedProperties copies the holds from a
 * user-customized part.
 */
using System;
using System.Collections.Generic;
using ValmeDor.Calc.Fabrication;

namespace ValmeDor.Calc
{
    public class WeldedCodePart : CodePartWithThickness, ILinable
    {

        /// <summary>
        /// Falls back to 0.85 only if both the hold and the calculated value are null; the base
        /// calculation never returns null, but overrides may.
        /// </summary>
        public double JointEfficiencyLong => JointEfficiencyLongHold ?? JointEfficiencyLongCalculated ?? 0.85;
        public double? JointEfficiencyLongCalculated => CalcJointEfficiencyLong();
        public double? JointEfficiencyLongHold { get; set; }

        public double JointEfficiencyCircum => JointEfficiencyCircumHold ?? JointEfficiencyCircumCalculated ?? 0.85;
        public double? JointEfficiencyCircumCalculated => CalcJointEfficiencyCircum();
        public double? JointEfficiencyCircumHold { get; set; }

        /// <summary>
        /// Program in the hold means no user choice, so the calculated level is used, which starts
        /// at Spot.
        /// </summary>
        public Enums.RadiographyRequirement Radiography => RadiographyHold != Enums.RadiographyRequirement.Program ? RadiographyHold : RadiographyCalc;
        internal Enums.RadiographyRequirement RadiographyHold { get; set; }
        internal Enums.RadiographyRequirement RadiographyCalc { get; set; } = Enums.RadiographyRequirement.Spot;


        /// <summary>
        /// Calculation is for the specific dimensions of the HX.
        /// RT1 is required for this part according to the ASME Section VIII, Div 1 - UCS-57.
        /// Shown as a message.
        /// </summary>
        public bool? IsRT1RequiredPerUCS57 { get; set; }

        internal bool AddRadiographyInformativeMessage { get; set; } = true;

        public virtual double? InternalPressureThickness { get; internal set; }

        public Lining Lining { get; set; }

        internal bool IsGirthSeamFullXRay => Radiography == Enums.RadiographyRequirement.OneHundredPercent;
        /// <summary>
        /// OneHundredPercent counts for both seam types; Full counts only for long seams.
        /// </summary>
        internal bool IsLongSeamFullXRay => Radiography == Enums.RadiographyRequirement.Full || Radiography == Enums.RadiographyRequirement.OneHundredPercent;


        /// <summary>
        /// double seam counts as two if applicable
        /// </summary>
        public int? LongSeamCount => LongSeamCountHold ?? LongSeamCountCalc;

        /// <summary>
        /// User hold value
        /// </summary>
        public int? LongSeamCountHold { get; set; }

        /// <summary>
        /// Double seam counts as one here
        /// </summary>
        public int? LongSeamCountCalc { get; protected set; }

        #region Methods
        protected virtual double? CalcJointEfficiencyLong()
        {
            if (ProductForm == Enums.ProductForm.Pipe) return 1;
            // Example: a non-pipe part with Spot gives 0.85, and with Full gives 1.
            if (Radiography == Enums.RadiographyRequirement.Spot || Radiography == Enums.RadiographyRequirement.Program) return 0.85;
            return 1;
        }

        protected virtual double? CalcJointEfficiencyCircum()
        {
            if (ProductForm == Enums.ProductForm.Pipe) return 1;
            // Full raises only the long-seam efficiency; girth seams reach 1 only with
            // OneHundredPercent.
            if (Radiography == Enums.RadiographyRequirement.OneHundredPercent) return 1;
            if (Radiography == Enums.RadiographyRequirement.Full) return 0.85;
            if (Radiography == Enums.RadiographyRequirement.Spot) return 0.85;
            return 1;
        }

        internal override void SetUserDefinedProperties()
        {
            base.SetUserDefinedProperties();
            // Only a WeldedCodePart source carries these holds; otherwise only the base properties
            // are copied.
            if (!(UserCustomizedPart is WeldedCodePart userPart)) return;
            JointEfficiencyLongHold = userPart.JointEfficiencyLongHold;
            JointEfficiencyCircumHold = userPart.JointEfficiencyCircumHold;
            LongSeamCountHold = userPart.LongSeamCountHold;
        }

        protected void CalcRadiographyRequirements()
        {
            IsRT1RequiredPerUCS57 = WeldFactory.IsFullXrayRequired(Pnumber, GroupNumber, Thickness.GetValueOrDefault());
            // The informative message is added on every call where RT1 is required and the flag is
            // set.
            if (IsRT1RequiredPerUCS57.GetValueOrDefault() && AddRadiographyInformativeMessage) Messages.Informative.Add($"100% radiography (RT1) is required for the '{Name.ToLower()}' per ASME Code Section VIII, Div 1 - UCS-57.");
            
            // Don't continue if it's been held by a user input
            if (RadiographyHold != Enums.RadiographyRequirement.Program) return;

            // Seek full xray
            if (IsRT1RequiredPerUCS57.GetValueOrDefault() && RadiographyCalc == Enums.RadiographyRequirement.Spot)
            {
                // Only one step is taken per call; the return stops Spot from reaching
                // OneHundredPercent in the same pass.
                RadiographyCalc = Enums.RadiographyRequirement.Full;
                CalcThickness();
                return;
            }
            //Seek 100% xray
            if (IsRT1RequiredPerUCS57.GetValueOrDefault() && RadiographyCalc == Enums.RadiographyRequirement.Full)
            {
                RadiographyCalc = Enums.RadiographyRequirement.OneHundredPercent;
                CalcThickness();
            }

        }

        /// <summary>
        /// For classes that overload this value with additional calcs where applicable
        /// </summary>
        internal virtual void CalcThickness()
        {

        }
        #endregion
    }
}
