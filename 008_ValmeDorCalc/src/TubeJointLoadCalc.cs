/*
 * Computes the maximum axial load capacity, Lmax, of a tube-to-tubesheet joint by ASME Section
 * VIII, Division 1 UW-20, using either the 2023 Table A2 joint data or the 2025 Table UW-20.1
 * rules. Callers set the joint type, the testing and thermal flags and the internally settable
 * inputs (Do, t, l, S, Sy, Sy_t), then call CalcLmax. The chosen method looks up the joint's
 * efficiency row in RefData, derives fy, fe and fr, and may force IsShearLoadTested to true. It
 * then writes Lmax, the equation used where applicable, and any warnings into Messages. At and Sa
 * are recomputed on every read from the current inputs.
 */
using System;
using System.Linq;

namespace ValmeDor.Calc
{
    public class TubeJointLoadCalc
    {
        public Data.ASMETubeJointType ASMETubeJointType { get; set; }
        /// <summary>
        /// Set by CalcLmax to the table row actually used. Under the 2025 rules this row can belong
        /// to an assumed type b or k rather than to ASMETubeJointType.
        /// </summary>
        public Data.ASMETubeJoint ASMETubeJoint { get; private set; }
        public bool IsShearLoadTested { get; set; }
        public bool IsThermalLoadCase { get; set; }
        /// <summary>
        /// Area of a ring at the mean diameter, π(Do − t)·t. Example: Do 0.75 and t 0.065 give
        /// π·0.685·0.065 ≈ 0.1399. It is null when Do or t is null.
        /// </summary>
        public double? At
        {
            get
            {
                double? meanDiameter = this.Do is not null && this.t is not null
                    ? this.Do - this.t
                    : default(double?);

                double? meanCircumference = meanDiameter is not null
                    ? Math.PI * meanDiameter
                    : default(double?);

                double? area = meanCircumference is not null && this.t is not null
                    ? meanCircumference * this.t
                    : default(double?);

                return area;
            }
        }
        /// <summary>
        /// Load factor: 1 whenever IsThermalLoadCase is false. In a thermal case it is 1 for joint
        /// type b1 and 2 for every other type.
        /// </summary>
        public double? k { get => 
                (this.IsThermalLoadCase
                     ? this.ASMETubeJointType == Data.ASMETubeJointType.b1
                           ? 1
                           :2
                     : 1);

        }
                
        public double? fe { get; private set; }
        public double? fr {get; private set; }
        public double? fy { get; private set; }
        /// <summary>
        /// Used only as l / Do, to get fe for joint types h and k.
        /// </summary>
        public double? l { get; internal set; }
        /// <summary>
        /// Only the 2025 path sets this; the 2023 path leaves it as it was.
        /// </summary>
        public string Equation { get; private set; }
        public double? Lmax {get; private set; }
        public double? S { get; internal set; }
        /// <summary>
        /// The allowable load term k·S that every Lmax formula multiplies by At, so thermal cases
        /// double it except for b1.
        /// </summary>
        public double? Sa { get => this.k * this.S; }
        public double? Sy { get; internal set; }
        public double? Sy_t { get; internal set; }
        public double? Do { get; internal set; }
        public double? t { get; internal set; }
        /// <summary>
        /// Warnings collect here: the 2023 rules write to Design and the 2025 rules write to Code.
        /// </summary>
        public Messages Messages { get; } = new Messages();
        /// <summary>
        /// Has a private setter and is never reassigned in this class, so it stays 1 and leaves the
        /// FT products unchanged.
        /// </summary>
        public double? FT { get; private set; } = 1;

        /// <summary>
        /// Only VIII_2023 selects the 2023 rules; any other edition value uses the 2025 UW-20.4
        /// rules.
        /// </summary>
        public void CalcLmax(Enums.AsmeEdition asmeEdition)
        {
            if (Enums.AsmeEdition.VIII_2023 == asmeEdition)
                this.CalcLmax2023();
            else this.CalcLmax2025UW20_4();
        }


