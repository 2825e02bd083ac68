using ValmeDor.Calc;
using ValmeDor.Repository;
using ValmeDor.Units;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System;
using System.Runtime.Serialization;
using System.Linq;

namespace ValmeDor.ViewModels
{
    /// <summary>
    /// Class that holds a specific material set for use in optimization runs.
    /// - Each material set can be changed/edited for cost, thermal conductivity, welding, and CO2e factor.
    /// - Material sets can be loaded from .json files.
    /// </summary>
    public sealed class MaterialSetViewModel : MeasurableViewModel
    {
        UomSystem _uomSystem = new UomSystem("US");
        Currency _currency = CurrencyRepository.UnitedStatesCurrency;

        string _name;
        DateTime _date;

        public UomSystem UomSystem
        {
            get { return _uomSystem; }
            set
            {
                _uomSystem = value;
                // The property already holds the new system when the args are built, and
                // AllowValueConversions decides whether stored numbers are converted or only
                // relabelled.
                var args = new UnitConversionArgs(UomSystem, Currency, AllowValueConversions);
                SetUomSystem(args);
                OnPropertyChanged("UomSystem");
            }
        }

        /// <summary>
        /// Currency controller for the material set.
        /// </summary>
        public Currency Currency
        {
            get { return _currency; }
            set
            {
                _currency = value;
                var args = new UnitConversionArgs(UomSystem, Currency, AllowValueConversions);
                SetUomSystem(args);
                OnPropertyChanged("Currency");
            }
        }

        [JsonIgnore]
        public bool AllowValueConversions { get; set; }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        public DateTime Date
        {
            get
            {
                return _date;
            }
            set
            {
                _date = value;
                OnPropertyChanged("Date");
            }
        }

        public string Id { get; set; }

        public bool IsCustom { get; set; }

        public bool IsHardCoded { get; set; }

        public string GetDescription()
        {
            return $"{(IsCustom ? "Custom Database" : "Default Database")}, Name: {Name}, Date: {Date}";
        }

        /// <summary>
        /// Materials list, bindable to datagrid of editable materials.
        /// </summary>
        public BindingList<MaterialViewModel> Materials { get; set; } = new BindingList<MaterialViewModel>();

        /// <summary>
        /// When saving as a file, the filename to save it with.
        /// </summary>
        [JsonIgnore]
        public string FileName { get; set; }

        /// <summary>
        /// Returns the type of material set, Custom or Default.
        /// </summary>
        [JsonIgnore]
        public string Type => IsCustom ? "Custom" : "Default";

        /// <summary>
        /// All price points of the plate price sheets of the materials.
        /// </summary>
        internal List<PricePoint> PricePoints => Materials.SelectMany(x => x.PlatePriceSheet.PricePoints).ToList();

        /// <summary>
        /// Unit of measure controller for the width and thickness of the plate price points.
        /// </summary>
        [JsonIgnore]
        public UomController PricePointLengthUom { get; } = new UomController(UomGroup.Length, "Width", "Thickness");

        /// <summary>
        /// Unit of measure controller for the minimum prices of the price sheets.
        /// </summary>
        [JsonIgnore]
        public UomController PriceSheetCostUom { get; } = new UomController(UomGroup.PricePerMass, "MinimumPrice");

        /// <summary>
        /// General purpose UOM controller for material pricing sheet
        /// </summary>
        [JsonIgnore]
        public UomController PriceSheetUom { get; } = new UomController(UomGroup.PricePerMass, "BasePricePerLb");

        /// <summary>
        /// UOM controller for tube material cost.
        /// </summary>
        [JsonIgnore]
        public UomController CostPerLengthUom { get; } = new UomController(UomGroup.PricePerLength, "WeldedTubeCost", "SeamlessTubeCost", "LowFinCostAdder");

        /// <summary>
        /// UOM controller for the co2e factor.
        /// </summary>
        [JsonIgnore]
        public UomController CO2e_Factor_Uom { get; } = new UomController(UomGroup.CO2e_Factor, "CO2e_Factor");

        /// <summary>
        /// UOM controller for pricing features by weight
        /// </summary>
        [JsonIgnore]
        public UomController CostPerWeightUom { get; } = new UomController(UomGroup.PricePerMass, "PlateCost", "ForgingCost", "LargePipeCost", "SmallPipeCost", "LargeElbowCost", "SmallElbowCost", "WeldMaterialCost");

