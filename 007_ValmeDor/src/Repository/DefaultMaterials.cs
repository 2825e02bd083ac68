/*
 * Builds the built-in default material catalogue and returns it as a one-item BindingList holding
 * a single MaterialSetViewModel. GetMaterialSets fills one MaterialViewModel per material with
 * hard-coded costs, catalogue ids, codes and property ids, then hands the list to the new set.
 * Afterwards UpdatePrices goes back over those same instances. It overwrites the four tube, plate
 * and forging costs from the MaterialPrices table, scales the remaining costs by EscalationFactors
 * and sets each CO2e factor from EmissionFactors. Both dictionaries are keyed by the material's
 * Name string, so a Name and its dictionary keys must match exactly, including the ¼, ½ and 3½
 * characters.
 */
using ValmeDor.Calc;
using ValmeDor.Units;
using ValmeDor.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace ValmeDor.Repository
{
    /// <summary>
    /// Static holder with no instance state. Its only shared data are the two static dictionaries
    /// below, which are filled once when the type is initialized and read on every call to
    /// GetMaterialSets. Every MaterialViewModel built here is a new object, so callers may edit
    /// what they receive without touching the tables.
    /// </summary>
    public static class DefaultMaterials
    {
        /// <summary>
        /// Returns a new BindingList on each call with exactly one set in it, built from 39 freshly
        /// created materials. Each material is configured in the order it is added, so the set
        /// lists them in that order. Prices set inline are not final: UpdatePrices replaces or
        /// scales most of them before the method returns.
        /// </summary>
        public static BindingList<MaterialSetViewModel> GetMaterialSets()
        {
            // BindingList is used for the returned collection of sets. It only ever receives the
            // one set created further down.
            BindingList<MaterialSetViewModel> matSets = new BindingList<MaterialSetViewModel>();
            // cMats and mats name one list object, not two. Every mats.Add below therefore lands
            // in cMats, which is what SetupMaterialSet and UpdatePrices later receive.
            var cMats = new List<MaterialViewModel>();
            var mats = cMats;

            // Carbon Steel is the most fully specified entry: plate price points, a minimum plate
            // price, flange factor tables and a blind flange price are all set here. UpdatePrices
            // later replaces its four table-driven costs with MaterialPrices values: welded tube
            // 0.89 becomes 0.95, seamless tube 1.52 becomes 1.71, plate base 0.80 becomes 1.05,
            // and forging 1.50 becomes 2.625.
            MaterialViewModel carbonSteel = new MaterialViewModel();
            carbonSteel.Name = "Carbon Steel";
            // The numbers in XchangerSuiteMaterialCodeList are matched as given. Any code listed
            // for more than one material would make which material it belongs to depend on the
            // reader of this list.
            carbonSteel.XchangerSuiteMaterialCodeList = new List<int> { 1, 102, 103, 104, 105, 106,
                                                                      107, 108, 109, 110, 111, 116, 117, 118, 326, 454 };
            carbonSteel.TubeThickness = 0.083;
            carbonSteel.WeldedTubeCost = 0.89;
            carbonSteel.SeamlessTubeCost = 1.52;
            carbonSteel.PlatePriceSheet.BasePricePerLb = 0.80;
            carbonSteel.PlatePriceSheet.MinimumPrice = 50;
            // Six plate price points, all at Width 120, with Thickness rising from 1.125 to 8.00
            // and PriceFactor rising from 1 to 1.61. Only the first three materials fill
            // PricePoints and MinimumPrice. Every other material leaves its plate sheet with just
            // a base price, or nothing at all.
            carbonSteel.PlatePriceSheet.PricePoints.Add(new PricePoint { Width = 120, Thickness = 1.125, PriceFactor = 1 });
            carbonSteel.PlatePriceSheet.PricePoints.Add(new PricePoint { Width = 120, Thickness = 1.25, PriceFactor = 1.08 });
            carbonSteel.PlatePriceSheet.PricePoints.Add(new PricePoint { Width = 120, Thickness = 2.00, PriceFactor = 1.11 });
            carbonSteel.PlatePriceSheet.PricePoints.Add(new PricePoint { Width = 120, Thickness = 3.00, PriceFactor = 1.19 });
            carbonSteel.PlatePriceSheet.PricePoints.Add(new PricePoint { Width = 120, Thickness = 4.00, PriceFactor = 1.37 });
            carbonSteel.PlatePriceSheet.PricePoints.Add(new PricePoint { Width = 120, Thickness = 8.00, PriceFactor = 1.61 });
            carbonSteel.ForgingCost = 1.50;
            carbonSteel.WeldMaterialCost = 4;
            carbonSteel.LowFinCostAdder = 0.45;
            carbonSteel.CladMaterial = false;
            carbonSteel.RelativeDensity = 1;
            carbonSteel.WeldedTubeId = 8283;
            carbonSteel.SeamlessTubeId = 8280;
            carbonSteel.PlateId = 8407;
            carbonSteel.ForgingId = 8397;
            carbonSteel.PipingId = 8355;
            carbonSteel.SmallPipeCost = 1.31;
            carbonSteel.LargePipeCost = 2.39;
            carbonSteel.SmallElbowCost = 2.25;
            carbonSteel.LargeElbowCost = 3.24;
            carbonSteel.LongWeldNeckPriceSheet.BasePricePerLb = 3.50;
            // GetDefaultFlangePriceItems builds a new list on each call. Calling it once per sheet
            // gives each of the six flange sheets its own list, so editing one sheet's factors
            // never changes another sheet or another material.
            carbonSteel.LongWeldNeckPriceSheet.FlangedPriceItem = GetDefaultFlangePriceItems();
            carbonSteel.SlipOnFlangePriceSheet.BasePricePerLb = 3.50;
            carbonSteel.SlipOnFlangePriceSheet.FlangedPriceItem = GetDefaultFlangePriceItems();
            carbonSteel.WeldNeckFlangePriceSheet.BasePricePerLb = 3.50;
            carbonSteel.WeldNeckFlangePriceSheet.FlangedPriceItem = GetDefaultFlangePriceItems();
            carbonSteel.HeavyBarrelPriceSheet.BasePricePerLb = 4.50;
            carbonSteel.HeavyBarrelPriceSheet.FlangedPriceItem = GetDefaultFlangePriceItems();
            carbonSteel.EqualBarrelFlangePriceSheet.BasePricePerLb = 4.50;
            carbonSteel.EqualBarrelFlangePriceSheet.FlangedPriceItem = GetDefaultFlangePriceItems();
            // Because the blind flange base price is set here, it is not null when UpdatePrices
            // runs, so the copy from the weld-neck sheet is skipped. The blind sheet is also not
            // among the five sheets that UpdatePrices scales by NozzleForgings, so this 3.50 stays
            // as written.
            carbonSteel.BlindFlangePriceSheet.BasePricePerLb = 3.50;
            carbonSteel.BlindFlangePriceSheet.FlangedPriceItem = GetDefaultFlangePriceItems();
            carbonSteel.SmallTeeCost = 2.58;
            carbonSteel.LargeTeeCost = 3.25;
            carbonSteel.FlangeMaterialGroup = "1.1";
            carbonSteel.ModulusMatId = 0;
            carbonSteel.ThermalExpansionAlloyId = 1;
            mats.Add(carbonSteel);

            // Low Temp CS never sets WeldedTubeCost or WeldedTubeId. Its MaterialPrices row starts
            // with 0, so UpdatePrices sets WeldedTubeCost to null. The other three costs are
            // replaced: seamless 2.10 becomes 2.052, plate .90 becomes 1.155, and forging 2.10
            // becomes 2.8875. Like Carbon Steel, it fills all six flange sheets and its blind
            // flange price itself.
            MaterialViewModel lowTempCs = new MaterialViewModel();
            lowTempCs.Name = "Low Temp CS";
            lowTempCs.XchangerSuiteMaterialCodeList = new List<int> { 112, 113, 114, 115 };
            lowTempCs.SeamlessTubeCost = 2.10;
            lowTempCs.TubeThickness = 0.083;
            lowTempCs.PlatePriceSheet.BasePricePerLb = .90;
            lowTempCs.PlatePriceSheet.MinimumPrice = 50;
            lowTempCs.PlatePriceSheet.PricePoints.Add(new PricePoint { Width = 120, Thickness = 1.125, PriceFactor = 1 });
            lowTempCs.PlatePriceSheet.PricePoints.Add(new PricePoint { Width = 120, Thickness = 1.25, PriceFactor = 1.08 });
            lowTempCs.PlatePriceSheet.PricePoints.Add(new PricePoint { Width = 120, Thickness = 2.00, PriceFactor = 1.11 });
            lowTempCs.PlatePriceSheet.PricePoints.Add(new PricePoint { Width = 120, Thickness = 3.00, PriceFactor = 1.19 });
            lowTempCs.PlatePriceSheet.PricePoints.Add(new PricePoint { Width = 120, Thickness = 4.00, PriceFactor = 1.37 });
            lowTempCs.PlatePriceSheet.PricePoints.Add(new PricePoint { Width = 120, Thickness = 8.00, PriceFactor = 1.61 });
            lowTempCs.ForgingCost = 2.10;
            lowTempCs.WeldMaterialCost = 4.90;
            lowTempCs.LowFinCostAdder = 0.80;
            lowTempCs.CladMaterial = false;
            lowTempCs.RelativeDensity = 1;
            lowTempCs.SeamlessTubeId = 8361;
            lowTempCs.PlateId = 8431;
            lowTempCs.ForgingId = 8405;
            lowTempCs.PipingId = 8359;
            lowTempCs.SmallPipeCost = 1.37;
            lowTempCs.LargePipeCost = 2.56;
            lowTempCs.SmallElbowCost = 2.48;
            lowTempCs.LargeElbowCost = 3.59;
            lowTempCs.LongWeldNeckPriceSheet.BasePricePerLb = 5.00;
            lowTempCs.LongWeldNeckPriceSheet.FlangedPriceItem = GetDefaultFlangePriceItems();
            lowTempCs.SlipOnFlangePriceSheet.BasePricePerLb = 5.00;
            lowTempCs.SlipOnFlangePriceSheet.FlangedPriceItem = GetDefaultFlangePriceItems();
            lowTempCs.WeldNeckFlangePriceSheet.BasePricePerLb = 5.00;
            lowTempCs.WeldNeckFlangePriceSheet.FlangedPriceItem = GetDefaultFlangePriceItems();
            lowTempCs.HeavyBarrelPriceSheet.BasePricePerLb = 5.00;
            lowTempCs.HeavyBarrelPriceSheet.FlangedPriceItem = GetDefaultFlangePriceItems();
            lowTempCs.EqualBarrelFlangePriceSheet.BasePricePerLb = 5.00;
            lowTempCs.EqualBarrelFlangePriceSheet.FlangedPriceItem = GetDefaultFlangePriceItems();
            lowTempCs.BlindFlangePriceSheet.BasePricePerLb = 5.00;
            lowTempCs.BlindFlangePriceSheet.FlangedPriceItem = GetDefaultFlangePriceItems();
            lowTempCs.SmallTeeCost = 2.93;
            lowTempCs.LargeTeeCost = 3.69;
            lowTempCs.FlangeMaterialGroup = "1.1";
            lowTempCs.ModulusMatId = 0;
            lowTempCs.ThermalExpansionAlloyId = 1;
            mats.Add(lowTempCs);

            // The last of the three materials with plate price points and flange factor tables.
            // After UpdatePrices, seamless tube 1.595 becomes 2.4795, plate base 1.08 becomes
            // 1.4175, and forging 2.52 becomes 3.26025. Welded tube cost ends up null because its
            // table entry is 0. The blind flange sheet keeps the 6.00 set below.
            MaterialViewModel ni35Steel = new MaterialViewModel();
            ni35Steel.Name = "3½ Ni Steel";
            ni35Steel.XchangerSuiteMaterialCodeList = new List<int> { 11 };
            ni35Steel.SeamlessTubeCost = 1.595;
            ni35Steel.TubeThickness = 0.083;
            ni35Steel.PlatePriceSheet.BasePricePerLb = 1.08;
            ni35Steel.PlatePriceSheet.MinimumPrice = 50;
            ni35Steel.PlatePriceSheet.PricePoints.Add(new PricePoint { Width = 120, Thickness = 1.125, PriceFactor = 1 });
            ni35Steel.PlatePriceSheet.PricePoints.Add(new PricePoint { Width = 120, Thickness = 1.25, PriceFactor = 1.08 });
            ni35Steel.PlatePriceSheet.PricePoints.Add(new PricePoint { Width = 120, Thickness = 2.00, PriceFactor = 1.11 });
            ni35Steel.PlatePriceSheet.PricePoints.Add(new PricePoint { Width = 120, Thickness = 3.00, PriceFactor = 1.19 });
            ni35Steel.PlatePriceSheet.PricePoints.Add(new PricePoint { Width = 120, Thickness = 4.00, PriceFactor = 1.37 });
            ni35Steel.PlatePriceSheet.PricePoints.Add(new PricePoint { Width = 120, Thickness = 8.00, PriceFactor = 1.61 });
            ni35Steel.ForgingCost = 2.52;
            ni35Steel.WeldMaterialCost = 4.90;
            ni35Steel.LowFinCostAdder = 0.80;
            ni35Steel.CladMaterial = false;
            ni35Steel.RelativeDensity = 1.01;
            ni35Steel.SeamlessTubeId = 8860;
            ni35Steel.PlateId = 8863;
            ni35Steel.ForgingId = 8867;
            ni35Steel.PipingId = 8858;
            ni35Steel.SmallPipeCost = 1.644;
            ni35Steel.LargePipeCost = 3.072;
            ni35Steel.SmallElbowCost = 2.976;
            ni35Steel.LargeElbowCost = 4.308;
            ni35Steel.LongWeldNeckPriceSheet.BasePricePerLb = 6.00;
            ni35Steel.LongWeldNeckPriceSheet.FlangedPriceItem = GetDefaultFlangePriceItems();
            ni35Steel.SlipOnFlangePriceSheet.BasePricePerLb = 6.00;
            ni35Steel.SlipOnFlangePriceSheet.FlangedPriceItem = GetDefaultFlangePriceItems();
            ni35Steel.WeldNeckFlangePriceSheet.BasePricePerLb = 6.00;
            ni35Steel.WeldNeckFlangePriceSheet.FlangedPriceItem = GetDefaultFlangePriceItems();
            ni35Steel.HeavyBarrelPriceSheet.BasePricePerLb = 6.00;
            ni35Steel.HeavyBarrelPriceSheet.FlangedPriceItem = GetDefaultFlangePriceItems();
            ni35Steel.EqualBarrelFlangePriceSheet.BasePricePerLb = 6.00;
            ni35Steel.EqualBarrelFlangePriceSheet.FlangedPriceItem = GetDefaultFlangePriceItems();
            ni35Steel.BlindFlangePriceSheet.BasePricePerLb = 6.00;
            ni35Steel.BlindFlangePriceSheet.FlangedPriceItem = GetDefaultFlangePriceItems();
            ni35Steel.SmallTeeCost = 3.516;
            ni35Steel.LargeTeeCost = 4.428;
            ni35Steel.FlangeMaterialGroup = "1.1";
            ni35Steel.ModulusMatId = 4;
            ni35Steel.ThermalExpansionAlloyId = 1;
            mats.Add(ni35Steel);

            // From here on, no material sets PricePoints, MinimumPrice, FlangedPriceItem or the
            // blind flange price. The blind flange base price and minimum price are therefore
            // copied from the weld-neck sheet in UpdatePrices. For this material that is 11 after
            // scaling by NozzleForgings. UpdatePrices also sets seamless 2.85 to 2.907, plate 1.15
            // to 1.785, and forging 3.40 to 4.1055.
            MaterialViewModel cr114Mo = new MaterialViewModel();
            cr114Mo.Name = "1¼ Cr - ½ Mo";
            cr114Mo.XchangerSuiteMaterialCodeList = new List<int> { 3, 133, 134, 135, 136, 137, 138, 139 };
            cr114Mo.TubeThickness = 0.083;
            cr114Mo.SeamlessTubeCost = 2.85;
            cr114Mo.PlatePriceSheet.BasePricePerLb = 1.15;
            cr114Mo.ForgingCost = 3.40;
            cr114Mo.WeldMaterialCost = 5.90;
            cr114Mo.LowFinCostAdder = 0.80;
            cr114Mo.CladMaterial = false;
            cr114Mo.RelativeDensity = 1;
            cr114Mo.SeamlessTubeId = 8563;
            cr114Mo.PlateId = 8573;
            cr114Mo.ForgingId = 8576;
            cr114Mo.PipingId = 8568;
            cr114Mo.SmallPipeCost = 2.06;
            cr114Mo.LargePipeCost = 4.26;
            cr114Mo.SmallElbowCost = 6.57;
            cr114Mo.LargeElbowCost = 11.76;
            cr114Mo.LongWeldNeckPriceSheet.BasePricePerLb = 11;
            cr114Mo.SlipOnFlangePriceSheet.BasePricePerLb = 11;
            cr114Mo.WeldNeckFlangePriceSheet.BasePricePerLb = 11;
            cr114Mo.HeavyBarrelPriceSheet.BasePricePerLb = 11;
            cr114Mo.EqualBarrelFlangePriceSheet.BasePricePerLb = 11;
            cr114Mo.SmallTeeCost = 7.25;
            cr114Mo.LargeTeeCost = 13.77;
            cr114Mo.FlangeMaterialGroup = "1.9";
            cr114Mo.ModulusMatId = 5;
            cr114Mo.ThermalExpansionAlloyId = 1;
            mats.Add(cr114Mo);

            // FlangeMaterialGroup is a string, so "1.10" here and "1.1" on the carbon steels are
            // different values, not equal numbers. UpdatePrices replaces seamless 2.90 with 3.078,
            // plate 1.38 with 1.89, and forging 3.52 with 4.347. The welded tube cost becomes
            // null.
            MaterialViewModel cr214Mo = new MaterialViewModel();
            cr214Mo.Name = "2¼ Cr - 1 Mo";
            cr214Mo.XchangerSuiteMaterialCodeList = new List<int> { 4, 140, 141, 142, 143, 144, 145 };
            cr214Mo.TubeThickness = 0.083;
            cr214Mo.SeamlessTubeCost = 2.90;
            cr214Mo.PlatePriceSheet.BasePricePerLb = 1.38;
            cr214Mo.ForgingCost = 3.52;
            cr214Mo.WeldMaterialCost = 6.50;
            cr214Mo.LowFinCostAdder = 0.80;
            cr214Mo.CladMaterial = false;
            cr214Mo.RelativeDensity = 1;
            cr214Mo.SeamlessTubeId = 8588;
            cr214Mo.PlateId = 8600;
            cr214Mo.ForgingId = 8587;
            cr214Mo.PipingId = 8591;
            cr214Mo.SmallPipeCost = 2.15;
            cr214Mo.LargePipeCost = 4.30;
            cr214Mo.SmallElbowCost = 6.81;
            cr214Mo.LargeElbowCost = 11.84;
            cr214Mo.LongWeldNeckPriceSheet.BasePricePerLb = 11;
            cr214Mo.SlipOnFlangePriceSheet.BasePricePerLb = 11;
            cr214Mo.WeldNeckFlangePriceSheet.BasePricePerLb = 11;
            cr214Mo.HeavyBarrelPriceSheet.BasePricePerLb = 11;
            cr214Mo.EqualBarrelFlangePriceSheet.BasePricePerLb = 11;
            cr214Mo.SmallTeeCost = 7.52;
            cr214Mo.LargeTeeCost = 13.15;
            cr214Mo.FlangeMaterialGroup = "1.10";
            cr214Mo.ModulusMatId = 6;
            cr214Mo.ThermalExpansionAlloyId = 1;
            mats.Add(cr214Mo);

            // Table values are not always higher than the inline ones. Seamless tube drops from
            // 3.30 to 3.0951 and forging from 4.51 to 4.37115, while plate rises from 1.44 to
            // 1.9005. This is the first chrome entry with a ThermalExpansionAlloyId other than 1.
            MaterialViewModel cr5Mo = new MaterialViewModel();
            cr5Mo.Name = "5 Cr - ½ Mo";
            cr5Mo.XchangerSuiteMaterialCodeList = new List<int> { 5, 150, 151, 152, 153, 154, 155, 156 };
            cr5Mo.SeamlessTubeCost = 3.30;
            cr5Mo.TubeThickness = 0.083;
            cr5Mo.PlatePriceSheet.BasePricePerLb = 1.44;
            cr5Mo.ForgingCost = 4.51;
            cr5Mo.WeldMaterialCost = 7.40;
            cr5Mo.LowFinCostAdder = 0.80;
            cr5Mo.CladMaterial = false;
            cr5Mo.RelativeDensity = 1;
            cr5Mo.SeamlessTubeId = 16953;
            cr5Mo.PlateId = 16961;
            cr5Mo.ForgingId = 16960;
            cr5Mo.PipingId = 16955;
            cr5Mo.SmallPipeCost = 2.24;
            cr5Mo.LargePipeCost = 4.47;
            cr5Mo.SmallElbowCost = 6.38;
            cr5Mo.LargeElbowCost = 9.17;
            cr5Mo.LongWeldNeckPriceSheet.BasePricePerLb = 11.2;
            cr5Mo.SlipOnFlangePriceSheet.BasePricePerLb = 11.2;
            cr5Mo.WeldNeckFlangePriceSheet.BasePricePerLb = 11.2;
            cr5Mo.HeavyBarrelPriceSheet.BasePricePerLb = 11.2;
            cr5Mo.EqualBarrelFlangePriceSheet.BasePricePerLb = 11.2;
            cr5Mo.SmallTeeCost = 7.53;
            cr5Mo.LargeTeeCost = 11.67;
            cr5Mo.FlangeMaterialGroup = "1.17";
            cr5Mo.ModulusMatId = 7;
            cr5Mo.ThermalExpansionAlloyId = 3;
            mats.Add(cr5Mo);

            // Sets no plate or forging values and has no PlateId or ForgingId. Its MaterialPrices
            // row {0, 4.365, 0, 0} leaves plate base, forging and welded tube costs null. Seamless
            // tube 3.70 becomes 4.365.
            MaterialViewModel cr9Mo = new MaterialViewModel();
            cr9Mo.Name = "9 Cr - 1 Mo";
            cr9Mo.XchangerSuiteMaterialCodeList = new List<int> { 70, 158, 159, 160, 161, 162, 163, 164 };
            cr9Mo.SeamlessTubeCost = 3.70;
            cr9Mo.TubeThickness = 0.083;
            cr9Mo.WeldMaterialCost = 7.40;
            cr9Mo.LowFinCostAdder = 1;
            cr9Mo.CladMaterial = false;
            cr9Mo.RelativeDensity = 1;
            cr9Mo.SeamlessTubeId = 8649;
            cr9Mo.PipingId = 8651;
            cr9Mo.SmallPipeCost = 2.65;
            cr9Mo.LargePipeCost = 4.60;
            cr9Mo.SmallElbowCost = 8.02;
            cr9Mo.LargeElbowCost = 11.52;
            cr9Mo.LongWeldNeckPriceSheet.BasePricePerLb = 11.8;
            cr9Mo.SlipOnFlangePriceSheet.BasePricePerLb = 11.8;
            cr9Mo.WeldNeckFlangePriceSheet.BasePricePerLb = 11.8;
            cr9Mo.HeavyBarrelPriceSheet.BasePricePerLb = 11.8;
            cr9Mo.EqualBarrelFlangePriceSheet.BasePricePerLb = 11.8;
            cr9Mo.SmallTeeCost = 8.82;
            cr9Mo.LargeTeeCost = 15.72;
            cr9Mo.FlangeMaterialGroup = "1.14";
            cr9Mo.ModulusMatId = 7;
            cr9Mo.ThermalExpansionAlloyId = 4;
            mats.Add(cr9Mo);

            // Sets no forging, piping, pipe fitting, flange group or flange sheet values. The
            // scaling and blind-flange copy in UpdatePrices therefore act on whatever those fields
            // hold by default. Table values: welded 1.83 becomes 2.016, seamless 3.66 becomes
            // 7.42205438066465, plate 1.89 becomes 4.31, and forging is null.
            MaterialViewModel ss410 = new MaterialViewModel();
            ss410.Name = "SS 410/410S";
            ss410.XchangerSuiteMaterialCodeList = new List<int> { 6, 12, 242, 243, 244, 245, 246, 247 };
            ss410.TubeThickness = 0.065;
            ss410.WeldedTubeCost = 1.83;
            ss410.SeamlessTubeCost = 3.66;
            ss410.PlatePriceSheet.BasePricePerLb = 1.89;
            ss410.WeldMaterialCost = 7.40;
            ss410.LowFinCostAdder = 1;
            ss410.CladMaterial = true;
            ss410.RelativeDensity = 0.99;
            ss410.WeldedTubeId = 8688;
            ss410.SeamlessTubeId = 8687;
            ss410.PlateId = 8685;
            ss410.ModulusMatId = 8;
            ss410.ThermalExpansionAlloyId = 7;
            mats.Add(ss410);

            // UpdatePrices replaces welded tube 1.8 with 1.68, seamless 3.25 with 5.7, plate 2.26
            // with 3.31, and forging 4.63 with 6.62. SmallElbowCost and SmallTeeCost are above
            // their Large counterparts here. Both pairs are still scaled by the same Pipe factor,
            // so that ratio survives escalation.
            MaterialViewModel ss304 = new MaterialViewModel();
            ss304.Name = "SS 304/304L";
            // This code list mixes one low number with a run from 165 to 182. Each number is taken
            // as listed.
            ss304.XchangerSuiteMaterialCodeList = new List<int> { 7, 165, 166, 167, 168, 169, 170,
                                                                 171, 172, 173, 174, 175, 176,
                                                                 177, 178, 179, 180, 181, 182 };
            ss304.TubeThickness = 0.065;
            ss304.WeldedTubeCost = 1.8;
            ss304.SeamlessTubeCost = 3.25;
            ss304.PlatePriceSheet.BasePricePerLb = 2.26;
            ss304.ForgingCost = 4.63;
            ss304.WeldMaterialCost = 7.40;
            ss304.LowFinCostAdder = 1.3;
            ss304.CladMaterial = true;
            ss304.RelativeDensity = 1;
            ss304.WeldedTubeId = 9166;
            ss304.SeamlessTubeId = 9155;
            ss304.PlateId = 9161;
            ss304.ForgingId = 9151;
            ss304.PipingId = 9180;
            ss304.SmallPipeCost = 4.16;
            ss304.LargePipeCost = 5.05;
            ss304.SmallElbowCost = 14.75;
            ss304.LargeElbowCost = 9.81;
            ss304.LongWeldNeckPriceSheet.BasePricePerLb = 11.2;
            ss304.SlipOnFlangePriceSheet.BasePricePerLb = 11.2;
            ss304.WeldNeckFlangePriceSheet.BasePricePerLb = 11.2;
            ss304.HeavyBarrelPriceSheet.BasePricePerLb = 11.2;
            ss304.EqualBarrelFlangePriceSheet.BasePricePerLb = 11.2;
            ss304.SmallTeeCost = 19.87;
            ss304.LargeTeeCost = 6.05;
            ss304.FlangeMaterialGroup = "2.1";
            ss304.ModulusMatId = 9;
            ss304.ThermalExpansionAlloyId = 10;
            mats.Add(ss304);

            // Repeats the 304/304L costs and receives an identical MaterialPrices row, so its
            // final tube, plate and forging costs match SS 304/304L exactly. It differs in
            // catalogue ids and in FlangeMaterialGroup "2.3". Its code list is empty, so it
            // contributes no codes.
            MaterialViewModel ss304l = new MaterialViewModel();
            ss304l.Name = "SS 304L";
            ss304l.TubeThickness = 0.065;
            ss304l.WeldedTubeCost = 1.8;
            ss304l.XchangerSuiteMaterialCodeList = new List<int>();
            ss304l.SeamlessTubeCost = 3.25;
            ss304l.PlatePriceSheet.BasePricePerLb = 2.26;
            ss304l.ForgingCost = 4.63;
            ss304l.WeldMaterialCost = 7.40;
            ss304l.LowFinCostAdder = 1.3;
            ss304l.CladMaterial = true;
            ss304l.RelativeDensity = 1;
            ss304l.WeldedTubeId = 9108;
            ss304l.SeamlessTubeId = 9103;
            ss304l.PlateId = 9105;
            ss304l.ForgingId = 9100;
            ss304l.PipingId = 9110;
            ss304l.SmallPipeCost = 4.16;
            ss304l.LargePipeCost = 5.05;
            ss304l.SmallElbowCost = 14.75;
            ss304l.LargeElbowCost = 9.81;
            ss304l.LongWeldNeckPriceSheet.BasePricePerLb = 11.2;
            ss304l.SlipOnFlangePriceSheet.BasePricePerLb = 11.2;
            ss304l.WeldNeckFlangePriceSheet.BasePricePerLb = 11.2;
            ss304l.HeavyBarrelPriceSheet.BasePricePerLb = 11.2;
            ss304l.EqualBarrelFlangePriceSheet.BasePricePerLb = 11.2;
            ss304l.SmallTeeCost = 19.87;
            ss304l.LargeTeeCost = 6.05;
            ss304l.FlangeMaterialGroup = "2.3";
            ss304l.ModulusMatId = 9;
            ss304l.ThermalExpansionAlloyId = 10;
            mats.Add(ss304l);

            // The ForgingCost of 4.40 set here does not survive. The MaterialPrices forging value
            // is 0, so UpdatePrices sets ForgingCost to null. The other replacements are welded
            // 1.89 to 1.81, seamless 3.42 to 6.1178, and plate 2.36 to 3.4755.
            MaterialViewModel ss304H = new MaterialViewModel();
            ss304H.Name = "SS 304H";
            ss304H.XchangerSuiteMaterialCodeList = new List<int> { 184, 185, 186, 187, 188, 189, 190, 191 };
            ss304H.TubeThickness = 0.065;
            ss304H.WeldedTubeCost = 1.89;
            ss304H.SeamlessTubeCost = 3.42;
            ss304H.PlatePriceSheet.BasePricePerLb = 2.36;
            ss304H.ForgingCost = 4.40;
            ss304H.WeldMaterialCost = 7.40;
            ss304H.LowFinCostAdder = 1.3;
            ss304H.CladMaterial = true;
            ss304H.RelativeDensity = 1;
            ss304H.WeldedTubeId = 9171;
            ss304H.SeamlessTubeId = 9157;
            ss304H.PlateId = 9163;
            ss304H.ForgingId = 9154;
            ss304H.PipingId = 9189;
            ss304H.SmallPipeCost = 4.16;
            ss304H.LargePipeCost = 5.05;
            ss304H.SmallElbowCost = 14.75;
            ss304H.LargeElbowCost = 9.81;
            ss304H.LongWeldNeckPriceSheet.BasePricePerLb = 11.2;
            ss304H.SlipOnFlangePriceSheet.BasePricePerLb = 11.2;
            ss304H.WeldNeckFlangePriceSheet.BasePricePerLb = 11.2;
            ss304H.HeavyBarrelPriceSheet.BasePricePerLb = 11.2;
            ss304H.EqualBarrelFlangePriceSheet.BasePricePerLb = 11.2;
            ss304H.SmallTeeCost = 19.87;
            ss304H.LargeTeeCost = 6.05;
            ss304H.FlangeMaterialGroup = "2.1";
            ss304H.ModulusMatId = 9;
            ss304H.ThermalExpansionAlloyId = 10;
            mats.Add(ss304H);

            // UpdatePrices replaces welded tube 2.16 with 2.18, seamless 3.91 with 6.54, plate
            // 2.67 with 4.63, and forging 5.39 with 9.26. Pipe, fitting and flange sheet values
            // are only scaled by their escalation factors, not replaced.
            MaterialViewModel ss316 = new MaterialViewModel();
            ss316.Name = "SS 316/316L";
            ss316.XchangerSuiteMaterialCodeList = new List<int> { 9, 192, 193, 194, 195, 196, 197, 198,
                                                                199, 200, 201, 202, 203, 204, 205, 206, 337 };
            ss316.TubeThickness = 0.065;
            ss316.WeldedTubeCost = 2.16;
            ss316.SeamlessTubeCost = 3.91;
            ss316.PlatePriceSheet.BasePricePerLb = 2.67;
            ss316.ForgingCost = 5.39;
            ss316.WeldMaterialCost = 9.10;
            ss316.LowFinCostAdder = 1.2;
            ss316.CladMaterial = true;
            ss316.RelativeDensity = 1.02;
            ss316.WeldedTubeId = 8972;
            ss316.SeamlessTubeId = 8963;
            ss316.PlateId = 8967;
            ss316.ForgingId = 8960;
            ss316.PipingId = 8978;
            ss316.SmallPipeCost = 5.1;
            ss316.LargePipeCost = 6.01;
            ss316.SmallElbowCost = 19.98;
            ss316.LargeElbowCost = 13.05;
            ss316.LongWeldNeckPriceSheet.BasePricePerLb = 11.6;
            ss316.SlipOnFlangePriceSheet.BasePricePerLb = 11.6;
            ss316.WeldNeckFlangePriceSheet.BasePricePerLb = 11.6;
            ss316.HeavyBarrelPriceSheet.BasePricePerLb = 11.6;
            ss316.EqualBarrelFlangePriceSheet.BasePricePerLb = 11.6;
            ss316.SmallTeeCost = 26.26;
            ss316.LargeTeeCost = 8.07;
            ss316.FlangeMaterialGroup = "2.2";
            ss316.ModulusMatId = 9;
            ss316.ThermalExpansionAlloyId = 10;
            mats.Add(ss316);

            // Mirrors SS 316/316L in every cost and in its MaterialPrices row, so the final prices
            // are the same. Its catalogue ids and FlangeMaterialGroup "2.3" differ, and its empty
            // code list means it contributes no codes.
            MaterialViewModel ss316l = new MaterialViewModel();
            ss316l.Name = "SS 316L";
            ss316l.XchangerSuiteMaterialCodeList = new List<int>();
            ss316l.TubeThickness = 0.065;
            ss316l.WeldedTubeCost = 2.16;
            ss316l.SeamlessTubeCost = 3.91;
            ss316l.PlatePriceSheet.BasePricePerLb = 2.67;
            ss316l.ForgingCost = 5.39;
            ss316l.WeldMaterialCost = 9.10;
            ss316l.LowFinCostAdder = 1.2;
            ss316l.CladMaterial = true;
            ss316l.RelativeDensity = 1.02;
            ss316l.WeldedTubeId = 8919;
            ss316l.SeamlessTubeId = 8914;
            ss316l.PlateId = 8916;
            ss316l.ForgingId = 8909;
            ss316l.PipingId = 8921;
            ss316l.SmallPipeCost = 5.1;
            ss316l.LargePipeCost = 6.01;
            ss316l.SmallElbowCost = 19.98;
            ss316l.LargeElbowCost = 13.05;
            ss316l.LongWeldNeckPriceSheet.BasePricePerLb = 11.6;
            ss316l.SlipOnFlangePriceSheet.BasePricePerLb = 11.6;
            ss316l.WeldNeckFlangePriceSheet.BasePricePerLb = 11.6;
            ss316l.HeavyBarrelPriceSheet.BasePricePerLb = 11.6;
            ss316l.EqualBarrelFlangePriceSheet.BasePricePerLb = 11.6;
            ss316l.SmallTeeCost = 26.26;
            ss316l.LargeTeeCost = 8.07;
            ss316l.FlangeMaterialGroup = "2.3";
            ss316l.ModulusMatId = 9;
            ss316l.ThermalExpansionAlloyId = 10;
            mats.Add(ss316l);

            // The inline ForgingCost of 5.50 is discarded: the table's forging entry is 0, so the
            // result is null. Welded tube 2.27 becomes 2.3, seamless 4.11 becomes 6.9, and plate
            // 2.65 becomes 4.8615.
            MaterialViewModel ss316H = new MaterialViewModel();
            ss316H.Name = "SS 316H";
            ss316H.XchangerSuiteMaterialCodeList = new List<int> { 207, 208, 209, 210, 211, 212, 213, 214, 215 };
            ss316H.TubeThickness = 0.065;
            ss316H.WeldedTubeCost = 2.27;
            ss316H.SeamlessTubeCost = 4.11;
            ss316H.PlatePriceSheet.BasePricePerLb = 2.65;
            ss316H.ForgingCost = 5.50;
            ss316H.WeldMaterialCost = 9.10;
            ss316H.LowFinCostAdder = 1.2;
            ss316H.CladMaterial = true;
            ss316H.RelativeDensity = 1.02;
            ss316H.WeldedTubeId = 8974;
            ss316H.SeamlessTubeId = 8965;
            ss316H.PlateId = 8969;
            ss316H.ForgingId = 8962;
            ss316H.PipingId = 8985;
            ss316H.SmallPipeCost = 5.1;
            ss316H.LargePipeCost = 6.01;
            ss316H.SmallElbowCost = 19.98;
            ss316H.LargeElbowCost = 13.05;
            ss316H.LongWeldNeckPriceSheet.BasePricePerLb = 11.6;
            ss316H.SlipOnFlangePriceSheet.BasePricePerLb = 11.6;
            ss316H.WeldNeckFlangePriceSheet.BasePricePerLb = 11.6;
            ss316H.HeavyBarrelPriceSheet.BasePricePerLb = 11.6;
            ss316H.EqualBarrelFlangePriceSheet.BasePricePerLb = 11.6;
            ss316H.SmallTeeCost = 26.26;
            ss316H.LargeTeeCost = 8.07;
            ss316H.FlangeMaterialGroup = "2.2";
            ss316H.ModulusMatId = 9;
            ss316H.ThermalExpansionAlloyId = 10;
            mats.Add(ss316H);

            // WeldedTubeId and SeamlessTubeId are both 9531. UpdatePrices sets welded tube 3.94 to
            // 3.38, seamless 6.7 to 8.788, plate 4.16 to 6.51, and forging 7.04 to 11.718.
            MaterialViewModel ss317 = new MaterialViewModel();
            ss317.Name = "SS 317/317L";
            ss317.XchangerSuiteMaterialCodeList = new List<int> { 68, 353, 354, 355, 356, 357, 358, 359, 360 };
            ss317.TubeThickness = 0.065;
            ss317.WeldedTubeCost = 3.94;
            ss317.SeamlessTubeCost = 6.7;
            ss317.PlatePriceSheet.BasePricePerLb = 4.16;
            ss317.ForgingCost = 7.04;
            ss317.WeldMaterialCost = 12.7;
            ss317.LowFinCostAdder = 1.2;
            ss317.CladMaterial = true;
            ss317.RelativeDensity = 1.02;
            ss317.WeldedTubeId = 9531;
            ss317.SeamlessTubeId = 9531;
            ss317.PlateId = 9527;
            ss317.ForgingId = 9526;
            ss317.PipingId = 9536;
            ss317.SmallPipeCost = 7.39;
            ss317.LargePipeCost = 8.8;
            ss317.SmallElbowCost = 26.08;
            ss317.LargeElbowCost = 16.87;
            ss317.LongWeldNeckPriceSheet.BasePricePerLb = 14.3;
            ss317.SlipOnFlangePriceSheet.BasePricePerLb = 14.3;
            ss317.WeldNeckFlangePriceSheet.BasePricePerLb = 14.3;
            ss317.HeavyBarrelPriceSheet.BasePricePerLb = 14.3;
            ss317.EqualBarrelFlangePriceSheet.BasePricePerLb = 14.3;
            ss317.SmallTeeCost = 34.9;
            ss317.LargeTeeCost = 10.3;
            ss317.FlangeMaterialGroup = "2.2";
            ss317.ModulusMatId = 9;
            ss317.ThermalExpansionAlloyId = 10;
            mats.Add(ss317);

            // After UpdatePrices, welded tube 2.62 becomes 3.4476, seamless 4.46 becomes 8.96376,
            // plate 2.82 becomes 5.45714285714286, and forging 5.80 becomes 9.82285714285714. The
            // long fractions are stored as written; nothing rounds these four costs.
            MaterialViewModel ss321 = new MaterialViewModel();
            ss321.Name = "SS 321";
            ss321.XchangerSuiteMaterialCodeList = new List<int> { 10, 218, 219, 220, 221, 222, 223 };
            ss321.TubeThickness = 0.065;
            ss321.WeldedTubeCost = 2.62;
            ss321.SeamlessTubeCost = 4.46;
            ss321.PlatePriceSheet.BasePricePerLb = 2.82;
            ss321.ForgingCost = 5.80;
            ss321.WeldMaterialCost = 10.1;
            ss321.LowFinCostAdder = 1.2;
            ss321.CladMaterial = true;
            ss321.RelativeDensity = 1.02;
            ss321.WeldedTubeId = 9468;
            ss321.SeamlessTubeId = 9458;
            ss321.PlateId = 9463;
            ss321.ForgingId = 9454;
            ss321.PipingId = 17252;
            ss321.SmallPipeCost = 6.13;
            ss321.LargePipeCost = 7.29;
            ss321.SmallElbowCost = 20.94;
            ss321.LargeElbowCost = 13.53;
            ss321.LongWeldNeckPriceSheet.BasePricePerLb = 12.2;
            ss321.SlipOnFlangePriceSheet.BasePricePerLb = 12.2;
            ss321.WeldNeckFlangePriceSheet.BasePricePerLb = 12.2;
            ss321.HeavyBarrelPriceSheet.BasePricePerLb = 12.2;
            ss321.EqualBarrelFlangePriceSheet.BasePricePerLb = 12.2;
            ss321.SmallTeeCost = 29.62;
            ss321.LargeTeeCost = 8.4;
            ss321.FlangeMaterialGroup = "2.4";
            ss321.ModulusMatId = 9;
            ss321.ThermalExpansionAlloyId = 10;
            mats.Add(ss321);

            // The only stainless entry with ThermalExpansionAlloyId 11 rather than 10.
            // UpdatePrices sets welded tube 3.03 to 3.79236, seamless 5.14 to 9.860136, plate 1.92
            // to 5.73, and forging 6.30 to 10.314.
            MaterialViewModel ss347 = new MaterialViewModel();
            ss347.Name = "SS 347";
            ss347.XchangerSuiteMaterialCodeList = new List<int> { 71, 224, 225, 226, 227, 228, 229, 230, 231, 232 };
            ss347.TubeThickness = 0.065;
            ss347.WeldedTubeCost = 3.03;
            ss347.SeamlessTubeCost = 5.14;
            ss347.PlatePriceSheet.BasePricePerLb = 1.92;
            ss347.ForgingCost = 6.30;
            ss347.WeldMaterialCost = 10.1;
            ss347.LowFinCostAdder = 1.2;
            ss347.CladMaterial = true;
            ss347.RelativeDensity = 1.02;
            ss347.WeldedTubeId = 9341;
            ss347.SeamlessTubeId = 9326;
            ss347.PlateId = 9335;
            ss347.ForgingId = 9319;
            ss347.PipingId = 9363;
            ss347.SmallPipeCost = 6.6;
            ss347.LargePipeCost = 8.27;
            ss347.SmallElbowCost = 13.72;
            ss347.LargeElbowCost = 15.73;
            ss347.LongWeldNeckPriceSheet.BasePricePerLb = 12.9;
            ss347.SlipOnFlangePriceSheet.BasePricePerLb = 12.9;
            ss347.WeldNeckFlangePriceSheet.BasePricePerLb = 12.9;
            ss347.HeavyBarrelPriceSheet.BasePricePerLb = 12.9;
            ss347.EqualBarrelFlangePriceSheet.BasePricePerLb = 12.9;
            ss347.SmallTeeCost = 31.6;
            ss347.LargeTeeCost = 9.86;
            ss347.FlangeMaterialGroup = "2.5";
            ss347.ModulusMatId = 9;
            ss347.ThermalExpansionAlloyId = 11;
            mats.Add(ss347);

            // No plate or forging values are set here, yet the table's plate entry
            // 6.75715846994535 is non-zero. After UpdatePrices, the plate base price is therefore
            // set even though no PlateId is. Welded tube 2.16 becomes 2.05, seamless 3.67 becomes
            // 5.33, and forging stays null.
            MaterialViewModel alloy2003 = new MaterialViewModel();
            alloy2003.Name = "Alloy 2003";
            alloy2003.TubeThickness = 0.065;
            alloy2003.XchangerSuiteMaterialCodeList = new List<int> { 448, 449, 450, 451, 452 };
            alloy2003.WeldedTubeCost = 2.16;
            alloy2003.SeamlessTubeCost = 3.67;
            alloy2003.WeldMaterialCost = 20.4;
            alloy2003.LowFinCostAdder = 1.2;
            alloy2003.CladMaterial = false;
            alloy2003.RelativeDensity = 1;
            alloy2003.WeldedTubeId = 16935;
            alloy2003.SeamlessTubeId = 16934;
            alloy2003.ModulusMatId = 10;
            alloy2003.ThermalExpansionAlloyId = 2;
            mats.Add(alloy2003);

            // Shares its tube ids 16935 and 16934 with Alloy 2003 and Alloy 2304. UpdatePrices
            // sets welded tube 2.14 to 1.89 and seamless 3.64 to 4.725. It also gives a plate base
            // of 5.99016393442623 and leaves forging null.
            MaterialViewModel alloy2101 = new MaterialViewModel();
            alloy2101.Name = "Alloy 2101";
            alloy2101.TubeThickness = 0.065;
            alloy2101.XchangerSuiteMaterialCodeList = new List<int> { 441, 442, 443, 444, 445, 446, 447 };
            alloy2101.WeldedTubeCost = 2.14;
            alloy2101.SeamlessTubeCost = 3.64;
            alloy2101.WeldMaterialCost = 20.4;
            alloy2101.LowFinCostAdder = 1.2;
            alloy2101.CladMaterial = false;
            alloy2101.RelativeDensity = 1;
            alloy2101.WeldedTubeId = 16935;
            alloy2101.SeamlessTubeId = 16934;
            alloy2101.ModulusMatId = 10;
            alloy2101.ThermalExpansionAlloyId = 2;
            mats.Add(alloy2101);

            // UpdatePrices sets welded tube 2.34 to 2.05 and seamless 3.98 to 5.125, gives a plate
            // base of 6.49726775956284, and leaves forging null. No pipe, fitting or flange values
            // are set, so escalation works on the defaults.
            MaterialViewModel alloy2304 = new MaterialViewModel();
            alloy2304.Name = "Alloy 2304";
            alloy2304.TubeThickness = 0.065;
            alloy2304.XchangerSuiteMaterialCodeList = new List<int> { 435, 436, 437, 438, 439, 440 };
            alloy2304.WeldedTubeCost = 2.34;
            alloy2304.SeamlessTubeCost = 3.98;
            alloy2304.WeldMaterialCost = 20.4;
            alloy2304.LowFinCostAdder = 1.2;
            alloy2304.CladMaterial = false;
            alloy2304.RelativeDensity = 1;
            alloy2304.WeldedTubeId = 16935;
            alloy2304.SeamlessTubeId = 16934;
            alloy2304.ModulusMatId = 10;
            alloy2304.ThermalExpansionAlloyId = 2;
            mats.Add(alloy2304);

            // UpdatePrices sets welded tube 2.65 to 2.52, seamless 4.23 to 6.7, plate 2.85 to
            // 4.64, and forging 6.70 to 8.816. Pipe, fitting and flange prices are only scaled.
            MaterialViewModel alloy2205 = new MaterialViewModel();
            alloy2205.Name = "Alloy 2205";
            alloy2205.XchangerSuiteMaterialCodeList = new List<int> { 90, 233, 234, 235, 236, 237, 238, 239, 240, 241 };
            alloy2205.TubeThickness = 0.065;
            alloy2205.WeldedTubeCost = 2.65;
            alloy2205.SeamlessTubeCost = 4.23;
            alloy2205.PlatePriceSheet.BasePricePerLb = 2.85;
            alloy2205.ForgingCost = 6.70;
            alloy2205.WeldMaterialCost = 20.4;
            alloy2205.LowFinCostAdder = 1.5;
            alloy2205.CladMaterial = true;
            alloy2205.RelativeDensity = 1;
            alloy2205.WeldedTubeId = 9612;
            alloy2205.SeamlessTubeId = 9611;
            alloy2205.PlateId = 9610;
            alloy2205.ForgingId = 9824;
            alloy2205.PipingId = 9613;
            alloy2205.SmallPipeCost = 5.41;
            alloy2205.LargePipeCost = 6;
            alloy2205.SmallElbowCost = 27.3;
            alloy2205.LargeElbowCost = 9.2;
            alloy2205.LongWeldNeckPriceSheet.BasePricePerLb = 17.2;
            alloy2205.SlipOnFlangePriceSheet.BasePricePerLb = 17.2;
            alloy2205.WeldNeckFlangePriceSheet.BasePricePerLb = 17.2;
            alloy2205.HeavyBarrelPriceSheet.BasePricePerLb = 17.2;
            alloy2205.EqualBarrelFlangePriceSheet.BasePricePerLb = 17.2;
            alloy2205.SmallTeeCost = 29;
            alloy2205.LargeTeeCost = 14.9;
            alloy2205.FlangeMaterialGroup = "2.8";
            alloy2205.ModulusMatId = 10;
            alloy2205.ThermalExpansionAlloyId = 2;
            mats.Add(alloy2205);

            // UpdatePrices sets welded tube 4.09 to 3.2, seamless 5.72 to 7.68, plate 5 to 6.89,
            // and forging 10.5 to 13.091. The weld material cost of 36 is multiplied by
            // EscalationFactors.WeldFiller, like every other material's.
            MaterialViewModel alloy2507 = new MaterialViewModel();
            alloy2507.Name = "Alloy 2507";
            alloy2507.XchangerSuiteMaterialCodeList = new List<int> { 98, 365, 366, 367, 368, 369, 370, 371 };
            alloy2507.TubeThickness = 0.065;
            alloy2507.WeldedTubeCost = 4.09;
            alloy2507.SeamlessTubeCost = 5.72;
            alloy2507.PlatePriceSheet.BasePricePerLb = 5;
            alloy2507.ForgingCost = 10.5;
            alloy2507.WeldMaterialCost = 36;
            alloy2507.LowFinCostAdder = 1.65;
            alloy2507.CladMaterial = true;
            alloy2507.RelativeDensity = 1;
            alloy2507.WeldedTubeId = 9704;
            alloy2507.SeamlessTubeId = 9703;
            alloy2507.PlateId = 17686;
            alloy2507.ForgingId = 17685;
            alloy2507.PipingId = 9705;
            alloy2507.SmallPipeCost = 8.95;
            alloy2507.LargePipeCost = 10.25;
            alloy2507.SmallElbowCost = 49.42;
            alloy2507.LargeElbowCost = 16.05;
            alloy2507.LongWeldNeckPriceSheet.BasePricePerLb = 27.2;
            alloy2507.SlipOnFlangePriceSheet.BasePricePerLb = 27.2;
            alloy2507.WeldNeckFlangePriceSheet.BasePricePerLb = 27.2;
            alloy2507.HeavyBarrelPriceSheet.BasePricePerLb = 27.2;
            alloy2507.EqualBarrelFlangePriceSheet.BasePricePerLb = 27.2;
            alloy2507.SmallTeeCost = 47.30;
            alloy2507.LargeTeeCost = 24.6;
            alloy2507.FlangeMaterialGroup = "2.8";
            alloy2507.ModulusMatId = 10;
            alloy2507.ThermalExpansionAlloyId = 2;
            mats.Add(alloy2507);

            // The seamless tube cost of 11.37 and forging cost of 11.32 set here both end up null,
            // because the MaterialPrices row has 0 in those slots. Welded tube 8.13 becomes 6.06
            // and plate 6.58 becomes 10.96.
            MaterialViewModel al6xn = new MaterialViewModel();
            al6xn.Name = "AL6XN";
            al6xn.XchangerSuiteMaterialCodeList = new List<int> { 72, 372, 373, 374, 375, 376, 377, 378, 379, 380 };
            al6xn.TubeThickness = 0.065;
            al6xn.WeldedTubeCost = 8.13;
            al6xn.SeamlessTubeCost = 11.37;
            al6xn.PlatePriceSheet.BasePricePerLb = 6.58;
            al6xn.ForgingCost = 11.32;
            al6xn.WeldMaterialCost = 39.2;
            al6xn.LowFinCostAdder = 1.6;
            al6xn.CladMaterial = true;
            al6xn.RelativeDensity = 1;
            al6xn.WeldedTubeId = 10540;
            al6xn.SeamlessTubeId = 10544;
            al6xn.PlateId = 10784;
            al6xn.ForgingId = 10779;
            al6xn.PipingId = 16866;
            al6xn.SmallPipeCost = 9.01;
            al6xn.LargePipeCost = 9.80;
            al6xn.SmallElbowCost = 48.47;
            al6xn.LargeElbowCost = 16.24;
            al6xn.LongWeldNeckPriceSheet.BasePricePerLb = 27.9;
            al6xn.SlipOnFlangePriceSheet.BasePricePerLb = 27.9;
            al6xn.WeldNeckFlangePriceSheet.BasePricePerLb = 27.9;
            al6xn.HeavyBarrelPriceSheet.BasePricePerLb = 27.9;
            al6xn.EqualBarrelFlangePriceSheet.BasePricePerLb = 27.9;
            al6xn.SmallTeeCost = 48;
            al6xn.LargeTeeCost = 24.8;
            al6xn.FlangeMaterialGroup = "3.12";
            al6xn.ModulusMatId = 12;
            al6xn.ThermalExpansionAlloyId = 11;
            mats.Add(al6xn);

            // WeldedTubeId and SeamlessTubeId are both 9582. UpdatePrices sets welded tube 8.84 to
            // 6.19, seamless 12.37 to 12.38, plate 7.13 to 11.508, and forging 12.32 to 18.4128.
            MaterialViewModel n254SMO = new MaterialViewModel();
            n254SMO.Name = "254 SMO";
            n254SMO.XchangerSuiteMaterialCodeList = new List<int> { 62, 251, 252, 253, 254, 255, 256, 257 };
            n254SMO.TubeThickness = 0.065;
            n254SMO.WeldedTubeCost = 8.84;
            n254SMO.SeamlessTubeCost = 12.37;
            n254SMO.PlatePriceSheet.BasePricePerLb = 7.13;
            n254SMO.ForgingCost = 12.32;
            n254SMO.WeldMaterialCost = 43.2;
            n254SMO.LowFinCostAdder = 1.6;
            n254SMO.CladMaterial = true;
            n254SMO.RelativeDensity = 1;
            n254SMO.WeldedTubeId = 9582;
            n254SMO.SeamlessTubeId = 9582;
            n254SMO.PlateId = 9579;
            n254SMO.ForgingId = 9577;
            n254SMO.PipingId = 9583;
            n254SMO.SmallPipeCost = 9.28;
            n254SMO.LargePipeCost = 10.80;
            n254SMO.SmallElbowCost = 51.47;
            n254SMO.LargeElbowCost = 17.24;
            n254SMO.LongWeldNeckPriceSheet.BasePricePerLb = 29.9;
            n254SMO.SlipOnFlangePriceSheet.BasePricePerLb = 29.9;
            n254SMO.WeldNeckFlangePriceSheet.BasePricePerLb = 29.9;
            n254SMO.HeavyBarrelPriceSheet.BasePricePerLb = 29.9;
            n254SMO.EqualBarrelFlangePriceSheet.BasePricePerLb = 29.9;
            n254SMO.SmallTeeCost = 52;
            n254SMO.LargeTeeCost = 25.8;
            n254SMO.FlangeMaterialGroup = "2.8";
            n254SMO.ModulusMatId = 12;
            n254SMO.ThermalExpansionAlloyId = 11;
            mats.Add(n254SMO);

            // Only seamless tube cost survives as a number: 3.10 becomes 4.57. Welded tube, plate
            // and forging are null. No flange or pipe values are set, so escalation and the
            // blind-flange copy act on defaults.
            MaterialViewModel admiralty = new MaterialViewModel();
            admiralty.Name = "Admiralty";
            admiralty.XchangerSuiteMaterialCodeList = new List<int> { 41, 124, 126 };
            admiralty.TubeThickness = 0.065;
            admiralty.SeamlessTubeCost = 3.10;
            admiralty.WeldMaterialCost = 14.4;
            admiralty.LowFinCostAdder = 0.9;
            admiralty.CladMaterial = false;
            admiralty.RelativeDensity = 1.09;
            admiralty.SeamlessTubeId = 10177;
            admiralty.ModulusMatId = 29;
            admiralty.ThermalExpansionAlloyId = 18;
            mats.Add(admiralty);

            // Sets SeamlessTubeCost to null explicitly, and its table seamless entry is 0, so it
            // stays null. The table's plate entry 5.85015060240964 replaces the inline 2.85.
            // TubeThickness and LowFinCostAdder are never set, so LowFinning scaling applies to
            // the default value.
            MaterialViewModel naval = new MaterialViewModel();
            naval.Name = "Naval Brass";
            naval.XchangerSuiteMaterialCodeList = new List<int> { 42 };
            naval.WeldMaterialCost = 14.4;
            naval.CladMaterial = false;
            naval.RelativeDensity = 1.09;
            naval.PlateId = 10193;
            naval.PlatePriceSheet.BasePricePerLb = 2.85;
            naval.SeamlessTubeCost = null;
            naval.ModulusMatId = 24;
            naval.ThermalExpansionAlloyId = 18;
            mats.Add(naval);

            // UpdatePrices sets seamless tube 3.1 to 4.4329 and leaves welded tube, plate and
            // forging null. No plate id or plate price is set here, and the table agrees with 0.
            MaterialViewModel aluminummBras = new MaterialViewModel();
            aluminummBras.Name = "Aluminum Brass";
            aluminummBras.XchangerSuiteMaterialCodeList = new List<int> { 45 };
            aluminummBras.TubeThickness = 0.065;
            aluminummBras.SeamlessTubeCost = 3.1;
            aluminummBras.WeldMaterialCost = 14.4;
            aluminummBras.LowFinCostAdder = 0.9;
            aluminummBras.CladMaterial = false;
            aluminummBras.RelativeDensity = 1.09;
            aluminummBras.SeamlessTubeId = 10222;
            aluminummBras.ModulusMatId = 33;
            aluminummBras.ThermalExpansionAlloyId = 18;
            mats.Add(aluminummBras);

            // UpdatePrices sets seamless tube 4.19 to 6.1 and plate 4.7 to 9.18674698795181.
            // Welded tube and forging end up null.
            MaterialViewModel cu90Ni = new MaterialViewModel();
            cu90Ni.Name = "90-10 Cu-Ni";
            cu90Ni.XchangerSuiteMaterialCodeList = new List<int> { 32, 131, 132 };
            cu90Ni.TubeThickness = 0.065;
            cu90Ni.SeamlessTubeCost = 4.19;
            cu90Ni.PlatePriceSheet.BasePricePerLb = 4.7;
            cu90Ni.WeldMaterialCost = 14.4;
            cu90Ni.LowFinCostAdder = 1.1;
            cu90Ni.CladMaterial = true;
            cu90Ni.RelativeDensity = 1.12;
            cu90Ni.SeamlessTubeId = 10236;
            cu90Ni.PlateId = 17670;
            cu90Ni.ModulusMatId = 52;
            cu90Ni.ThermalExpansionAlloyId = 20;
            mats.Add(cu90Ni);

            // The code list holds four numbers, used as given. UpdatePrices sets seamless 5.94 to
            // 7.04 and plate 5.18 to 10.6024096385542, and leaves welded tube and forging null.
            MaterialViewModel cu70Ni = new MaterialViewModel();
            cu70Ni.Name = "70-30 Cu-Ni";
            cu70Ni.XchangerSuiteMaterialCodeList = new List<int> { 34, 52, 127, 128 };
            cu70Ni.TubeThickness = 0.065;
            cu70Ni.SeamlessTubeCost = 5.94;
            cu70Ni.PlatePriceSheet.BasePricePerLb = 5.18;
            cu70Ni.WeldMaterialCost = 17;
            cu70Ni.LowFinCostAdder = 1.1;
            cu70Ni.CladMaterial = true;
            cu70Ni.RelativeDensity = 1.12;
            cu70Ni.SeamlessTubeId = 10252;
            cu70Ni.PlateId = 18025;
            cu70Ni.ModulusMatId = 55;
            cu70Ni.ThermalExpansionAlloyId = 19;
            mats.Add(cu70Ni);

            // Only seamless tube gets cheaper, dropping from 13.10 to 11.2. Plate rises from 13.1
            // to 16.8674698795181 and forging from 16.7 to 26.9879518072289. Welded tube cost ends
            // up null.
            MaterialViewModel moner400 = new MaterialViewModel();
            moner400.Name = "Monel 400";
            moner400.TubeThickness = 0.065;
            moner400.XchangerSuiteMaterialCodeList = new List<int> { 36, 258, 259, 260, 261, 262, 263, 264, 265 };
            moner400.SeamlessTubeCost = 13.10;
            moner400.PlatePriceSheet.BasePricePerLb = 13.1;
            moner400.ForgingCost = 16.7;
            moner400.WeldMaterialCost = 22.2;
            moner400.LowFinCostAdder = 1.4;
            moner400.CladMaterial = true;
            moner400.RelativeDensity = 1.12;
            moner400.SeamlessTubeId = 10297;
            moner400.PlateId = 10296;
            moner400.ForgingId = 10295;
            moner400.PipingId = 10294;
            moner400.SmallPipeCost = 17.95;
            moner400.LargePipeCost = 21.32;
            moner400.SmallElbowCost = 65.41;
            moner400.LargeElbowCost = 43.89;
            moner400.LongWeldNeckPriceSheet.BasePricePerLb = 37.9;
            moner400.SlipOnFlangePriceSheet.BasePricePerLb = 37.9;
            moner400.WeldNeckFlangePriceSheet.BasePricePerLb = 37.9;
            moner400.HeavyBarrelPriceSheet.BasePricePerLb = 37.9;
            moner400.EqualBarrelFlangePriceSheet.BasePricePerLb = 37.9;
            moner400.SmallTeeCost = 88.34;
            moner400.LargeTeeCost = 28.22;
            moner400.FlangeMaterialGroup = "3.4";
            moner400.ModulusMatId = 58;
            moner400.ThermalExpansionAlloyId = 22;
            mats.Add(moner400);

            // Both tee costs are set to null. UpdatePrices still multiplies them by
            // EscalationFactors.Pipe, and a null nullable value stays null through that
            // multiplication. Table replacements: welded tube 9.1 becomes 3.9615, seamless 13.65
            // becomes 7.923, plate 7.72 becomes 11.666, and forging 15.18 becomes 18.6656.
            MaterialViewModel incoloy800 = new MaterialViewModel();
            incoloy800.Name = "Incoloy 800";
            incoloy800.XchangerSuiteMaterialCodeList = new List<int> { 278, 279, 280, 281, 282, 283 };
            incoloy800.TubeThickness = 0.065;
            incoloy800.WeldedTubeCost = 9.1;
            incoloy800.SeamlessTubeCost = 13.65;
            incoloy800.PlatePriceSheet.BasePricePerLb = 7.72;
            incoloy800.ForgingCost = 15.18;
            incoloy800.WeldMaterialCost = 34.4;
            incoloy800.LowFinCostAdder = 2.4;
            incoloy800.CladMaterial = true;
            incoloy800.RelativeDensity = 1.04;
            incoloy800.WeldedTubeId = 10562;
            incoloy800.SeamlessTubeId = 10549;
            incoloy800.PlateId = 10558;
            incoloy800.ForgingId = 10564;
            incoloy800.PipingId = 10554;
            incoloy800.SmallPipeCost = 9.72;
            incoloy800.LargePipeCost = 12.075;
            incoloy800.SmallElbowCost = 34.45;
            incoloy800.LargeElbowCost = 23.6;
            incoloy800.SmallTeeCost = null;
            incoloy800.LargeTeeCost = null;
            incoloy800.LongWeldNeckPriceSheet.BasePricePerLb = 40.1;
            incoloy800.SlipOnFlangePriceSheet.BasePricePerLb = 40.1;
            incoloy800.WeldNeckFlangePriceSheet.BasePricePerLb = 40.1;
            incoloy800.HeavyBarrelPriceSheet.BasePricePerLb = 40.1;
            incoloy800.EqualBarrelFlangePriceSheet.BasePricePerLb = 40.1;
            incoloy800.FlangeMaterialGroup = "3.6";
            incoloy800.ModulusMatId = 78;
            incoloy800.ThermalExpansionAlloyId = 37;
            mats.Add(incoloy800);

            // Has the same null tees and pipe and elbow costs as Incoloy 800, but its own ids and
            // FlangeMaterialGroup "3.15". UpdatePrices sets welded tube 4.65 to 4.17, seamless
            // 7.95 to 8.34, plate 6.71 to 12.28, and forging 13.8 to 19.648.
            MaterialViewModel incoloy800H = new MaterialViewModel();
            incoloy800H.Name = "Incoloy 800H";
            incoloy800H.XchangerSuiteMaterialCodeList = new List<int> { 81, 101, 284, 285, 286, 287, 288, 336 };
            incoloy800H.TubeThickness = 0.065;
            incoloy800H.WeldedTubeCost = 4.65;
            incoloy800H.SeamlessTubeCost = 7.95;
            incoloy800H.PlatePriceSheet.BasePricePerLb = 6.71;
            incoloy800H.ForgingCost = 13.8;
            incoloy800H.WeldMaterialCost = 34.4;
            incoloy800H.LowFinCostAdder = 2.4;
            incoloy800H.CladMaterial = true;
            incoloy800H.RelativeDensity = 1.04;
            incoloy800H.WeldedTubeId = 10577;
            incoloy800H.SeamlessTubeId = 10567;
            incoloy800H.PlateId = 10573;
            incoloy800H.ForgingId = 10579;
            incoloy800H.PipingId = 10569;
            incoloy800H.SmallPipeCost = 9.72;
            incoloy800H.LargePipeCost = 12.075;
            incoloy800H.SmallElbowCost = 34.45;
            incoloy800H.LargeElbowCost = 23.6;
            incoloy800H.SmallTeeCost = null;
            incoloy800H.LargeTeeCost = null;
            incoloy800H.LongWeldNeckPriceSheet.BasePricePerLb = 40.1;
            incoloy800H.SlipOnFlangePriceSheet.BasePricePerLb = 40.1;
            incoloy800H.WeldNeckFlangePriceSheet.BasePricePerLb = 40.1;
            incoloy800H.HeavyBarrelPriceSheet.BasePricePerLb = 40.1;
            incoloy800H.EqualBarrelFlangePriceSheet.BasePricePerLb = 40.1;
            incoloy800H.FlangeMaterialGroup = "3.15";
            incoloy800H.ModulusMatId = 80;
            incoloy800H.ThermalExpansionAlloyId = 37;
            mats.Add(incoloy800H);

            // UpdatePrices sets welded tube 10.01 to 7.93 and seamless 15.02 to 15.86. Plate 7.72
            // becomes 23.3526139088729 and forging 15.18 becomes 37.3641822541966.
            MaterialViewModel incoloy825 = new MaterialViewModel();
            incoloy825.Name = "Incoloy 825";
            incoloy825.XchangerSuiteMaterialCodeList = new List<int> { 67, 82, 289, 290, 291, 292, 293 };
            incoloy825.TubeThickness = 0.065;
            incoloy825.WeldedTubeCost = 10.01;
            incoloy825.SeamlessTubeCost = 15.02;
            incoloy825.PlatePriceSheet.BasePricePerLb = 7.72;
            incoloy825.ForgingCost = 15.18;
            incoloy825.WeldMaterialCost = 34.4;
            incoloy825.LowFinCostAdder = 2.4;
            incoloy825.CladMaterial = true;
            incoloy825.RelativeDensity = 1.04;
            incoloy825.WeldedTubeId = 10593;
            incoloy825.SeamlessTubeId = 10581;
            incoloy825.PlateId = 10589;
            incoloy825.ForgingId = 17546;
            incoloy825.PipingId = 10595;
            incoloy825.SmallPipeCost = 19.44;
            incoloy825.LargePipeCost = 24.15;
            incoloy825.SmallElbowCost = 68.9;
            incoloy825.LargeElbowCost = 47.2;
            incoloy825.LongWeldNeckPriceSheet.BasePricePerLb = 40.1;
            incoloy825.SlipOnFlangePriceSheet.BasePricePerLb = 40.1;
            incoloy825.WeldNeckFlangePriceSheet.BasePricePerLb = 40.1;
            incoloy825.HeavyBarrelPriceSheet.BasePricePerLb = 40.1;
            incoloy825.EqualBarrelFlangePriceSheet.BasePricePerLb = 40.1;
            incoloy825.SmallTeeCost = 102.9;
            incoloy825.LargeTeeCost = 28.7;
            incoloy825.FlangeMaterialGroup = "3.8";
            incoloy825.ModulusMatId = 81;
            incoloy825.ThermalExpansionAlloyId = 38;
            mats.Add(incoloy825);

            // Large pipe, both elbows and both tees are null, so only SmallPipeCost carries a pipe
            // price through escalation. Table replacements: welded tube 16.27 becomes 8.56,
            // seamless 24.41 becomes 17.12, plate 15.43 becomes 16.19, and forging 28.7 becomes
            // 25.904.
            MaterialViewModel inconelIn600 = new MaterialViewModel();
            inconelIn600.Name = "Inconel 600";
            inconelIn600.XchangerSuiteMaterialCodeList = new List<int> { 53, 80, 266, 267, 268, 269, 270, 271, 272 };
            inconelIn600.TubeThickness = 0.065;
            inconelIn600.WeldedTubeCost = 16.27;
            inconelIn600.SeamlessTubeCost = 24.41;
            inconelIn600.PlatePriceSheet.BasePricePerLb = 15.43;
            inconelIn600.ForgingCost = 28.7;
            inconelIn600.WeldMaterialCost = 34.4;
            inconelIn600.LowFinCostAdder = 2.6;
            inconelIn600.CladMaterial = true;
            inconelIn600.RelativeDensity = 1.08;
            inconelIn600.WeldedTubeId = 10411;
            inconelIn600.SeamlessTubeId = 10404;
            inconelIn600.PlateId = 10409;
            inconelIn600.ForgingId = 10413;
            inconelIn600.PipingId = 10415;
            inconelIn600.SmallPipeCost = 26.8;
            inconelIn600.LargePipeCost = null;
            inconelIn600.SmallElbowCost = null;
            inconelIn600.LargeElbowCost = null;
            inconelIn600.LongWeldNeckPriceSheet.BasePricePerLb = 48.1;
            inconelIn600.SlipOnFlangePriceSheet.BasePricePerLb = 48.1;
            inconelIn600.WeldNeckFlangePriceSheet.BasePricePerLb = 48.1;
            inconelIn600.HeavyBarrelPriceSheet.BasePricePerLb = 48.1;
            inconelIn600.EqualBarrelFlangePriceSheet.BasePricePerLb = 48.1;
            inconelIn600.SmallTeeCost = null;
            inconelIn600.LargeTeeCost = null;
            inconelIn600.FlangeMaterialGroup = "3.8";
            inconelIn600.ModulusMatId = 68;
            inconelIn600.ThermalExpansionAlloyId = 31;
            mats.Add(inconelIn600);

            // SeamlessTubeId and ForgingId are both 10427. UpdatePrices sets welded tube 16.11 to
            // 10.89, seamless 23.36 to 21.78, plate 15.2 to 23.35, and forging 25.1 to 37.36.
            MaterialViewModel inconelIn625 = new MaterialViewModel();
            inconelIn625.Name = "Inconel 625";
            inconelIn625.XchangerSuiteMaterialCodeList = new List<int> { 87, 273, 274, 275, 276, 277 };
            inconelIn625.TubeThickness = 0.065;
            inconelIn625.WeldedTubeCost = 16.11;
            inconelIn625.SeamlessTubeCost = 23.36;
            inconelIn625.PlatePriceSheet.BasePricePerLb = 15.2;
            inconelIn625.ForgingCost = 25.1;
            inconelIn625.WeldMaterialCost = 34.4;
            inconelIn625.LowFinCostAdder = 2.6;
            inconelIn625.CladMaterial = true;
            inconelIn625.RelativeDensity = 1.08;
            inconelIn625.WeldedTubeId = 10436;
            inconelIn625.SeamlessTubeId = 10427;
            inconelIn625.PlateId = 10430;
            inconelIn625.ForgingId = 10427;
            inconelIn625.PipingId = 10437;
            inconelIn625.SmallPipeCost = 25.7;
            inconelIn625.LargePipeCost = 30.20;
            inconelIn625.SmallElbowCost = 90.6;
            inconelIn625.LargeElbowCost = 61.4;
            inconelIn625.LongWeldNeckPriceSheet.BasePricePerLb = 48.1;
            inconelIn625.SlipOnFlangePriceSheet.BasePricePerLb = 48.1;
            inconelIn625.WeldNeckFlangePriceSheet.BasePricePerLb = 48.1;
            inconelIn625.HeavyBarrelPriceSheet.BasePricePerLb = 48.1;
            inconelIn625.EqualBarrelFlangePriceSheet.BasePricePerLb = 48.1;
            inconelIn625.SmallTeeCost = 130.7;
            inconelIn625.LargeTeeCost = 38.7;
            inconelIn625.FlangeMaterialGroup = "3.8";
            inconelIn625.ModulusMatId = 70;
            inconelIn625.ThermalExpansionAlloyId = 32;
            mats.Add(inconelIn625);

            // Tee costs are not assigned here, so escalation scales the defaults. SeamlessTubeId
            // and PipingId are both 10649. Table replacements: welded tube 16.5 becomes 11.16,
            // seamless 23.96 becomes 22.32, plate 19.96 becomes 23.9289256198347, and forging 23.3
            // becomes 38.2862809917355.
            MaterialViewModel hasteloyC276 = new MaterialViewModel();
            hasteloyC276.Name = "Hasteloy C-276";
            hasteloyC276.XchangerSuiteMaterialCodeList = new List<int> { 65, 85, 294, 295, 296, 297, 298, 299, 300 };
            hasteloyC276.TubeThickness = 0.065;
            hasteloyC276.WeldedTubeCost = 16.5;
            hasteloyC276.SeamlessTubeCost = 23.96;
            hasteloyC276.PlatePriceSheet.BasePricePerLb = 19.96;
            hasteloyC276.ForgingCost = 23.3;
            hasteloyC276.WeldMaterialCost = 68.4;
            hasteloyC276.LowFinCostAdder = 2.6;
            hasteloyC276.CladMaterial = true;
            hasteloyC276.RelativeDensity = 1.13;
            hasteloyC276.WeldedTubeId = 10653;
            hasteloyC276.SeamlessTubeId = 10649;
            hasteloyC276.PlateId = 10642;
            hasteloyC276.ForgingId = 10757;
            hasteloyC276.PipingId = 10649;
            hasteloyC276.SmallPipeCost = 28.27;
            hasteloyC276.LargePipeCost = 33.22;
            hasteloyC276.SmallElbowCost = 99.66;
            hasteloyC276.LargeElbowCost = 67.54;
            hasteloyC276.LongWeldNeckPriceSheet.BasePricePerLb = 48.1;
            hasteloyC276.SlipOnFlangePriceSheet.BasePricePerLb = 48.1;
            hasteloyC276.WeldNeckFlangePriceSheet.BasePricePerLb = 48.1;
            hasteloyC276.HeavyBarrelPriceSheet.BasePricePerLb = 48.1;
            hasteloyC276.EqualBarrelFlangePriceSheet.BasePricePerLb = 48.1;
            hasteloyC276.FlangeMaterialGroup = "3.8";
            hasteloyC276.ModulusMatId = 85;
            hasteloyC276.ThermalExpansionAlloyId = 42;
            mats.Add(hasteloyC276);

            // Has the lowest RelativeDensity in the catalogue, 0.349. UpdatePrices sets seamless
            // tube 2.20 to 2.4 and leaves welded tube, plate and forging null. This material uses
            // tube thickness 0.083, like the carbon and chrome steels, rather than 0.065.
            MaterialViewModel alum3003O = new MaterialViewModel();
            alum3003O.Name = "Aluminum 3003-O";
            alum3003O.XchangerSuiteMaterialCodeList = new List<int> { 13 };
            alum3003O.TubeThickness = 0.083;
            alum3003O.SeamlessTubeCost = 2.20;
            alum3003O.WeldMaterialCost = 6;
            alum3003O.LowFinCostAdder = 2;
            alum3003O.CladMaterial = false;
            alum3003O.RelativeDensity = 0.349;
            alum3003O.SeamlessTubeId = 9927;
            alum3003O.ModulusMatId = 113;
            alum3003O.ThermalExpansionAlloyId = 15;
            mats.Add(alum3003O);

            // Sets no FlangeMaterialGroup, though it sets all five escalated flange sheets.
            // UpdatePrices sets welded tube 7.2 to 7.9, seamless 12.07 to 15.8, plate 15.5 to
            // 24.4487427466151, and forging 30.9 to 39.1179883945841.
            MaterialViewModel titanium2 = new MaterialViewModel();
            titanium2.Name = "Titanium Gr. 2";
            titanium2.TubeThickness = 0.065;
            // These codes are taken as listed, and each is matched like any other entry.
            titanium2.XchangerSuiteMaterialCodeList = new List<int> { 60, 318, 319, 320, 321, 322, 323 };
            titanium2.WeldedTubeCost = 7.2;
            titanium2.SeamlessTubeCost = 12.07;
            titanium2.PlatePriceSheet.BasePricePerLb = 15.5;
            titanium2.ForgingCost = 30.9;
            titanium2.WeldMaterialCost = 32;
            titanium2.LowFinCostAdder = 1.5;
            titanium2.CladMaterial = true;
            titanium2.RelativeDensity = 0.58;
            titanium2.WeldedTubeId = 10709;
            titanium2.SeamlessTubeId = 10707;
            titanium2.PlateId = 10703;
            titanium2.ForgingId = 10705;
            titanium2.PipingId = 10706;
            titanium2.SmallPipeCost = 20.65;
            titanium2.LargePipeCost = 23.51;
            titanium2.SmallElbowCost = 40.04;
            titanium2.LargeElbowCost = 28.1;
            titanium2.LongWeldNeckPriceSheet.BasePricePerLb = 21;
            titanium2.SlipOnFlangePriceSheet.BasePricePerLb = 21;
            titanium2.WeldNeckFlangePriceSheet.BasePricePerLb = 21;
            titanium2.HeavyBarrelPriceSheet.BasePricePerLb = 21;
            titanium2.EqualBarrelFlangePriceSheet.BasePricePerLb = 21;
            titanium2.SmallTeeCost = 55.4;
            titanium2.LargeTeeCost = 16.5;
            titanium2.ModulusMatId = 92;
            titanium2.ThermalExpansionAlloyId = 48;
            mats.Add(titanium2);

            // Sets no piping, pipe fitting or flange sheet values, so escalation and the
            // blind-flange copy use defaults. Table replacements: welded tube 17.75 becomes 12.79,
            // seamless 26.6 becomes 25.58, plate 31.2 becomes 39.5822050290135, and forging 52.8
            // becomes 63.3315280464217.
            MaterialViewModel titanium7 = new MaterialViewModel();
            titanium7.Name = "Titanium Gr. 7";
            titanium7.TubeThickness = 0.065;
            titanium7.XchangerSuiteMaterialCodeList = new List<int> { 61 };
            titanium7.WeldedTubeCost = 17.75;
            titanium7.SeamlessTubeCost = 26.6;
            titanium7.PlatePriceSheet.BasePricePerLb = 31.2;
            titanium7.ForgingCost = 52.8;
            titanium7.WeldMaterialCost = 84;
            titanium7.LowFinCostAdder = 2;
            titanium7.CladMaterial = true;
            titanium7.RelativeDensity = 0.58;
            titanium7.WeldedTubeId = 10724;
            titanium7.SeamlessTubeId = 10723;
            titanium7.PlateId = 10720;
            titanium7.ForgingId = 10726;
            titanium7.ModulusMatId = 94;
            titanium7.ThermalExpansionAlloyId = 48;
            mats.Add(titanium7);

            // The single set returned by this class. It is marked hard-coded and not custom, and
            // its UomSystem is taken from UomRepository.US. Id and Name carry the same fixed
            // string.
            var materialSet = new MaterialSetViewModel {
                Date = new DateTime(2025, 8, 1),
                Id = "2025",
                Name = "2025",
                IsHardCoded = true,
                IsCustom = false,
                UomSystem = UomRepository.US
            };
            // SetupMaterialSet receives cMats, the same list object that every mats.Add above
            // filled, with all 39 materials in insertion order.
            materialSet.SetupMaterialSet(cMats);

            matSets.Add(materialSet);

            // UpdatePrices runs after SetupMaterialSet and works on the very same
            // MaterialViewModel instances passed to it. The inline tube, plate and forging costs
            // are placeholders until this call replaces them. Moving this call would change which
            // values SetupMaterialSet sees at the moment it runs.
            UpdatePrices(cMats);

            // Returns the BindingList with its one set. A new list, set and materials are built on
            // every call, so repeated calls never share objects.
            return matSets;
        }

        /// <summary>
        /// Supplies the flange factor table shared in content, but not by reference, by every
        /// flange sheet of the first three materials. Each call allocates a new list and new
        /// FlangedPriceItem objects.
        /// </summary>
        private static List<FlangedPriceItem> GetDefaultFlangePriceItems()
        {
            // Ten rows for nominal sizes 2, 4, 6, 8, 10, 12, 14, 18, 20 and 24, in ascending
            // order. Each row has one factor for each of six pressure classes, from Factor150
            // through Factor2500. For example, size 2 rises from 1.27 at class 150 to 2.35 at
            // class 2500, while size 6 stays near 0.8 across all classes.
            return new List<FlangedPriceItem>
            {
                new FlangedPriceItem { NominalSize = 2, Factor150 = 1.27, Factor300 = 1.43, Factor600 = 1.62, Factor900 = 1.8, Factor1500 = 2.1, Factor2500 = 2.35 },
                new FlangedPriceItem { NominalSize = 4, Factor150 = .76, Factor300 = .81, Factor600 = .84, Factor900 = .88, Factor1500 = .95, Factor2500 = 1.1 },
                new FlangedPriceItem { NominalSize = 6, Factor150 = .8, Factor300 = .78, Factor600 = .8, Factor900 = .81, Factor1500 = .8, Factor2500 = .79 },
                new FlangedPriceItem { NominalSize = 8, Factor150 = .84, Factor300 = .8, Factor600 = .79, Factor900 = .78, Factor1500 = .78, Factor2500 = .8 },
                new FlangedPriceItem { NominalSize = 10, Factor150 = 1.05, Factor300 = .99, Factor600 = .95, Factor900 = .9, Factor1500 = .88, Factor2500 = .85 },
                new FlangedPriceItem { NominalSize = 12, Factor150 = .95, Factor300 = .89, Factor600 = .85, Factor900 = .83, Factor1500 = .80, Factor2500 = .78 },
                new FlangedPriceItem { NominalSize = 14, Factor150 = 1.08, Factor300 = 1.2, Factor600 = 1.25, Factor900 = 1.25, Factor1500 = 1.25, Factor2500 = 1.28 },
                new FlangedPriceItem { NominalSize = 18, Factor150 = 1.17, Factor300 = 1.17, Factor600 = 1.19, Factor900 = 1.22, Factor1500 = 1.28, Factor2500 = 1.23 },
                new FlangedPriceItem { NominalSize = 20, Factor150 = 1.26, Factor300 = 1.22, Factor600 = 1.24, Factor900 = 1.25, Factor1500 = 1.24, Factor2500 = 1.25 },
                new FlangedPriceItem { NominalSize = 24, Factor150 = 1.24, Factor300 = 1.26, Factor600 = 1.23, Factor900 = 1.24, Factor1500 = 1.26, Factor2500 = 1.26 }
            };
        }

        /// <summary>
        /// Finalizes each material's prices in four steps. It replaces the tube, plate and forging
        /// costs from MaterialPrices, scales fitting, filler, fin and flange prices by
        /// EscalationFactors, sets CO2e_Factor from EmissionFactors, and fills any blind flange
        /// price that is still null. It mutates the list's objects in place and returns nothing.
        /// </summary>
        private static void UpdatePrices(List<MaterialViewModel> mats)
        {
            foreach (var mat in mats)
            {
                // The Dictionary indexer throws KeyNotFoundException if a material's Name has no
                // entry. Keys are compared ordinally, so "SS 316L" and "SS 316/316L" are separate
                // rows, and a name differing only in a ¼ or ½ character would not be found. Each
                // of the 39 names built above has a row.
                double[] prices = MaterialPrices[mat.Name];

                // Slot order is welded tube, seamless tube, plate base and forging, and a 0 in any
                // slot stores null instead of zero. For example, 9 Cr - 1 Mo's row {0, 4.365, 0,
                // 0} gives WeldedTubeCost null, SeamlessTubeCost 4.365, and a null plate base and
                // ForgingCost. Whatever was assigned inline for these four fields is discarded.
                mat.WeldedTubeCost = prices[0] != 0 ? prices[0] : (double?)null;
                mat.SeamlessTubeCost = prices[1] != 0 ? prices[1] : (double?)null;
                mat.PlatePriceSheet.BasePricePerLb = prices[2] != 0 ? prices[2] : (double?)null;
                mat.ForgingCost = prices[3] != 0 ? prices[3] : (double?)null;

                // Each escalation multiplies the cost set in GetMaterialSets by one of the
                // EscalationFactors, then passes the product to OptimizerMath.Round with 2. Costs
                // left null, such as Incoloy 800's tees, are multiplied as nullable values and
                // stay null before rounding. Because the objects are new on each GetMaterialSets
                // call, every escalation is applied once per object, never compounded.
                mat.WeldMaterialCost = OptimizerMath.Round(mat.WeldMaterialCost * EscalationFactors.WeldFiller, 2);
                // Pipe, tee and elbow costs, small and large alike, all use the same Pipe factor.
                // Relative order between them is kept: SS 304's small elbow at 14.75 stays above
                // its large elbow at 9.81 after scaling.
                mat.SmallPipeCost = OptimizerMath.Round(mat.SmallPipeCost * EscalationFactors.Pipe, 2);
                mat.LargePipeCost = OptimizerMath.Round(mat.LargePipeCost * EscalationFactors.Pipe, 2);
                mat.SmallTeeCost = OptimizerMath.Round(mat.SmallTeeCost * EscalationFactors.Pipe, 2);
                mat.LargeTeeCost = OptimizerMath.Round(mat.LargeTeeCost * EscalationFactors.Pipe, 2);
                mat.SmallElbowCost = OptimizerMath.Round(mat.SmallElbowCost * EscalationFactors.Pipe, 2);
                mat.LargeElbowCost = OptimizerMath.Round(mat.LargeElbowCost * EscalationFactors.Pipe, 2);
                // Low-fin adders use their own LowFinning factor. For Naval Brass, which never
                // sets LowFinCostAdder, this line scales its default value.
                mat.LowFinCostAdder = OptimizerMath.Round(mat.LowFinCostAdder * EscalationFactors.LowFinning, 2);

                // The five flange sheets that materials set inline are scaled by NozzleForgings.
                // The blind flange sheet is not among them, so a blind price set inline keeps its
                // unscaled value, as with Carbon Steel's 3.50.
                mat.EqualBarrelFlangePriceSheet.BasePricePerLb = OptimizerMath.Round(mat.EqualBarrelFlangePriceSheet.BasePricePerLb * EscalationFactors.NozzleForgings, 2);
                mat.HeavyBarrelPriceSheet.BasePricePerLb = OptimizerMath.Round(mat.HeavyBarrelPriceSheet.BasePricePerLb * EscalationFactors.NozzleForgings, 2);
                mat.LongWeldNeckPriceSheet.BasePricePerLb = OptimizerMath.Round(mat.LongWeldNeckPriceSheet.BasePricePerLb * EscalationFactors.NozzleForgings, 2);
                mat.SlipOnFlangePriceSheet.BasePricePerLb = OptimizerMath.Round(mat.SlipOnFlangePriceSheet.BasePricePerLb * EscalationFactors.NozzleForgings, 2);
                mat.WeldNeckFlangePriceSheet.BasePricePerLb = OptimizerMath.Round(mat.WeldNeckFlangePriceSheet.BasePricePerLb * EscalationFactors.NozzleForgings, 2);

                // FirstOrDefault walks EmissionFactors linearly and compares keys with ==, which
                // matches ordinally. With no match it yields the default KeyValuePair, whose Value
                // is a null double?. The result goes through OptimizerMath.Rnd with 2, a different
                // method from the Round used above.
                mat.CO2e_Factor = OptimizerMath.Rnd(EmissionFactors.FirstOrDefault(x => x.Key == mat.Name).Value, 2);

                // This step runs after the weld-neck sheet has been scaled, so the copied price
                // already carries the NozzleForgings escalation. For 1¼ Cr - ½ Mo, the blind sheet
                // receives 11 times NozzleForgings, as rounded on the weld-neck line. Materials
                // that set a blind price themselves skip this step.
                if (mat.BlindFlangePriceSheet.BasePricePerLb == null)
                {
                    mat.BlindFlangePriceSheet.BasePricePerLb = mat.WeldNeckFlangePriceSheet.BasePricePerLb;
                    // The minimum price is copied together with the base price, so a blind sheet
                    // filled here takes both values from the weld-neck sheet. Only the base price
                    // is escalated; MinimumPrice is copied unchanged.
                    mat.BlindFlangePriceSheet.MinimumPrice = mat.WeldNeckFlangePriceSheet.MinimumPrice;
                }
            }
        }

        /// <summary>
        /// Each row is a four-slot array in the order given by the comment below. A zero slot means
        /// "no price", and UpdatePrices turns it into null. The collection initializer calls Add,
        /// so a repeated key would throw ArgumentException while the static field is initialized,
        /// and the class would then be unusable. Row order does not matter; only keys do.
        /// </summary>
        static Dictionary<string, double[]> MaterialPrices = new Dictionary<string, double[]>()
        {
            // WeldTubing, Seamless, BasePlate, Forging
            {"Carbon Steel", new double[]{.95, 1.71, 1.05, 2.625 } },
            {"Low Temp CS", new double[]{0, 2.052, 1.155, 2.8875 } },
            {"1¼ Cr - ½ Mo", new double[]{0, 2.907, 1.785, 4.1055 } },
            {"2¼ Cr - 1 Mo", new double[]{0, 3.078, 1.89, 4.347 } },
            {"5 Cr - ½ Mo", new double[]{0, 3.0951, 1.9005, 4.37115 } },
            {"9 Cr - 1 Mo", new double[]{0, 4.365, 0, 0 } },
            {"SS 410/410S", new double[]{2.016, 7.42205438066465, 4.31, 0 } },
            {"SS 304/304L", new double[]{1.68, 5.7, 3.31, 6.62 } },
            {"SS 304H", new double[]{1.81, 6.1178, 3.4755, 0 } },
            {"SS 316/316L", new double[]{2.18, 6.54, 4.63, 9.26 } },
            {"SS 316H", new double[]{2.3, 6.9, 4.8615, 0 } },
            {"SS 317/317L", new double[]{3.38, 8.788, 6.51, 11.718 } },
            {"SS 321", new double[]{3.4476, 8.96376, 5.45714285714286, 9.82285714285714 } },
            {"SS 347", new double[]{3.79236, 9.860136, 5.73, 10.314 } },
            { "Alloy 2003", new double[]{ 2.05, 5.33, 6.75715846994535, 0 } },
            { "Alloy 2101", new double[]{ 1.89, 4.725, 5.99016393442623, 0 } },
            { "Alloy 2304", new double[]{ 2.05, 5.125, 6.49726775956284, 0 } },
            {"Alloy 2205", new double[]{2.52, 6.7, 4.64, 8.816 } },
            {"Alloy 2507", new double[]{3.2, 7.68, 6.89, 13.091 } },
            { "AL6XN", new double[]{ 6.06, 0, 10.96, 0 } },
            { "254 SMO", new double[]{ 6.19, 12.38, 11.508, 18.4128 } },
            { "Admiralty", new double[] { 0, 4.57, 0, 0 } },
            { "90-10 Cu-Ni", new double[]{ 0, 6.1, 9.18674698795181, 0 } },
            { "70-30 Cu-Ni", new double[]{ 0, 7.04, 10.6024096385542, 0 } },
            {"Monel 400", new double[]{ 0, 11.2, 16.8674698795181, 26.9879518072289 } },
            {"Incoloy 800H", new double[]{4.17, 8.34, 12.28, 19.648 } },
            {"Incoloy 825", new double[]{ 7.93, 15.86, 23.3526139088729, 37.3641822541966 } },
            {"Inconel 600", new double[]{ 8.56, 17.12, 16.19, 25.904 } },
            { "Inconel 625", new double[]{ 10.89, 21.78, 23.35, 37.36 } },
            {"Hasteloy C-276", new double[]{ 11.16, 22.32, 23.9289256198347, 38.2862809917355 } },
            {"Aluminum 3003-O", new double[]{0, 2.4, 0, 0 } },
            {"Titanium Gr. 2", new double[]{7.9, 15.8, 24.4487427466151, 39.1179883945841 } },
            {"Titanium Gr. 7", new double[]{12.79, 25.58, 39.5822050290135, 63.3315280464217 } },
            {"SS 304L", new double[]{1.68, 5.7, 3.31, 6.62 } },
            {"SS 316L", new double[]{2.18, 6.54, 4.63, 9.26 } },
            {"Incoloy 800", new double[]{ 3.9615, 7.923, 11.666, 18.6656 } },
            {"3½ Ni Steel", new double[]{0, 2.4795, 1.4175, 3.26025 } },
            {"Naval Brass", new double[]{0, 0, 5.85015060240964, 0 } },
            {"Aluminum Brass", new double[]{0, 4.4329, 0, 0 } },
        };

        /// <summary>
        /// Holds one CO2e value per material name, nullable so that the FirstOrDefault default in
        /// UpdatePrices comes out as null. It is internal, so other code in the same assembly can
        /// read it. As with MaterialPrices, a duplicated key would throw ArgumentException during
        /// type initialization. Each of the 39 material names built above appears once.
        /// </summary>
        internal static Dictionary<string, double?> EmissionFactors = new Dictionary<string, double?>()
        {
            {"Incoloy 825", 21.8291397745754 },
            {"Incoloy 800", 17.2372034896552 },
            {"Incoloy 800H", 17.2372034896552 },
            {"Hasteloy C-276", 29.9771232828204 },
            {"Inconel 625", 30.2797183513124 },
            {"Inconel 600", 29.3645697931034 },
            {"AL6XN", 14.0985897426145 },
            {"254 SMO", 11.3800818700206 },
            {"Alloy 2507", 6.64782696839938 },
            {"3½ Ni Steel", 3.27433643793103 },
            {"Naval Brass", 4.85268 },
            {"Aluminum Brass", 4.85142 },
            {"Admiralty", 4.8741 },
            {"70-30 Cu-Ni", 17.2661608965517 },
            {"90-10 Cu-Ni", 9.00436696551724 },
            {"Monel 400", 30.6376158827586 },
            {"Titanium Gr. 2", 18.0474 },
            {"Titanium Gr. 7", 18.0474 },
            {"SS 321", 7.41909256551724 },
            { "SS 347", 7.34727256551724 },
            { "Alloy 2205", 5.53386720216161 },
            { "Alloy 2003", 4.75936069091611 },
            { "SS 317/317L", 8.46460295533711 },
            { "Alloy 2101", 3.77778787676788 },
            { "Alloy 2304", 4.95703734083376 },
            { "SS 316H", 7.35011398909933 },
            { "SS 316/316L", 7.35011398909933 },
            { "SS 316L", 7.35011398909933 },
            {"SS 304H", 6.43425397241379 },
            {"SS 304L", 6.43425397241379 },
            {"SS 304/304L", 6.43425397241379 },
            {"Carbon Steel", 1.55656606451613 },
            { "Low Temp CS", 1.73485077217742 },
            {"1¼ Cr - ½ Mo", 2.04166686640587 },
            {"2¼ Cr - 1 Mo", 2.14357816063433 },
            {"5 Cr - ½ Mo", 2.27980828172845 },
            {"9 Cr - 1 Mo", 2.57257717595691 },
            {"SS 410/410S", 3.05547283289766 },
            {"Aluminum 3003-O", 9.16 },
        };
    }
}
