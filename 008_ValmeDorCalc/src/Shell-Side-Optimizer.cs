/*
 * Models vessel part materials and selects flange pressure classes. Lining and CodePart share a
 * Hold/Calc pattern: a user-entered Hold value, when not null, replaces the computed Calc value in
 * the matching read-only property. CodePart works out a code material id from its product form and
 * Material, looks that id up in RefData for allowable stress, P-number and spec, and reports
 * problems through its Messages collections instead of failing. Here CodeMaterial is filled by the
 * lookup that GetAllowStress triggers, so members that read it, such as Pnumber and GroupNumber,
 * reflect the most recent call. FlangeHelpers.GetRating interpolates a material group's
 * temperature/pressure table and returns the lightest class whose rating covers the design
 * pressure.
 */
using System.Collections.Generic;
using System.Linq;
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc
{
    /// <summary>
    /// Describes a clad or weld-overlay lining on a part; each thickness and the lining type read
    /// the Hold value when it is set and otherwise fall back to the Calc default.
    /// </summary>
    public class Lining
    {
        //Editable fields
        public System.Nullable<double> MinimumThicknessHold { get; set; }
        public System.Nullable<double> NominalThicknessHold { get; set; }
        public System.Nullable<double> CutBackThicknessHold { get; set; }
        public System.Nullable<double> TotalCutBackWidthHold { get; set; }
        public System.Nullable<bool> IsTypeWeldOverlayHold { get; set; }

        //Properties
        public Material Material { get; set; }
        /// <summary>
        /// Effective minimum thickness: a non-null Hold wins, otherwise the Calc default of 0.125
        /// is used.
        /// </summary>
        public System.Nullable<double> MinimumThickness => MinimumThicknessHold ?? MinimumThicknessCalc;
        public double MinimumThicknessCalc { get; internal set; } = 0.125;
        public System.Nullable<double> NominalThickness => NominalThicknessHold ?? NominalThicknessCalc;
        public double NominalThicknessCalc { get; internal set; } = 0.3125;
        public System.Nullable<double> CutBackThickness => CutBackThicknessHold ?? CutBackThicknessCalc;
        public double CutBackThicknessCalc { get; internal set; } = 0.3125;

        //Total cut back width default is direct extension of nominal thickness if not specified 
        public System.Nullable<double> TotalCutBackWidth => TotalCutBackWidthHold ?? TotalCutBackWidthCalc;
        /// <summary>
        /// Derived from the effective nominal thickness, so a Hold on NominalThickness changes it
        /// too; with the default 0.3125 it is 0.625, and it is never null because
        /// NominalThicknessCalc always has a value.
        /// </summary>
        private System.Nullable<double> TotalCutBackWidthCalc => NominalThickness * 2;
        public bool IsTypeWeldOverlay => IsTypeWeldOverlayHold ?? IsTypeWeldOverlayCalc;
        /// <summary>
        /// SetWeldOverlayAsDefault turns this on, but a non-null IsTypeWeldOverlayHold still
        /// overrides it.
        /// </summary>
        public bool IsTypeWeldOverlayCalc { get; internal set; } = false;



        /// <summary>
        /// Both flags need a Material, so a lining without one is neither weld overlay nor clad;
        /// with a Material exactly one of them is true.
        /// </summary>
        internal bool IsWeldOverlay => Material != null && IsTypeWeldOverlay;
        internal bool IsClad => Material != null && !IsTypeWeldOverlay;

        /// <summary>
        /// Starts with " + " so it can be appended to a base material name; it is null when the
        /// lining has no Material.
        /// </summary>
        public string ShortDescription => this.Material == null ? null : " + " + this.Material.Name + " " + (this.IsTypeWeldOverlay ? "W.O." : "Clad");

        /// <summary>
        /// Clad linings add the effective minimum and nominal thicknesses, formatted by ToLength in
        /// the chosen units; weld overlay shows only "W.O.".
        /// </summary>
        public string GetDescription(bool usUnits)
        {
            return this.Material == null ? null : " + " + this.Material.Name + " " + (this.IsTypeWeldOverlay ? "W.O." : "Clad (" + this.MinimumThickness.ToLength(usUnits) + " min. / " + this.NominalThickness.ToLength(usUnits) + " nom.)");
        }

        internal void SetWeldOverlayAsDefault()
        {
            this.IsTypeWeldOverlayCalc = true;
        }

        /// <summary>
        /// Copies Material and every Hold value but none of the Calc values, so the copy starts
        /// from the defaults: a lining given SetWeldOverlayAsDefault clones with
        /// IsTypeWeldOverlayCalc back at false unless IsTypeWeldOverlayHold was set.
        /// </summary>
        internal Lining Clone()
        {
            return new Lining()
            {
                Material = this.Material,
                MinimumThicknessHold = this.MinimumThicknessHold,
                NominalThicknessHold = this.NominalThicknessHold,
                TotalCutBackWidthHold = this.TotalCutBackWidthHold,
                CutBackThicknessHold = this.CutBackThicknessHold,
                IsTypeWeldOverlayHold = this.IsTypeWeldOverlayHold
            };
        }


    }

    /// <summary>
    /// Part tied to a code material line item; the material id and the design and atmospheric
    /// allowable stresses each resolve a Hold value over a Calc value, and the stress getters look
    /// up RefData by the effective id.
    /// </summary>
    public class CodePart : Part
    {
        //Editable properties
        public System.Nullable<double> AllowableStressDesign => AllowableStressDesignHold ?? AllowableStressDesignCalc;
        public System.Nullable<double> AllowableStressDesignCalc { get; set; }
        public System.Nullable<double> AllowableStressDesignHold { get; set; }

        public System.Nullable<double> AllowableStressAtm => AllowableStressAtmHold ?? AllowableStressAtmCalc;
        public System.Nullable<double> AllowableStressAtmCalc { get; protected set; }
        public System.Nullable<double> AllowableStressAtmHold { get; set; }

        public System.Nullable<int> CodeMaterialId => CodeMaterialIdHold ?? CodeMaterialIdCalc;
        public virtual System.Nullable<int> CodeMaterialIdCalc { get; protected set; }
        public System.Nullable<int> CodeMaterialIdHold { get; set; }
        /// <summary>
        /// Uses the effective id, so a user Hold id shows here while MaterialSpecCalculated keeps
        /// showing the id derived from the product form.
        /// </summary>
        public override string MaterialSpec => this.GetMaterialSpec(this.CodeMaterialId);

        public string MaterialSpecCalculated => this.GetMaterialSpec(this.CodeMaterialIdCalc);

        public virtual ValmeDor.Data.CodeMaterial CodeMaterial { get; set; }
        
        //Helper properties
        internal bool IsReactiveMetal => (this.Pnumber == "51" || this.Pnumber == "52" || this.Pnumber == "53" || this.Pnumber == "61" || this.Pnumber == "62");

        /// <summary>
        /// Null until a stress lookup has loaded CodeMaterial, or after a failed lookup has cleared
        /// it.
        /// </summary>
        internal string GroupNumber => this.CodeMaterial?.Group_No;

        /// <summary>
        /// Prefers the loaded line item's P-number and falls back to the Material's own P-number
        /// when CodeMaterial or its P_No is null.
        /// </summary>
        public virtual string Pnumber => this.CodeMaterial?.P_No ?? this.Material?.Pnumber;
        internal bool IsLowAlloy => Material.IsLowAlloy(this.Pnumber);

        public virtual System.Nullable<double> DesignTemp { get; set; }
        public virtual System.Nullable<double> VacuumTemp { get; set; }

        public virtual System.Nullable<double> VacuumPress { get; set; }


        /// <summary>
        /// Returns null both for a missing id and for an id absent from RefData.CodeMaterials, so
        /// callers cannot tell the two cases apart.
        /// </summary>
        private string GetMaterialSpec(System.Nullable<int> materialId)
        {
            if (!materialId.HasValue || !RefData.CodeMaterials.TryGetValue(materialId.Value, out ValmeDor.Data.CodeMaterial codeMaterial))
                return null;

            return codeMaterial.MaterialSpec;
        }

        protected ValmeDor.Data.CodeMaterial GetMaterial(System.Nullable<int> materialId)
        {
            if (!materialId.HasValue || !RefData.CodeMaterials.TryGetValue(materialId.Value, out ValmeDor.Data.CodeMaterial codeMaterial))
                return null;

            return codeMaterial;
        }

        /// <summary>
        /// Needs Material to be set; the modulus is found by Material.ModulusMatId at the given
        /// temperature, and any message goes to Messages under this part's Name.
        /// </summary>
        public double GetModulus(double temp)
        {
            return MaterialHelpers.GetModulus(this.Material.ModulusMatId, temp, this.Messages, Name);
        }

        /// <summary>
        /// Maps the product form to the matching id on Material; nozzle forgings fall back to the
        /// general forging id when no nozzle id exists, and Unspecified, any other form, or a null
        /// material yields null.
        /// </summary>
        public static System.Nullable<int> GetCodeMaterialID(ValmeDor.Calc.Enums.ProductForm productForm, Material material)
        {
            if (productForm == ValmeDor.Calc.Enums.ProductForm.Plate)
                return material?.PlateId;
            else if (productForm == ValmeDor.Calc.Enums.ProductForm.Forging)
                return material?.ForgingId;
            else if (productForm == ValmeDor.Calc.Enums.ProductForm.NozzleForging)
                return material?.NozzleForgingId ?? material?.ForgingId;
            else if (productForm == ValmeDor.Calc.Enums.ProductForm.Pipe)
                return material?.PipingId;
            else if (productForm == ValmeDor.Calc.Enums.ProductForm.SeamlessTube)
                return material?.SeamlessTubeId;
            else if (productForm == ValmeDor.Calc.Enums.ProductForm.WeldedTube)
                return material?.WeldedTubeId;
            else
                return null;
        }

        /// <summary>Gets the allowable stress in psi for divison 1 or 2.</summary>
        /// <param name="temp">The Design Temperature</param>
        public System.Nullable<double> GetAllowStress(System.Nullable<double> temp)
        {
            //No Stress if an undefined temp was passed (Display purposes when Design Temp is undefined)
            if (!temp.HasValue)
                return null;

            //If a default material is not selected, calculated code material id based on product form selection
            this.CodeMaterialIdCalc = GetCodeMaterialID(this.ProductForm, this.Material);
            // CodeMaterialIdCalc has already been recomputed above, so an Unspecified form leaves
            // it null before this throw.
            if (this.ProductForm == Enums.ProductForm.Unspecified)
            {
                throw new System.ArgumentException("Product form is unspecified.  Cannot calculate allowable stress.");
            }
            else
            {
                //Notify user if Material is invalid (P-numbers dont match)
                if (this.CodeMaterialIdHold.HasValue)
                {
                    // Both the user id and the suggested id are looked up in the Div1 list; the
                    // message fires only when both are found and their P-numbers differ, e.g. a
                    // user line item with P-No 8 against a suggested P-No 1.
                    var materialId = this.CodeMaterialIdHold == null ? null : (long?)this.CodeMaterialIdHold.Value;
                    var userMaterial = RefData.CodeMaterialListForDiv1.FirstOrDefault(x => x.material_id == materialId);
                    var suggestedMaterialId = this.CodeMaterialIdCalc == null ? null : (long?)this.CodeMaterialIdCalc.Value;
                    var suggestedMaterial = RefData.CodeMaterialListForDiv1.FirstOrDefault(x => x.material_id == suggestedMaterialId);
                    if(userMaterial != null && suggestedMaterial != null && userMaterial.P_No != suggestedMaterial.P_No)
                    {
                        this.Messages.Code.Add("The user specified code line item " + userMaterial.MaterialSpec + ", P-number: " + userMaterial.P_No + " is not consistent with " + this.Material.Name + ", P-number: " + suggestedMaterial.P_No + " for " + this.Name + ".  Confirm that specified material and code line item are correct.");
                        // The flag is only raised here and never cleared, so it stays true for
                        // later calls on the same part.
                        IsUserCodeMaterialInvalid = true;
                    }
                }

                //Use plate as typical form for allowable stress in case unspecified product form for what passes around for allowable stress used in calculations
                if (this.ProductForm != Enums.ProductForm.Plate && !CodeMaterialId.HasValue)
                {
                    // Reached when neither Hold nor Calc gives an id for a non-plate form; the
                    // plate id goes into Calc, so the effective CodeMaterialId becomes the plate
                    // id unless that is null as well.
                    this.Messages.Informative.Add(this.ProductForm.Description() + " code material for " + this.Name + " is undefined.  The allowable stress for plate is used for calculations.");
                    this.CodeMaterialIdCalc = this.Material?.PlateId;
                }

                // Looks up the code material for the effective id and returns its allowable
                // stress, or null with an InvalidInput message.
                return AllowStressUsingCodeMaterialId(temp ?? 100);
            }
        }

        public bool IsUserCodeMaterialInvalid { get; set; }
        public double GetPoissonRatio()
        {
            return MaterialHelpers.GetPoissonRatio(this.Material.ModulusMatId, this.Messages.Warning, this.Name);
        }

        public double GetThermalExpansionCoef(double temp)
        {
            return MaterialHelpers.GetThermalExpansionCoef(temp, this.Material.ThermalExpansionAlloyId, this.Messages.Design, this);
        }

        public System.Nullable<double> GetYieldStress(double temp)
        {
            // Uses the effective code material id, so a user Hold id changes the yield data as
            // well.
            return MaterialHelpers.YieldStress(temp, MaterialHelpers.GetYieldId(this.CodeMaterialId), this.Messages);
        }

        public System.Nullable<double> GetPrimaryPlusSecondaryStressAllowed(double temp)
        {
            // Called first because it refreshes CodeMaterialIdCalc and CodeMaterial, which the
            // yield lookup and the time-dependent temperature below then read.
            var allowStress = this.GetAllowStress(temp);
            var yieldStress = this.GetYieldStress(temp);
            var timeDependantTemp = this.CodeMaterial?.GetTimeDependantTemp();

            //Time dependent range or no yield stress available, use 3S
            if (temp >= timeDependantTemp || !yieldStress.HasValue)
                return 3 * allowStress;

            // Otherwise the result is OptimizerMath.Max of 3S and 2Sy; e.g. S = 20,000 and Sy =
            // 38,000 give Max(60,000, 76,000) = 76,000. A null timeDependantTemp makes the
            // comparison above false, so this line is reached whenever a yield stress exists.
            return OptimizerMath.Max(3 * allowStress, 2 * yieldStress);
        }

        /// <summary>Returns the maximum temperature for which the allow stress can be obtained.</summary>
        private System.Nullable<double> GetTimeDependantTemp(bool isNonFerrous)
        {
            //while this is true isNonFerrous is unused (could pass material in this instead)
            foreach (var stressTableNote in this.CodeMaterial.StressTableNotes)
            {
                // Returns on the first note in StressTableNotes that matches a known T code for
                // its branch; unmatched notes move on to the next note, and null comes back if
                // none match. CodeMaterial must be loaded first.
                if (this.CodeMaterial.IsNonFerrous)
                {
                    // Non-ferrous mapping; T19 gives a value below T5, so the temperatures are not
                    // in note-number order.
                    if (stressTableNote.Number == "T1")
                        return 250;
                    else if (stressTableNote.Number == "T2")
                        return 300;
                    else if (stressTableNote.Number == "T3")
                        return 350;
                    else if (stressTableNote.Number == "T4")
                        return 400;
                    else if (stressTableNote.Number == "T5")
                        return 500;
                    else if (stressTableNote.Number == "T6")
                        return 550;
                    else if (stressTableNote.Number == "T7")
                        return 600;
                    else if (stressTableNote.Number == "T8")
                        return 750;
                    else if (stressTableNote.Number == "T9")
                        return 800;
                    else if (stressTableNote.Number == "T10")
                        return 850;
                    else if (stressTableNote.Number == "T11")
                        return 900;
                    else if (stressTableNote.Number == "T12")
                        return 950;
                    else if (stressTableNote.Number == "T13")
                        return 1000;
                    else if (stressTableNote.Number == "T14")
                        return 1050;
                    else if (stressTableNote.Number == "T15")
                        return 1100;
                    else if (stressTableNote.Number == "T16")
                        return 1150;
                    else if (stressTableNote.Number == "T17")
                        return 1200;
                    else if (stressTableNote.Number == "T18")
                        return 1250;
                    else if (stressTableNote.Number == "T19")
                        return 450;
                }
                else
                {
                    // Ferrous mapping gives different temperatures for the same note codes and
                    // recognises only T1 to T12.
                    if (stressTableNote.Number == "T1")
                        return 700;
                    else if (stressTableNote.Number == "T2")
                        return 750;
                    else if (stressTableNote.Number == "T3")
                        return 850;
                    else if (stressTableNote.Number == "T4")
                        return 900;
                    else if (stressTableNote.Number == "T5")
                        return 950;
                    else if (stressTableNote.Number == "T6")
                        return 1000;
                    else if (stressTableNote.Number == "T7")
                        return 1050;
                    else if (stressTableNote.Number == "T8")
                        return 1100;
                    else if (stressTableNote.Number == "T9")
                        return 1150;
                    else if (stressTableNote.Number == "T10") //SB-163
                        return 800;
                    else if (stressTableNote.Number == "T11") //SB-626 Only
                        return 650; 
                    else if (stressTableNote.Number == "T12") 
                        return 1200; //SB-348 Ti
                    else
                        continue;
                }
            }

            return null;
        }

        /// <summary>
        /// Works from the effective CodeMaterialId and caches the found line item in CodeMaterial;
        /// a failed lookup resets CodeMaterial to null, so Pnumber and GroupNumber do not keep an
        /// earlier item.
        /// </summary>
        internal double? AllowStressUsingCodeMaterialId(double temp)
        {
            //No Stress if undefined code material id
            if (!this.CodeMaterialId.HasValue)
            {
                this.Messages.InvalidInput.Add(this.ProductForm.Description() + " code material for " + this.Name + " is undefined.");
                return null;
            }

            //Get code material from RefData based on ID.
            if (!RefData.CodeMaterials.TryGetValue(this.CodeMaterialId.Value, out ValmeDor.Data.CodeMaterial codeMaterial))
            {
                this.Messages.InvalidInput.Add($"Unable to find code material {this.CodeMaterialId} in ASME Sec. II, Part D Table 1B.\n\nCheck that nonferrous is specified properly and the ID is valid.");
                this.CodeMaterial = null;
                return null;
            }
            this.CodeMaterial = codeMaterial;

            return MaterialHelpers.AllowStress(temp, codeMaterial, this.Messages);
        }

        /// <summary>
        /// Runs the base copy first, then, when the customized part is a CodePart, copies its
        /// product form input and the three Hold values; the Calc values are left for
        /// GetAllowStress to work out.
        /// </summary>
        internal override void SetUserDefinedProperties()
        {
            base.SetUserDefinedProperties();

            //If the user defined part implements code part
            if (this.UserCustomizedPart is CodePart userCodePart)
            {
                this.ProductFormInput = userCodePart.ProductFormInput;
                this.AllowableStressDesignHold = userCodePart.AllowableStressDesignHold;
                this.AllowableStressAtmHold = userCodePart.AllowableStressAtmHold;
                this.CodeMaterialIdHold = userCodePart.CodeMaterialIdHold;

                // A stress Hold below 1 is dropped with a warning, e.g. 0.5 becomes null so the
                // Calc stress is used; a null Hold compares false and is left as it is.
                if (this.AllowableStressAtmHold < 1)
                {
                    this.Messages.Warning.Add("The specified allowable stress for " + this.Name.ToLower() + " is invalid and was not used in the calculations.");
                    this.AllowableStressAtmHold = null;
                }

                if (this.AllowableStressDesignHold < 1)
                {
                    this.Messages.Warning.Add("The specified allowable stress for " + this.Name.ToLower() + " is invalid and was not used in the calculations.");
                    this.AllowableStressDesignHold = null;
                }
            }
        }

    }

    /// <summary>
    /// Stateless helpers that read flange rating data from RefData.
    /// </summary>
    public static class FlangeHelpers
    {

        /// <summary>Returns a temperature / pressure rating for the given line\material.</summary>
        public static ValmeDor.Calc.Enums.FlangeDesign GetRating(Material material, System.Nullable<double> designPress, System.Nullable<double> designTemp, ICollection<string> designMessages = null)
        {
            //if the material group is not defined -
            if (material.FlangeMaterialGroup == null)
            {
                // Without a group there is no table to match, so the result is Custom, and the
                // note is added only if a message list was passed.
                designMessages?.Add("The flange material group is not specified for " + material.Name + ".  Flange will be based on a custom design.");
                return ValmeDor.Calc.Enums.FlangeDesign.Custom;
            }

            // Rows for this group sorted by ascending temperature, so the scan below can find the
            // pair that brackets the design temperature.
            var list = RefData.FlangeTempPressRatingList
                .Where(x => x.MaterialGroup == material.FlangeMaterialGroup)
                .OrderBy(x => x.Temp).ToList();

            var Max = list.Last().Temp;

            //Design temperatures above the rating table require a custom flange
            if (Max < designTemp)
                return ValmeDor.Calc.Enums.FlangeDesign.Custom;

            //  Effectively this loop takes the element touching or greater than the given design temp.
            int index = 0; //Set defaul to seed loop, to be used in a range check below
            // Because Max is at least designTemp, the scan stops on or before the last row; a null
            // designTemp compares false and stops at row 0.
            while (list[index].Temp < designTemp) //LT excludes direct equal condition (will include max). GTE would give beyond max.
                index++;

            // Lower is the previous row except at index 0, where lower and upper are the same row,
            // as for a design temperature at or below the first tabulated one.
            var lower = list[index == 0 ? index : index - 1];
            var upper = list[index];

            var tMin = lower.Temp;
            var tMax = upper.Temp;

            var pMin = lower.Class150;
            var pMax = upper.Class150;

            // Linear interpolation between the bracketing rows: with rows 100 → 285 and 200 → 260,
            // a design temperature of 150 gives (50 × −25) / 100 + 285 = 272.5, so a design
            // pressure of 270 is Class 150. At a row's exact temperature the result equals that
            // row's rating.
            System.Nullable<double> pressure = ((designTemp - tMin) * (pMax - pMin)) / (tMax - tMin) + pMin;
            if (designPress <= pressure) return ValmeDor.Calc.Enums.FlangeDesign.Class150;

            // When lower and upper are the same row, the division above is 0/0 and gives NaN, so
            // that comparison fails; this check then uses the row's rating directly.
            if (tMin == tMax && pMin >= designPress)
                return ValmeDor.Calc.Enums.FlangeDesign.Class150;

            //Repeat above for each line.

            pMin = lower.Class300;
            // The same interpolation and same-row check repeat for each heavier class in ascending
            // order, so the first class that covers the design pressure is returned.
            pMax = upper.Class300;

            pressure = ((designTemp - tMin) * (pMax - pMin)) / (tMax - tMin) + pMin;
            if (designPress <= pressure) return ValmeDor.Calc.Enums.FlangeDesign.Class300;

            if (tMin == tMax && pMin >= designPress)
                return ValmeDor.Calc.Enums.FlangeDesign.Class300;

            pMin = lower.Class600;
            pMax = upper.Class600;

            pressure = ((designTemp - tMin) * (pMax - pMin)) / (tMax - tMin) + pMin;
            if (designPress <= pressure) return ValmeDor.Calc.Enums.FlangeDesign.Class600;

            if (tMin == tMax && pMin >= designPress)
                return ValmeDor.Calc.Enums.FlangeDesign.Class600;

            pMin = lower.Class900;
            pMax = upper.Class900;

            pressure = ((designTemp - tMin) * (pMax - pMin)) / (tMax - tMin) + pMin;
            if (designPress <= pressure) return ValmeDor.Calc.Enums.FlangeDesign.Class900;

            if (tMin == tMax && pMin >= designPress)
                return ValmeDor.Calc.Enums.FlangeDesign.Class900;

            pMin = lower.Class1500;
            pMax = upper.Class1500;

            pressure = ((designTemp - tMin) * (pMax - pMin)) / (tMax - tMin) + pMin;
            if (designPress <= pressure) return ValmeDor.Calc.Enums.FlangeDesign.Class1500;

            if (tMin == tMax && pMin >= designPress)
                return ValmeDor.Calc.Enums.FlangeDesign.Class1500;

            pMin = lower.Class2500;
            pMax = upper.Class2500;

            pressure = ((designTemp - tMin) * (pMax - pMin)) / (tMax - tMin) + pMin;
            if (designPress <= pressure) return ValmeDor.Calc.Enums.FlangeDesign.Class2500;

            if (tMin == tMax && pMin >= designPress)
                return ValmeDor.Calc.Enums.FlangeDesign.Class2500;

            // No class rating reaches the design pressure, so a custom flange is required.
            return ValmeDor.Calc.Enums.FlangeDesign.Custom;

        }

    }
}