        /// <summary>
        /// UOM controller for tube thickness settings
        /// </summary>
        [JsonIgnore]
        public UomController ThicknessUom { get; } = new UomController("TubeThickness", UomGroup.Length, DropDownLists.TubeThickness);

        public MaterialSetViewModel()
        {
            CO2e_Factor_Uom.LinkedObjects = Materials;
            CostPerLengthUom.LinkedObjects = Materials;
            CostPerWeightUom.LinkedObjects = Materials;
            ThicknessUom.LinkedObjects = Materials;

            // No value conversion here: values are taken to already be in the default US system
            // and currency.
            SetUomSystem(new UnitConversionArgs(UomSystem, Currency, convertValues: false));
        }

        /// <summary>
        /// Sets up the default materials: ranks them in order and sets the flange minimum prices.
        /// </summary>
        internal void SetupMaterialSet(List<MaterialViewModel> mats2017)
        {
            // Ranks follow the order of the incoming list, starting at 0, so the first material is
            // shown first.
            var dispOrder = 0;
            foreach (var mat in mats2017)
            {
                mat.DisplayRank = dispOrder;
                dispOrder++;
            }

            foreach (var mat in mats2017)
            {
                // Each flange minimum price is set to 20 times its base price per pound, rounded
                // to a whole number, e.g. a base of 4.37 gives 87.4, stored as 87. A null base
                // price gives a null minimum.
                mat.WeldNeckFlangePriceSheet.MinimumPrice = (mat.WeldNeckFlangePriceSheet.BasePricePerLb * 20).Round(0);
                mat.LongWeldNeckPriceSheet.MinimumPrice = (mat.LongWeldNeckPriceSheet.BasePricePerLb * 20).Round(0);
                mat.SlipOnFlangePriceSheet.MinimumPrice = (mat.SlipOnFlangePriceSheet.BasePricePerLb * 20).Round(0);
                mat.HeavyBarrelPriceSheet.MinimumPrice = (mat.HeavyBarrelPriceSheet.BasePricePerLb * 20).Round(0);
                mat.EqualBarrelFlangePriceSheet.MinimumPrice = (mat.EqualBarrelFlangePriceSheet.BasePricePerLb * 20).Round(0);
                mat.BlindFlangePriceSheet.MinimumPrice = (mat.BlindFlangePriceSheet.BasePricePerLb * 20).Round(0);
            }

            // Sorting by the ranks just assigned keeps the incoming order; ReplaceList swaps the
            // whole list so bound grids see the new contents.
            var mats = mats2017.OrderBy(x => x.DisplayRank);
            Materials.ReplaceList(mats);
        }

        public override void SetUomSystem(UnitConversionArgs args)
        {
            // The price sheet controllers are relinked on every call because Materials may have
            // been replaced or edited since the last call; the constructor only links controllers
            // that point at Materials itself.
            var measureables = new List<PriceSheetBase>();
            measureables.AddRange(Materials.Select(x => x.LongWeldNeckPriceSheet));
            measureables.AddRange(Materials.Select(x => x.SlipOnFlangePriceSheet));
            measureables.AddRange(Materials.Select(x => x.HeavyBarrelPriceSheet));
            measureables.AddRange(Materials.Select(x => x.WeldNeckFlangePriceSheet));
            measureables.AddRange(Materials.Select(x => x.PlatePriceSheet));
            measureables.AddRange(Materials.Select(x => x.EqualBarrelFlangePriceSheet));
            measureables.AddRange(Materials.Select(x => x.BlindFlangePriceSheet));

            PriceSheetCostUom.LinkedObjects = measureables;
            PriceSheetUom.LinkedObjects = measureables;
            // PricePoints builds a new list each time, so this link is a snapshot of the plate
            // price points present now.
            PricePointLengthUom.LinkedObjects = PricePoints;

            // The base conversion runs before the fields are stored, so it still sees the previous
            // unit system and currency through the backing fields.
            base.SetUomSystem(args);

            // Fields are written directly so that setting them does not call back into the
            // property setters and convert again.
            _uomSystem = args.UomSystem;
            _currency = args.Currency;
        }