        private void CalcLmax2025UW20_4()
        {
            // 2025 ASME Section VIII, Division 1
            // Paragraph UW-20.4
            // Table UW-20.1 defines joint efficiency factors:
            //    At       = tube metal cross-sectional area
            //    S        = allowable tube stress
            //    Sy       = tubesheet yield stress
            //    Sy_t     = tube yield stress
            //    fe       = expansion ratio factor
            //    fr       = joint efficiency factor
            //    fy       = yield stress ratio, Sy / Sy_t not to exceed 1.0

            // Intialize values
            this.Lmax = null;
            // Clearing both first means an exception from a table lookup below leaves them null
            // rather than holding a result from an earlier call.
            this.Equation = null;

            // Normalize joint references before Table UW-20.1 classification.
            Data.ASMETubeJointType assumedJointType = this.ASMETubeJointType;
            var usedAssumedJointType = false;

            // If b1 legacy type is specified, assume b
            if (assumedJointType == Data.ASMETubeJointType.b1)
            {
                // The joint's efficiency is looked up and classified as type b, while the reported
                // ASMETubeJointType keeps b1.
                assumedJointType = Data.ASMETubeJointType.b;
                usedAssumedJointType = true;
                this.Messages.Code.Add(
                    "2025 Table UW-20.1 does not include legacy joint type b1. " +
                    "The joint has been evaluated assuming 2025 joint type b (welded only, total weld size less than t). " +
                    "Confirm the weld configuration or evaluate by UW-20.3 as applicable.");
            }

            // Get applicable ASME TubeJoint (2025) 
            this.ASMETubeJoint = RefData.UW20TubeJoints
                .FirstOrDefault(x => x.TypeJoint == assumedJointType);

            // If Joint nout found, assume most conservative joint type k
            if (this.ASMETubeJoint == null)
            {
                // Falls back to type k when the assumed type has no 2025 row. First throws if the
                // table has no k row either.
                assumedJointType = Data.ASMETubeJointType.k;
                usedAssumedJointType = true;

                this.ASMETubeJoint = RefData.UW20TubeJoints
                    .First(x => x.TypeJoint == assumedJointType);

                this.Messages.Code.Add(
                    $"Unsupported 2025 UW-20 joint type '{this.ASMETubeJointType}'. " +
                    "The calculation assumed joint type k (expanded, not enhanced) for a conservative evaluation. " +
                    "Verify the actual joint configuration.");
            }

            // Calculate yield stress ratio, fy
            // Sy is tubesheet yield stress
            // Sy_t is tube yield stress
            // Yield stress ratio, fy, shall not exceed 1.0
            this.fy = OptimizerMath.Min(this.Sy / this.Sy_t, 1);

            // Joint classifications
            bool isWeldedOnly =
                assumedJointType == Data.ASMETubeJointType.a ||
                assumedJointType == Data.ASMETubeJointType.b;

            // Type h belongs to both the expanded-and-welded set and the enhanced set. Types c and
            // d fall in none of these sets, so neither testing rule below touches them.
            bool isExpanded =
                assumedJointType == Data.ASMETubeJointType.i ||
                assumedJointType == Data.ASMETubeJointType.j ||
                assumedJointType == Data.ASMETubeJointType.k;

            bool isExpandedAndWelded =
                assumedJointType == Data.ASMETubeJointType.e ||
                assumedJointType == Data.ASMETubeJointType.f ||
                assumedJointType == Data.ASMETubeJointType.g ||
                assumedJointType == Data.ASMETubeJointType.h;

            bool isExpandedJoint = isExpanded || isExpandedAndWelded;

            bool isEnhancedExpandedJoint =
                assumedJointType == Data.ASMETubeJointType.h ||
                assumedJointType == Data.ASMETubeJointType.k;

            // Welded-only joints cannot be expanded.
            // Therefore, shear-load testing is required because fr,no_test is not permitted.
            if (isWeldedOnly && !this.IsShearLoadTested)
            {
                this.Messages.Code.Add(
                    "UW-20.4 does not permit fr,no test for welded-only joint types. " +
                    "Specify shear-load qualification testing or evaluate the joint by UW-20.3. " +
                    "Design is based on qualification testing.");
                // This overwrites the public flag, so after the call the object reports the joint
                // as tested, and any later call starts from tested.
                this.IsShearLoadTested = true;
            }

            // Expanded joints require testing when the yield stress ratio is low
            if (isExpandedJoint)
            {
                // fy is null when either yield stress is null, and then no testing is forced.
                // Example: Sy 25000 and Sy_t 50000 give fy 0.5, which is below 0.6 and forces
                // testing; Sy 60000 and Sy_t 40000 give 1.5, which is capped to 1.
                if ((this.fy < 0.6) && (this.fy is not null))
                {
                    if (isEnhancedExpandedJoint)
                    {
                        this.Messages.Code.Add(
                            "The ratio of tubesheet yield stress to tube yield stress is less than 0.60. " +
                            "It may be difficult to adequately expand the tubes. Consider revising the materials or tube joint configuration.");
                    }

                    if (this.IsShearLoadTested == false)
                    {
                        this.Messages.Code.Add(
                            "Testing of the tube joint is required when the ratio of tubesheet yield stress to tube yield stress is less than 0.60.");
                    }

                    // Testing is forced whether or not the caller asked for it; only the warnings
                    // differ.
                    this.IsShearLoadTested = true;
                }
            }

            // Determine expansion ratio, fe
            double fescale = 1;
            // Table can contain expansion ratio for each joint type. Only h and k need the following
            if (isEnhancedExpandedJoint)
            {
                // fe = l / Do, not greater than 1.0.
                fescale = OptimizerMath.Min(this.l / this.Do, 1);
            } 

            // For h and k, l 0.5 and Do 0.75 give fe ≈ 0.667, while l 1.0 gives 1.33, which is
            // capped to 1. Every other type keeps fe at 1.
            this.fe = fescale;

            // Determine joint efficiency factor, fr
            this.fr = this.IsShearLoadTested ? this.ASMETubeJoint.fr_Test : this.ASMETubeJoint.fr_No_Test;

            // If no untested joint efficiency is available, the tested value is used.
            if (this.fr is null)
            {
                // Runs whenever the selected value is null, including for a tested joint. A null
                // fr makes any Lmax computed below null.
                this.fr = this.ASMETubeJoint.fr_Test;

                this.Messages.Code.Add(
                    $"No untested joint efficiency is permitted for assumed 2025 UW-20 joint type '{assumedJointType}'. " +
                    "Design is based on the tested value.");
            }

            // Tube metal area times allowable stress
            double? At_s = this.At * this.Sa;

            if (assumedJointType == Data.ASMETubeJointType.a ||
               assumedJointType == Data.ASMETubeJointType.b ||
               assumedJointType == Data.ASMETubeJointType.c ||
               assumedJointType == Data.ASMETubeJointType.d ||
               assumedJointType == Data.ASMETubeJointType.e)
            {
                #region Case 1 and 2

                // Types a through e take this branch. Type e is also expanded and welded, but
                // because it is matched here first, it gets no fe, fy or FT factor.
                this.Equation = "UW-20.4: Lmax = k * At * S * fr";

                // Example: At 0.1399, S 15000 and k 1 give At·Sa ≈ 2098.5, and fr 0.80 then gives
                // Lmax ≈ 1678.8.
                this.Lmax = At_s * this.fr;

                #endregion
            }
            else if (
                assumedJointType == Data.ASMETubeJointType.f ||
                assumedJointType == Data.ASMETubeJointType.g ||
                assumedJointType == Data.ASMETubeJointType.h)
            {
                #region Case 4, 5 and 6

                // Lmax = min(k * At * S * fre, k * At * S)
                //      where fre = max of: fe * fr * fy * FT  and  0.70 when tested, 0.50 otherwise
                double? As = At * this.Sa;
                // Floor example: fe 1, fr 0.60, fy 0.80 and FT 1 give 0.48. That is below the
                // tested floor of 0.70, so fre becomes 0.70 and Lmax becomes 0.70·As.
                double fre = OptimizerMath.Max(this.fe * this.fr * this.fy * this.FT, this.IsShearLoadTested ? 0.70 : 0.5);

                this.Equation = "UW-20.4: Lmax = min(k * At * S * fre, k * At * S), fre = max(fe * fr * fy * FT, fr(h))";

                // The min keeps Lmax at or below As even if fre exceeds 1.
                this.Lmax = OptimizerMath.Min(As * fre, As);

                #endregion
            }
            else if (isExpanded)
            {
                #region Case 3

                // Lmax = min(k * At * S * fe * fr * fy * FT, k * At * S)
                double? fe_fr_fy_FT = this.fe * this.fr * this.fy * this.FT;
                // Only i, j and k reach here, because f, g and h were matched above. This branch
                // has no floor on the product.
                double? As = At * this.Sa;

                this.Equation = "UW-20.4: Lmax = min(k * At * S * fe * fr * fy * FT, k * At * S)";

                // Example: As 2098.5, fe 0.667, fr 0.60, fy 1 and FT 1 give ≈ 0.40·As ≈ 839.8.
                this.Lmax = OptimizerMath.Min(As * fe_fr_fy_FT, As);

                #endregion
            }
            else
            {
                // Conservative fallback
                // Table UW-20.1 should classify most standard 2025 joint types.
                double? As = At * this.Sa;

                // Reached only for 2025 table types outside a through k. Lmax is half of k·At·S,
                // whatever the testing flag.
                this.Equation = "Conservative fallback: Lmax = 0.50 * k * At * S";
                this.Lmax = As * 0.50;

                this.Messages.Code.Add(
                    $"Unable to fully classify 2025 UW-20 joint type '{this.ASMETubeJointType}'. " +
                    "A conservative fallback capacity based on 50% joint efficiency was used. " +
                    "Verify the joint configuration.");

                // Add message if a legacy / unsupported joint type had to be assumed.
                if (usedAssumedJointType)
                {
                    this.Messages.Code.Add(
                        $"Because an assumed joint configuration was used, review the reported tube-to-tubesheet joint type before relying on the calculated Lmax.");
                }
            }
        }

