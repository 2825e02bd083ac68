/*
 * Holds one plant site's editable inputs as change-notifying properties for UI binding, and turns
 * them into JSON. The inputs cover material and labor costs, soil and load data, utility prices
 * and embodied CO2e factors. UomController instances group the properties by unit, each built from
 * a UomGroup and the names of the properties it covers. The unit system and currency sit in two
 * fields that the SetUomSystem override overwrites from its args. The constructor, the UomSystem
 * and Currency setters, the JsonString getter and the post-load callback all route through that
 * override, which calls the base, stores the args and hands them to the utility stream list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Runtime.Serialization;
using ValmeDor.Calc.Enums;
using ValmeDor.Repository;
using ValmeDor.Units;
using Newtonsoft.Json;

namespace ValmeDor.ViewModels
{
    /// <summary>
    /// Most double setters below compare with double.Equals before assigning, so an unchanged value
    /// raises no PropertyChanged. Equals treats NaN as equal to NaN and 0.0 as equal to -0.0, so
    /// assigning either over its twin is ignored.
    /// </summary>
    public class PlantSiteViewModel : MeasurableViewModel
    {
        /// <summary>
        /// This is a public serialized property, so this setter runs during a JSON load. It passes
        /// the current AllowValueConversions to SetUomSystem, and that flag is still false then
        /// because it is JsonIgnore and defaults to false.
        /// </summary>
        public UomSystem UomSystem
        {
            get { return _uomSystem; }
            set
            {
                // The field is written first so the args built on the next line carry the new
                // system; SetUomSystem then reassigns the field from args.UomSystem.
                _uomSystem = value;
                SetUomSystem(new UnitConversionArgs(_uomSystem, _currency, AllowValueConversions));
                OnPropertyChanged(nameof(UomSystem));
            }
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this default and the default
        /// system are already in place when the constructor first calls SetUomSystem.
        /// </summary>
        private Currency _currency = CurrencyRepository.UnitedStatesCurrency;

        public Currency Currency
        {
            get { return _currency; }
            // There is no equality check here, so every assignment, even of the same currency,
            // reruns SetUomSystem and raises PropertyChanged.
            set
            {
                _currency = value;
                SetUomSystem(new UnitConversionArgs(_uomSystem, _currency, AllowValueConversions));
                // This literal must match the property name by hand; renaming the property does
                // not update it, unlike the nameof calls elsewhere.
                OnPropertyChanged("Currency");
            }
        }

        /// <summary>
        /// Starts at 1, while the double inputs without an initializer start at 0.
        /// </summary>
        private double _producivityFactor = 1;

        /// <summary>
        /// SetUomSystem writes this field directly rather than through the UomSystem setter, so a
        /// change made there raises no PropertyChanged for UomSystem.
        /// </summary>
        private UomSystem _uomSystem = new UomSystem("US");

        /// <summary>
        /// DataAnnotations validation with AllowEmptyStrings false rejects a null, empty or
        /// whitespace-only Name. Name, Id, IsCustom and IsHardCoded are plain auto-properties and
        /// raise no change notification.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        public string Name { get; set; }


        /// <summary>
        /// This display text is kept out of JSON. For example, Name "North" with IsCustom true
        /// gives "North (User Defined)", and with false gives "North (Default)". Nothing raises
        /// PropertyChanged for it, so a bound view shows a new value only when it re-reads the
        /// property.
        /// </summary>
        [JsonIgnore]
        public string
            NameAndIsDefault => IsCustom ? Name + " (User Defined)" : Name + " (Default)";

        public string Id { get; set; }

        public bool IsCustom { get; set; }

        public bool IsHardCoded { get; set; }

        private double _bulkMaterialFactor;

        /// <summary>
        /// No initializer, so a new site starts with a factor of 0 until a value is assigned or
        /// loaded.
        /// </summary>
        [Required]
        public double BulkMaterialFactor
        {
            get { return _bulkMaterialFactor; }
            set
            {
                if (value.Equals(_bulkMaterialFactor))
                    return;
                _bulkMaterialFactor = value;
                OnPropertyChanged(nameof(BulkMaterialFactor));
            }
        }

        /// <summary>
        /// Set to 0.38 here. The property exposing it sits with the concrete and steel inputs and
        /// is written to JSON under the key StructuralSteelCost.
        /// </summary>
        private double _structuralSteelMaterialCost = 0.38;

        private double _lowAlloyPipeMaterialFactor = 1;

        private double _highAlloyPipeMaterialFactor = 1;

        private double _carbonSteelPipeMaterialFactor = 1;

        public double CarbonSteelPipeMaterialFactor
        {
            get { return _carbonSteelPipeMaterialFactor; }
            set
            {
                if (value.Equals(_carbonSteelPipeMaterialFactor))
                    return;
                _carbonSteelPipeMaterialFactor = value;
                OnPropertyChanged(nameof(CarbonSteelPipeMaterialFactor));
            }
        }

        public double LowAlloyPipeMaterialFactor
        {
            get { return _lowAlloyPipeMaterialFactor; }
            set
            {
                if (value.Equals(_lowAlloyPipeMaterialFactor))
                    return;
                _lowAlloyPipeMaterialFactor = value;
                OnPropertyChanged(nameof(LowAlloyPipeMaterialFactor));
            }
        }

        public double HighAlloyPipeMaterialFactor
        {
            get { return _highAlloyPipeMaterialFactor; }
            set
            {
                if (value.Equals(_highAlloyPipeMaterialFactor))
                    return;
                _highAlloyPipeMaterialFactor = value;
                OnPropertyChanged(nameof(HighAlloyPipeMaterialFactor));
            }
        }

        /// <summary>
        /// The JSON key is "ProducivityFactor" rather than the property name, so that spelling is
        /// what gets written and read back. Changing the attribute changes which key a load looks
        /// for.
        /// </summary>
        [Required]
        [JsonProperty("ProducivityFactor")]
        public double ProductivityFactor
        {
            get { return _producivityFactor; }
            set
            {
                if (value.Equals(_producivityFactor))
                    return;
                _producivityFactor = value;
                OnPropertyChanged(nameof(ProductivityFactor));
            }
        }

        #region Embodied CO2e metrics for new materials

        /// <summary>
        /// These nullable factors stay null unless an initializer gives a default, so consumers
        /// must handle a missing value. Only paint, insulation volume, insulation cladding and the
        /// two freight factors have defaults here.
        /// </summary>
        private double? _rebar_CO2e_Factor;

        /// <summary>
        /// Rebar embodied CO2e factor in kg/kg of rebar. Rebar values are taken from ICE (Inventory of Carbon and Energy version 3 for Rebar).
        /// </summary>
        [JsonIgnore]
        public UomController CO2e_Factor_Uom { get; } = new UomController(UomGroup.CO2_Factor_Mass,
            nameof(Rebar_CO2e_Factor), nameof(Concrete_CO2e_Factor), nameof(StructuralSteel_CO2e_Factor),
            nameof(Formwork_CO2e_Factor));

        /// <summary>
        /// Wood, Rebar embodied CO2e factor in kg/kg of rebar. Rebar values are taken from ICE (Inventory of Carbon and Energy version 3 for Rebar).
        /// </summary>
        public double? Rebar_CO2e_Factor
        {
            get => _rebar_CO2e_Factor;
            // Unlike the double inputs, which compare and notify inline, the nullable factors pass
            // their backing field by ref to the base SetProp.
            set => SetProp(ref _rebar_CO2e_Factor, value);
        }

        private double? _concrete_CO2e_Factor;

        /// <summary>
        /// Concrete embodied CO2e factor in kg/kg of concrete. Concrete values are taken from ICE (Inventory of Carbon and Energy version 3 for Concrete Products).
        /// </summary>
        public double? Concrete_CO2e_Factor
        {
            get => _concrete_CO2e_Factor;
            set => SetProp(ref _concrete_CO2e_Factor, value);
        }

        private double? _structuralSteel_CO2e_Factor;

        /// <summary>
        /// Structural steel embodied CO2e factor in kg/kg of structural steel. Structural steel values are taken from ICE (Inventory of Carbon and Energy version 3 for Steel sections).
        /// </summary>
        public double? StructuralSteel_CO2e_Factor
        {
            get => _structuralSteel_CO2e_Factor;
            set => SetProp(ref _structuralSteel_CO2e_Factor, value);
        }

        private double? _formwork_CO2e_Factor;

        /// <summary>
        /// Each CO2e factor name appears in exactly one controller, chosen by unit group. Per-mass
        /// factors, including Formwork_CO2e_Factor declared further down, use CO2e_Factor_Uom; the
        /// area factors use this one; insulation volume and freight each have their own.
        /// </summary>
        [JsonIgnore]
        public UomController CO2e_Factor_Area_Uom { get; } = new UomController(UomGroup.AreaCo2eDensity,
            nameof(Paint_CO2e_Area_Factor), nameof(Insulation_Cladding_CO2e_Area_Factor));

        private double? _paint_CO2e_Area_Factor = 0.27;

        /// <summary>
        /// Paint embodied CO2e factor in kg/m2 of applied paint. Paint values are taken from go.epd north general supplier program (http://paint.org/go-epd/index.htm).
        /// </summary>
        public double? Paint_CO2e_Area_Factor
        {
            get => _paint_CO2e_Area_Factor;
            set => SetProp(ref _paint_CO2e_Area_Factor, value);
        }

        [JsonIgnore]
        public UomController CO2e_Factor_Volume_Uom { get; } = new UomController(UomGroup.VolumeCo2eDensity,
            nameof(Insulation_CO2e_Volume_Factor));

        private double? _insulation_CO2e_Volume_Factor = 25.5;

        /// <summary>
        /// Insulation embodied CO2e factor in kg/m3 of applied insulation. Insulation values are taken from NAIMA (https://www.naima.org/making-an-impact/life-cycle-assessment/inventory-of-mineral-fiber-insulation-products).
        /// </summary>
        public double? Insulation_CO2e_Volume_Factor
        {
            get => _insulation_CO2e_Volume_Factor;
            set => SetProp(ref _insulation_CO2e_Volume_Factor, value);
        }

        private double? _insulation_Cladding_CO2e_Area_Factor = 4.1;

        /// <summary>
        /// Insulation cladding embodied CO2e factor in kg/m2 of applied cladding. 
        /// </summary>
        public double? Insulation_Cladding_CO2e_Area_Factor
        {
            get => _insulation_Cladding_CO2e_Area_Factor;
            set => SetProp(ref _insulation_Cladding_CO2e_Area_Factor, value);
        }

        public double? Formwork_CO2e_Factor
        {
            get => _formwork_CO2e_Factor;
            set => SetProp(ref _formwork_CO2e_Factor, value);
        }

        /// <summary>
        /// Both freight factors share the FreightOperations group, kept apart from the material
        /// factors.
        /// </summary>
        [JsonIgnore]
        public UomController CO2e_Factor_Transportation_Uom { get; } = new UomController(UomGroup.FreightOperations,
            nameof(TruckFreightCO2eFactor), nameof(MarineVesselFreightCO2eFactor));

        private double? _truckFreightCO2eFactor = 0.46;

        /// <summary>
        /// Emission factor in CO2e/kg-mi for transporting a package by truck. 
        /// https://www.epa.gov/sites/production/files/2015-07/documents/emission-factors_2014.pdf, Table 123
        /// </summary>
        public double? TruckFreightCO2eFactor
        {
            get => _truckFreightCO2eFactor;
            set => SetProp(ref _truckFreightCO2eFactor, value);
        }

        private double? _marineVesselFreightCO2eFactor = 0.091;

        /// <summary>
        /// Emission factor in CO2e/kg-mi for transporting a package by ocean freight vessel.
        /// https://www.epa.gov/sites/production/files/2015-07/documents/emission-factors_2014.pdf, Table 123
        /// </summary>
        public double? MarineVesselFreightCO2eFactor
        {
            get => _marineVesselFreightCO2eFactor;
            set => SetProp(ref _marineVesselFreightCO2eFactor, value);
        }

        // Site specific data not contained in CO2e factors.
        private double? _formworkWeightPerArea;

        #endregion

        /// <summary>
        /// Formwork density has its own mass-per-area controller. Its property name differs from
        /// the backing field, and the JSON key follows the property name, FormworkAreaDensity.
        /// </summary>
        [JsonIgnore]
        public UomController WeightPerAreaUom { get; } = new UomController(UomGroup.MassPerArea,
            nameof(FormworkAreaDensity));

        /// <summary>
        /// kg/m2 of formwork (applied to wall or roof, but neglecting the soil slab of a site). 
        /// Adapted in part from Sooriyapathirana et al. (doi: 10.1016/j.rser.2018.08.001).
        /// </summary>
        public double? FormworkAreaDensity
        {
            get => _formworkWeightPerArea;
            set => SetProp(ref _formworkWeightPerArea, value);
        }



        #region Concrete/Steel Inputs

        private double _rebarCost;

        /// <summary>
        /// Rebar and structural steel costs are both cost-per-mass and share one controller.
        /// </summary>
        [JsonIgnore]
        public UomController SteelCostUom { get; } = new UomController(UomGroup.CostPerMass,
            nameof(RebarCost), nameof(StructuralSteelMaterialCost));

        [Required]
        public double RebarCost
        {
            get { return _rebarCost; }
            set
            {
                // Unlike the neighboring setters, this one assigns and raises PropertyChanged even
                // when the value is unchanged.
                _rebarCost = value;
                OnPropertyChanged(nameof(RebarCost));
            }
        }

        /// <summary>
        /// Serialized under "StructuralSteelCost" rather than the property name. The notification
        /// at the end of the setter uses a literal that must track the property name.
        /// </summary>
        [JsonProperty("StructuralSteelCost")]
        public double StructuralSteelMaterialCost
        {
            get { return _structuralSteelMaterialCost; }
            set
            {
                if (value.Equals(_structuralSteelMaterialCost))
                    return;
                _structuralSteelMaterialCost = value;
                OnPropertyChanged("StructuralSteelMaterialCost");
            }
        }

        private double _concreteCost;

        [JsonIgnore]
        public UomController ConcreteCostUom { get; } = new UomController(UomGroup.CostPerVolume,
            nameof(ConcreteCost));

        [Required]
        public double ConcreteCost
        {
            get { return _concreteCost; }
            set
            {
                if (value.Equals(_concreteCost))
                    return;
                _concreteCost = value;
                OnPropertyChanged(nameof(ConcreteCost));
            }
        }

        private double _soilBearingCapacity;

        [JsonIgnore]
        public UomController SoilBearingCapacityUom { get; } = new UomController(UomGroup.SoilBearingCapacity,
            nameof(SoilBearingCapacity));

        [Required]
        public double SoilBearingCapacity
        {
            get { return _soilBearingCapacity; }
            set
            {
                if (value.Equals(_soilBearingCapacity))
                    return;
                _soilBearingCapacity = value;
                OnPropertyChanged(nameof(SoilBearingCapacity));
            }
        }

        private double _soilDensity;

        [JsonIgnore]
        public UomController SoilDensityUom { get; } = new UomController(UomGroup.Density,
            nameof(SoilDensity));

        [Required]
        public double SoilDensity
        {
            get { return _soilDensity; }
            set
            {
                if (value.Equals(_soilDensity))
                    return;
                _soilDensity = value;
                OnPropertyChanged(nameof(SoilDensity));
            }
        }

        private double _footingDepth;

        [JsonIgnore]
        public UomController FootingDepthUom { get; } = new UomController(UomGroup.Length,
            nameof(FootingDepth));

        [Required]
        public double FootingDepth
        {
            get { return _footingDepth; }
            set
            {
                if (value.Equals(_footingDepth))
                    return;
                _footingDepth = value;
                OnPropertyChanged(nameof(FootingDepth));
            }
        }

        private double _formworkCost;

        [JsonIgnore]
        public UomController FormworkCostUom { get; } = new UomController(UomGroup.CostPerArea,
            nameof(FormworkCost));

        [Required]
        public double FormworkCost
        {
            get { return _formworkCost; }
            set
            {
                if (value.Equals(_formworkCost))
                    return;
                _formworkCost = value;
                OnPropertyChanged(nameof(FormworkCost));
            }
        }

        private ASCE7RiskCategory _asce7Risk;

        public ASCE7RiskCategory ASCE7Risk
        {
            get { return _asce7Risk; }
            set
            {
                // Enum values are compared with ==, so only a different category raises
                // PropertyChanged. A new instance holds the enum's zero value until one is set.
                if (value == _asce7Risk)
                    return;
                _asce7Risk = value;
                OnPropertyChanged(nameof(ASCE7Risk));
            }
        }

        private double _windPressure;

        [JsonIgnore]
        public UomController WindPressureUom { get; } = new UomController(UomGroup.Pressure,
            nameof(WindPressure));

        [Required]
        public double WindPressure
        {
            get { return _windPressure; }
            set
            {
                if (value.Equals(_windPressure))
                    return;
                _windPressure = value;
                OnPropertyChanged(nameof(WindPressure));
            }
        }

        /// <summary>
        /// No UomController lists SeismicHorizAcceleration, so it sits outside every unit group
        /// here. The same holds for the bulk, pipe and productivity factors.
        /// </summary>
        private double _seismicHorizAcceleration;

        [Required]
        public double SeismicHorizAcceleration
        {
            get { return _seismicHorizAcceleration; }
            set
            {
                if (value.Equals(_seismicHorizAcceleration))
                    return;
                _seismicHorizAcceleration = value;
                OnPropertyChanged(nameof(SeismicHorizAcceleration));
            }
        }

        private double _laborerRate;

        /// <summary>
        /// The four labor rates share one LaborRate controller, so they are grouped under the same
        /// unit.
        /// </summary>
        [JsonIgnore]
        public UomController LaborRateUom { get; } = new UomController(UomGroup.LaborRate,
            nameof(LaborerRate), nameof(WelderRate), nameof(SteelWorkerRate), nameof(ElectricianRate));

        [Required]
        public double LaborerRate
        {
            get { return _laborerRate; }
            set
            {
                if (value.Equals(_laborerRate))
                    return;
                _laborerRate = value;
                OnPropertyChanged("LaborerRate");
            }
        }

        private double _welderRate;

        [Required]
        public double WelderRate
        {
            get { return _welderRate; }
            set
            {
                if (value.Equals(_welderRate))
                    return;
                _welderRate = value;
                OnPropertyChanged("WelderRate");
            }
        }

        private double _steelWorkerRate;

        [Required]
        public double SteelWorkerRate
        {
            get { return _steelWorkerRate; }
            set
            {
                if (value.Equals(_steelWorkerRate))
                    return;
                _steelWorkerRate = value;
                OnPropertyChanged(nameof(SteelWorkerRate));
            }
        }

        private double _electricianRate;

        [Required]
        public double ElectricianRate
        {
            get { return _electricianRate; }
            set
            {
                if (value.Equals(_electricianRate))
                    return;
                _electricianRate = value;
                OnPropertyChanged("ElectricianRate");
            }
        }

        #region Utility Stream Inputs

        #region Electricity

        private double _electricityRate;

        [JsonIgnore]
        public UomController ElectricityUom { get; } =
            new UomController(nameof(ElectricityRate), UomGroup.ElectricityCost, (List<double>)null);

        [Required]
        public double ElectricityRate
        {
            get { return _electricityRate; }
            set
            {
                if (value.Equals(_electricityRate))
                    return;
                _electricityRate = value;
                OnPropertyChanged(nameof(ElectricityRate));
            }
        }

        private double? _electricityEmissionsFactor;

        /// <summary>
        /// Emissions factor for electricity used at site. 
        /// The emissions factor for electricity generation from fossil fuels (without combined heat and power, CHP) is reported as 0.1337 kgCO2e per kWh (or 129.3 g of CO2 per kg of steam at 8 bara and 170.4 C). 
        /// https://www.gov.uk/government/publications/greenhouse-gas-reporting-conversion-factors-2019 - page 19
        /// </summary>
        [JsonIgnore]
        public UomController ElectricityEmissionsFactorUom { get; } =
            new UomController(UomGroup.Co2eFactor, nameof(ElectricityEmissionsFactor));

        public double? ElectricityEmissionsFactor
        {
            get => _electricityEmissionsFactor;
            set => SetProp(ref _electricityEmissionsFactor, value);
        }

        #endregion

        #region Recovered Heat

        private double _recoveredHeatValueRate;

        /// <summary>
        /// The Obsolete utility rates stay listed here next to RecoveredHeatValuePerEnergy. They
        /// are still public, serialized and unit-grouped with it.
        /// </summary>
        [JsonIgnore]
        public UomController UtilityCostPerEnergyUom { get; } =
            new UomController(UomGroup.UtilityCostRate,
                nameof(CoolingWaterRate),
                nameof(RefrigeratedWaterRate),
                nameof(OrganicThermalFluidRate),
                nameof(LowPressureSteamRate),
                nameof(MediumPressureSteamRate),
                nameof(HighPressureSteamRate),
                nameof(RefrigerantLowTempRate),
                nameof(RefrigerantModerateTempRate),
                nameof(RefrigerantVeryLowTempRate),
                nameof(RecoveredHeatValuePerEnergy)
            );
        

        public double RecoveredHeatValuePerEnergy
        {
            get { return _recoveredHeatValueRate; }
            set
            {
                if (value.Equals(_recoveredHeatValueRate))
                    return;
                _recoveredHeatValueRate = value;
                OnPropertyChanged(nameof(RecoveredHeatValuePerEnergy));
            }
        }

        private double? _recoveredHeatEmissionsFactor;

        /// <summary>
        /// Emissions factor (in CO2e/kWh heat) for the consumption of recovered heat, relative to purchased electricity. 
        /// "Emissions associated with the consumption of steam will lead to a decrease in emissions, because this avoids the need to use marginal emissions generation
        /// (e.g. natural gas that would otherwise be used) to meet the plants’ energy needs" - Manuscript
        /// </summary>
        [JsonIgnore]
        public UomController RecoveredHeatEmissionsFactorUom { get; } =
            new UomController(UomGroup.Co2eFactorEnergy, nameof(RecoveredHeatEmissionsFactor));

        public double? RecoveredHeatEmissionsFactor
        {
            get => _recoveredHeatEmissionsFactor;
            set => SetProp(ref _recoveredHeatEmissionsFactor, value);
        }

        #endregion

        #region Water

        private double _coolingWaterRate;

        /// <summary>
        /// Obsolete only flags uses of the property at build time; the value is still written to
        /// and read from JSON like any other input.
        /// </summary>
        [Obsolete]
        public double CoolingWaterRate
        {
            get { return _coolingWaterRate; }
            set
            {
                if (value.Equals(_coolingWaterRate))
                    return;
                _coolingWaterRate = value;
                OnPropertyChanged(nameof(CoolingWaterRate));
            }
        }

        private double _refrigeratedWaterRate;

        [Obsolete]
        public double RefrigeratedWaterRate
        {
            get { return _refrigeratedWaterRate; }
            set
            {
                if (value.Equals(_refrigeratedWaterRate))
                    return;
                _refrigeratedWaterRate = value;
                OnPropertyChanged("RefrigeratedWaterRate");
            }
        }

        #endregion

        #region Steam

        private double _lowPressureSteamRate;

        [Obsolete]
        public double LowPressureSteamRate
        {
            get { return _lowPressureSteamRate; }
            set
            {
                if (value.Equals(_lowPressureSteamRate))
                    return;
                _lowPressureSteamRate = value;
                OnPropertyChanged(nameof(LowPressureSteamRate));
            }
        }

        private double _mediumPressureSteamRate;

        [Obsolete]
        public double MediumPressureSteamRate
        {
            get { return _mediumPressureSteamRate; }
            set
            {
                if (value.Equals(_mediumPressureSteamRate))
                    return;
                _mediumPressureSteamRate = value;
                OnPropertyChanged("MediumPressureSteamRate");
            }
        }

        private double _highPressureSteamRate;

        [Obsolete]
        public double HighPressureSteamRate
        {
            get { return _highPressureSteamRate; }
            set
            {
                if (value.Equals(_highPressureSteamRate))
                    return;
                _highPressureSteamRate = value;
                OnPropertyChanged("HighPressureSteamRate");
            }
        }

        #endregion

        #region Otherwise

        private double _organicThermalFluidRate;

        [Obsolete]
        public double OrganicThermalFluidRate
        {
            get { return _organicThermalFluidRate; }
            set
            {
                if (value.Equals(_organicThermalFluidRate))
                    return;
                _organicThermalFluidRate = value;
                OnPropertyChanged("OrganicThermalFluidRate");
            }
        }

        private double _refrigerantModerateTempRate;

        [Obsolete]
        public double RefrigerantModerateTempRate
        {
            get { return _refrigerantModerateTempRate; }
            set
            {
                if (value.Equals(_refrigerantModerateTempRate))
                    return;
                _refrigerantModerateTempRate = value;
                OnPropertyChanged(nameof(RefrigerantModerateTempRate));
            }
        }

        private double _refrigerantLowTempRate;

        [Obsolete]
        public double RefrigerantLowTempRate
        {
            get { return _refrigerantLowTempRate; }
            set
            {
                if (value.Equals(_refrigerantLowTempRate))
                    return;
                _refrigerantLowTempRate = value;
                OnPropertyChanged(nameof(RefrigerantLowTempRate));
            }
        }

        private double _refrigerantVeryLowTempRate;

        [Obsolete]
        public double RefrigerantVeryLowTempRate
        {
            get { return _refrigerantVeryLowTempRate; }
            set
            {
                if (value.Equals(_refrigerantVeryLowTempRate))
                    return;
                _refrigerantVeryLowTempRate = value;
                OnPropertyChanged(nameof(RefrigerantVeryLowTempRate));
            }
        }

        #endregion

        #endregion

        #endregion

        /// <summary>
        /// Reading this property has a side effect: it reapplies the current UomSystem and Currency
        /// through SetUomSystem before serializing. The text therefore reflects the state after
        /// that call.
        /// </summary>
        internal string JsonString
        {
            get
            {
                SetUomSystem(new UnitConversionArgs(UomSystem, Currency, AllowValueConversions));
                using (var sr = new StringWriter())
                {
                    // A default JsonSerializer is made on each read. It writes every public
                    // readable property without JsonIgnore, including UomSystem, Currency, the
                    // Obsolete rates and UtilityStreamViewModels, and it honors the JsonProperty
                    // keys above.
                    var jsonrialize = new JsonSerializer();
                    jsonrialize.Serialize(sr, this);
                    return sr.ToString();
                }
            }
        }

        public override string ToString()
        {
            // Returns Name unchanged, so a control that displays the object through ToString shows
            // the bare name, and a null Name yields null.
            return Name;
        }

        /// <summary>
        /// Get-only, so the list instance never changes for the life of the site; SetUomSystem
        /// passes each args value on to it.
        /// </summary>
        public BindingList<UtilityStreamViewModel> UtilityStreamViewModels { get; } =
            new BindingList<UtilityStreamViewModel>();

        /// <summary>
        /// A JSON load builds the object through this parameterless constructor. It therefore runs
        /// on the field defaults before any stored value is assigned, and OnDeserialized runs once
        /// loading is done.
        /// </summary>
        public PlantSiteViewModel()
        {
            // Each converter in the base's UnitOfMeasureConverterArray gets a one-element array
            // holding this instance as its linked object. This happens before the first
            // SetUomSystem call.
            foreach (var c in UnitOfMeasureConverterArray)
                c.LinkedObjects = new PlantSiteViewModel[] {this};
            // AllowValueConversions is still false here, since nothing has set it yet.
            SetUomSystem(new UnitConversionArgs(UomSystem, Currency, AllowValueConversions));
        }

        public override void SetUomSystem(UnitConversionArgs args)
        {
            // The base applies the args first. The two fields are then written directly, not
            // through the UomSystem and Currency properties, because those setters call this
            // method and would recurse without end.
            base.SetUomSystem(args);
            _uomSystem = args.UomSystem;
            _currency = args.Currency;
            // The same args go to the utility stream list so its items follow the site's system
            // and currency.
            UtilityStreamViewModels.SetUomSystem(args);
        }

        /// <summary>
        /// De-serializing is basically the class constructor.
        /// Make sure the UOM is in the proper system
        /// </summary>
        /// <param name="context"></param>
        [OnDeserialized()]
        internal void OnDeserialized(StreamingContext context)
        {
            // Runs after all stored values are assigned and reapplies the loaded UomSystem and
            // Currency. It passes false for the conversion flag whatever AllowValueConversions
            // holds.
            SetUomSystem(new UnitConversionArgs(UomSystem, Currency, false));
        }
        
        /// <summary>
        /// Not serialized and false by default. The constructor, the UomSystem and Currency setters
        /// and JsonString pass its current value into UnitConversionArgs, while OnDeserialized
        /// always passes false.
        /// </summary>
        [JsonIgnore] public bool AllowValueConversions { get; set; }
    }
}