        /// <summary>
        /// Method for retrieving a copy of a material by name.
        /// If the material does not exist, a warning is added to the messages.
        /// If the material has no CO2e factor, an informative message is added.
        /// </summary>
        /// <param name="name">Name of Material</param>
        /// <param name="messages">Output Messages box from optimizer, status bar.</param>
        /// <returns></returns>
        internal Material GetMaterial(string name, Messages messages)
        {
            // Blank names and the "NONE" and "PROGRAM" names, in any case, mean no material is
            // chosen, so they return null without any message.
            if (string.IsNullOrEmpty(name) || name.ToUpper() == "NONE" || name.ToUpper() == "PROGRAM")
                return null;

            // Names must match exactly and in the same case; if names repeat, the first one wins.
            var mat = Materials.FirstOrDefault(x => x.Name == name);

            if (mat != null)
            {
                if (mat.CO2e_Factor == null)
                {
                    // The default factor is looked up only to choose which message to show; the
                    // material itself keeps a null factor.
                    var factor = DefaultMaterials.EmissionFactors.FirstOrDefault(x => x.Key == mat.Name).Value.Rnd(2);
                    if (!factor.HasValue)
                        messages.Informative.Add($"CO2e factor is undefined for {name} in material set '{this}'.  The program default value for Carbon Steel is used for emissions analysis.");
                    else
                        messages.Informative.Add($"CO2e factor is undefined for {name} in material set '{this}'.  The program default value for {name} is used for emissions analysis.");
                }
                // A copy is returned so that optimisation runs cannot change the material held in
                // this set.
                return mat.Clone();
            }

            // An unknown name adds a warning and returns null, so callers must deal with null.
            messages.Warning.Add($"Material '{name}' is not found in material set '{this}'.");
            return null;
        }

        public override string ToString()
        {
            // The 12-hour hh format has no AM/PM marker, so morning and afternoon times look the
            // same.
            return $"{Name} - Date Modified: {Date:dd/MMM/yy hh:mm:ss}";
        }

        /// <summary>
        /// Code that executes when object is deserialized from a Material Set File .json.
        /// In here we use Convert UOM methods, and converter functions 
        /// </summary>
        [OnDeserialized]
        internal void OnDeserialized(StreamingContext context)
        {
            // Values read from file are taken to be in the saved unit system and currency, so they
            // are relabelled only and not converted.
            var args = new UnitConversionArgs(UomSystem, Currency, convertValues: false);
            SetUomSystem(args);

            // Runs after the unit setup, so values copied into the plate price sheet are not
            // converted a second time.
            UpgradeLegacyMaterialSet();
        }

        void UpgradeLegacyMaterialSet()
        {
            foreach (var mat in Materials)
            {
                // A set with no plate base price takes it from the obsolete PlateCost field; a
                // base price that is already present is never overwritten.
                if (mat.PlatePriceSheet.BasePricePerLb == null)
                {
                    if (mat.PlateCost != null)
                    {
                        mat.PlatePriceSheet.BasePricePerLb = mat.PlateCost;
                    }
                }
            }

            // Older material sets may lack thermal expansion curves; take them from the default materials of the same name.
            var defMats = DefaultMaterials.GetMaterialSets().First().Materials;

            foreach (var materialViewModel in Materials)
            {
                // The name match ignores case; when no default material has that name, the id
                // stays null.
                if (materialViewModel.ThermalExpansionAlloyId == null)
                    materialViewModel.ThermalExpansionAlloyId = defMats.FirstOrDefault(x => x.Name.ToLower() == materialViewModel.Name.ToLower())?.ThermalExpansionAlloyId;
            }
        }
    }

    public class MaterialViewModel : Material
    {
        // Obsolete way of describing cost.
        [Obsolete]
        public double? PlateCost { get; set; }

        [JsonIgnore]
        public string XchangerSuiteMaterialCodes
        {
            get
            {
                return string.Join(",", XchangerSuiteMaterialCodeList.ToArray());
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    XchangerSuiteMaterialCodeList = new List<int>();
                    return;
                }
                // Codes are comma separated integers such as "12,40"; a blank or non-number entry
                // makes int.Parse throw, and the list is left unchanged.
                XchangerSuiteMaterialCodeList = new List<int>(value.Split(',').Select(int.Parse));
            }
        }

        /// <summary>
        /// The JSON name differs from the property name, so sets saved with that key still load.
        /// </summary>
        [JsonProperty(PropertyName = "EvvotixMaterialCodeList")]
        public List<int> XchangerSuiteMaterialCodeList { get; set; } = new List<int>();
    }
}