        /// <summary>
        /// Applies the 2023 rules directly to ASMETubeJointType, with no remapping or fallback
        /// type, and does not clear Lmax or Equation first.
        /// </summary>
        private void CalcLmax2023()
        {
            // First throws when Table A2 has no row for the joint type.
            this.ASMETubeJoint = RefData.TableA2TubeJoints
                .First(x => x.TypeJoint == this.ASMETubeJointType);
            this.fy = OptimizerMath.Min(this.Sy / this.Sy_t, 1);
            // Only b1 is forced to tested here; other welded-only types keep the caller's flag.
            if (this.ASMETubeJointType == Data.ASMETubeJointType.b1 && this.IsShearLoadTested == false)
            {
                this.Messages.Design.Add("Welded only, a < t req without acceptance testing is not allowed.  Specify acceptance testing or perform UW-20.2(b) analysis.  Design is based on acceptance testing.");
                this.IsShearLoadTested = true;
            }

            // Types a through e, plus b1, use Lmax = k·At·S·fr with no fe or fy factor. fe is not
            // assigned on this branch, so it keeps whatever an earlier call left.
            if (this.ASMETubeJointType == Data.ASMETubeJointType.a ||
                this.ASMETubeJointType == Data.ASMETubeJointType.b ||
                this.ASMETubeJointType == Data.ASMETubeJointType.b1 ||
                this.ASMETubeJointType == Data.ASMETubeJointType.c ||
                this.ASMETubeJointType == Data.ASMETubeJointType.d ||
                this.ASMETubeJointType == Data.ASMETubeJointType.e
                )
            {
                this.fr = this.IsShearLoadTested ? this.ASMETubeJoint.fr_Test : this.ASMETubeJoint.fr_No_Test;

                // 4.11: Average tube metal area, At
                double? At_s = this.At * this.Sa;

                this.Lmax = At_s * this.fr;
            }
            else
            {
                // This is the same low-ratio test as the 2025 path, but its warnings go to
                // Messages.Design.
                if ((this.fy < 0.6) && (this.fy is not null))
                {
                    if (this.ASMETubeJointType == Data.ASMETubeJointType.h || this.ASMETubeJointType == Data.ASMETubeJointType.k)
                    {
                        this.Messages.Design.Add("The ratio of tubesheet yield stress to tube yield stress is less than 0.6.  It might be difficultto adequately roll the tubes.  Consider revising the materials or tube joint configuration.");
                    }
                    if (this.IsShearLoadTested == false)
                    {
                        this.Messages.Design.Add("Testing of the tube joint is required when the ratio of tubesheet yield stress to tube yield stress is less than 0.6.");
                    }
                    this.IsShearLoadTested = true;
                }

                // fe stays 1 except for h and k, where it is l / Do capped at 1.
                double fescale = 1;
                // Table can contain expansion ratio for each joint type. Some not included
                if (this.ASMETubeJointType == Data.ASMETubeJointType.h || this.ASMETubeJointType == Data.ASMETubeJointType.k)
                {
                    //1.3 Determine expansion ratio, fe

                    //    l / Do
                    // For fe to not be greater than 1.0.
                    fescale = OptimizerMath.Min(this.l / this.Do, 1);
                }

                this.fe = fescale;

                //1.4 Determine joint efficiency factor, fr

                this.fr = this.IsShearLoadTested ? this.ASMETubeJoint.fr_Test : this.ASMETubeJoint.fr_No_Test;

                // 1.5 Compute load capacity, Lmax

                if (this.ASMETubeJointType == Data.ASMETubeJointType.f ||
                    this.ASMETubeJointType == Data.ASMETubeJointType.g ||
                    this.ASMETubeJointType == Data.ASMETubeJointType.h)
                {
                    // Unlike the 2025 rule for these types, there is no FT factor, no floor on the
                    // product, and no cap at At·Sa.
                    double? At_s = this.At * this.Sa * this.fe * this.fr * this.fy;

                    this.Lmax = At_s;
                }
                // Table A2 types outside a through k match neither branch and leave Lmax as it
                // was.
                if (this.ASMETubeJointType == Data.ASMETubeJointType.i ||
                    this.ASMETubeJointType == Data.ASMETubeJointType.j ||
                    this.ASMETubeJointType == Data.ASMETubeJointType.k)
                {
                    // Includes FT, which is always 1 here. There is no cap at At·Sa.
                    double? At_s = this.At * this.Sa * this.fe * this.fr * this.fy * this.FT;

                    this.Lmax = At_s;
                }
            }
        }

    }
}
