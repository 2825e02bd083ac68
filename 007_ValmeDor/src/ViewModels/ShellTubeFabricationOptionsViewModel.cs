/*
 * Holds the editable shop options for shell-and-tube fabrication: length adders, thickness ratios,
 * u-tube mill costs, a filler factor and procurement forms, each with a display name and
 * description. The length adders and the two cost values are registered by property name with a
 * length and a currency unit controller, so changes of unit system or currency go through the base
 * class via SetUomSystem. The constructor loads defaults from a fresh ShellTubeShopConfiguration
 * before linking the controllers. Reset reloads them in the US system and converts back to the
 * system and currency that were active. After JSON loading, the stored system and currency are
 * reapplied without converting the values just read.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using ValmeDor.Calc.Entities;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;
using ValmeDor.Controls;
using ValmeDor.Repository;
using ValmeDor.Units;
using Newtonsoft.Json;

namespace ValmeDor.ViewModels
{
    public class ShellTubeFabricationOptionsViewModel : MeasurableViewModel
    {
        /// <summary>
        /// Several backing fields are named differently from their properties:
        /// _plateCircleDiameterAdder backs PlateDiskDiameterAdder and _forgedCircleDiameterAdder
        /// backs ForgedDiskDiameterAdder.
        /// </summary>
        private double _pipeLengthAdder;
        private double _plateLengthAdder;
        private double _plateWrapAdder;
        private double _plateCircleDiameterAdder;
        private double _forgedCircleDiameterAdder;
        private double _ringForgingOversizing;
        private double _baffleStackMaximumThickness;
        private double _repadMaximumThicknessRatio;
        private double _repadMinimumThicknessRatio;
        private double? _millUtubeBendingCostPerTube;
        private double _fillerMetalWeightFactor;
        private double _maximumNozzleThicknessRatio;
        private double? _millUtubeHeatTreatmentCostPerTube;
        private RolledPartProcurementForm _cylinderProcurementForm;
        private DrilledPartProcurementForm _tubesheetProcurementForm;
        private DrilledPartProcurementForm _customFlangeProcurementForm;
        private DrilledPartProcurementForm _baffleProcurementForm;
        /// <summary>
        /// Starting system and currency are US; the UomSystem and Currency setters and SetUomSystem
        /// replace them.
        /// </summary>
        private Currency _currency = CurrencyRepository.UnitedStatesCurrency;
        private UomSystem _uomSystem = new UomSystem("US");

        /// <summary>
        /// Controllers find their properties by these string names, so renaming a property means
        /// updating the string here. JsonIgnore keeps the controller out of saved files.
        /// </summary>
        [JsonIgnore]
        public UomController CurrencyUom { get; } =  new UomController(UomGroup.Currency,
            "MillUtubeBendingCostPerTube", "MillUtubeHeatTreatmentCostPerTube");

        /// <summary>
        /// Only length values are listed; the thickness ratios and the filler factor are left out,
        /// so unit changes through this controller do not touch them.
        /// </summary>
        [JsonIgnore]
        public UomController LengthUom { get; } = new UomController(UomGroup.Length, 
            "PipeLengthAdder", "PlateLengthAdder", "PlateWrapAdder", "PlateDiskDiameterAdder", "ForgedDiskDiameterAdder", "RingForgingOversizing", "BaffleStackMaximumThickness");

        public ShellTubeFabricationOptionsViewModel()
        {
            // Defaults are assigned while the object is still in the US system set by the field
            // initializers.
            SetDefaultvalues();
            LinkUomConverersToThis();
        }

        public void Reset()
        {
            // The active system and currency are saved so they can be restored after the defaults
            // are loaded.
            var currentUomSystem = _uomSystem;
            var currentCurrency = _currency;
            // Converting to US first puts every value in the same system the defaults are loaded
            // in. The second call then converts the defaults along with everything else back to
            // the saved system, so a user working in SI sees the default adders expressed in SI.
            SetUomSystem(new UnitConversionArgs(new UomSystem("US"), CurrencyRepository.UnitedStatesCurrency, convertValues: true));
            SetDefaultvalues();
            SetUomSystem(new UnitConversionArgs(currentUomSystem, currentCurrency, convertValues: true));
        }

        private void SetDefaultvalues()
        {
            // Each value goes through its property setter, so change notifications are raised for
            // values that differ from the current ones.
            var defaults = new ShellTubeShopConfiguration();
            PipeLengthAdder = defaults.PipeLengthAdder;
            PlateLengthAdder = defaults.PlateLengthAdder;
            PlateWrapAdder = defaults.PlateWrapAdder;
            PlateDiskDiameterAdder = defaults.PlateDiskDiameterAdder;
            ForgedDiskDiameterAdder = defaults.ForgedDiskDiameterAdder;
            PlateDiskThicknessRatio = defaults.PlateDiskThicknessRatio;
            PlateRingThicknessRatio = defaults.PlateRingThicknessRatio;
            // The source name differs here: ForgedRingOversizing feeds RingForgingOversizing.
            RingForgingOversizing = defaults.ForgedRingOversizing;
            BaffleStackMaximumThickness = defaults.BaffleStackMaximumThickness;
            RepadMaximumThicknessRatio = defaults.RepadMaximumThicknessRatio;
            RepadMinimumThicknessRatio = defaults.RepadMinimumThicknessRatio;
            MillUtubeBendingCostPerTube = defaults.MillUtubeBendingCostPerUtube;
            MillUtubeHeatTreatmentCostPerTube = defaults.MillUtubeHeatTreatmentCostPerUtube;
            FillerMetalWeightFactor = defaults.FillerMetalWeightFactor;
            MaximumNozzleThicknessRatio = defaults.NozzleMaximumThicknessRatio;
            // Only the cylinder form is set; the tubesheet, custom flange and baffle forms keep
            // their current values, so Reset leaves them as they are.
            CylinderProcurementForm = defaults.CylinderProcurementForm;
        }

        /// <summary>
        /// Public and not ignored, so Json.NET writes this property and may assign it while
        /// reading, which runs the setter below.
        /// </summary>
        public UomSystem UomSystem
        {
            get { return _uomSystem; }
            // There is no equality check, so assigning the same system still runs SetUomSystem.
            // AllowValueConversions is passed as the conversion flag. SetUomSystem also raises
            // UomSystem, so this setter raises it twice.
            set
            {
                _uomSystem = value;
                SetUomSystem(new UnitConversionArgs(_uomSystem, _currency, AllowValueConversions));
                OnPropertyChanged("UomSystem");
            }
        }

        public Currency Currency
        {
            get { return _currency; }
            set
            {
                _currency = value;
                // Same path as the UomSystem setter: the current system is kept and only the
                // currency is swapped.
                SetUomSystem(new UnitConversionArgs(_uomSystem, _currency, AllowValueConversions));
                OnPropertyChanged("Currency");
            }
        }

        [Display(Name = "Pipe length adder", Description = "The additional length used to calculate the rough length of pipe.")]
        public double PipeLengthAdder
        {
            get { return _pipeLengthAdder; }
            set
            {
                // Equals stops repeat notifications for an unchanged value; unlike ==, it also
                // treats NaN assigned over NaN as unchanged.
                if (value.Equals(_pipeLengthAdder)) return;
                _pipeLengthAdder = value;
                OnPropertyChanged("PipeLengthAdder");
            }
        }

        /// <summary>
        /// The constructor overwrites the 1.1 initializer with the configured default.
        /// </summary>
        private double _plateDiskThicknessRatio = 1.1;

        [Display(Name = "Plate disk thickness ratio", Description = "The minimum ratio of purchased thickness to finished thickness for tubesheets and covers fabricated from plate.")]
        public double PlateDiskThicknessRatio
        {
            get { return _plateDiskThicknessRatio; }
            set
            {
                if (value.Equals(_plateDiskThicknessRatio)) return;
                _plateDiskThicknessRatio = value;
                OnPropertyChanged("PlateDiskThicknessRatio");
            }
        }

        private double plateRingThicknessRatio;
        [Display(Name = "Plate ring thickness ratio", Description = "The minimum ratio of purchased thickness to finished thickness for flanges fabricated from plate.")]
        public double PlateRingThicknessRatio
        {
            get { return plateRingThicknessRatio; }
            set { SetInput(ref this.plateRingThicknessRatio, value);}
        }

        [Display(Name = "Rolled plate axial adder", Description = "The additional axial length used to calculate the rough length of a rolled and welded cylinder.")]
        public double PlateLengthAdder
        {
            get { return _plateLengthAdder; }
            set
            {
                if (value.Equals(_plateLengthAdder)) return;
                _plateLengthAdder = value;
                OnPropertyChanged("PlateLengthAdder");
            }
        }
        
        [Display(Name = "Rolled plate wrap adder", Description = "The additional circumferential length used to calculate the rough length of a rolled and welded cylinder.")]
        public double PlateWrapAdder
        {
            get { return _plateWrapAdder; }
            set
            {
                if (value.Equals(_plateWrapAdder)) return;
                _plateWrapAdder = value;
                OnPropertyChanged("PlateWrapAdder");
            }
        }

        [Display(Name = "Plate disk adder", Description = "The additional length used to calculate the rough dimensions of a plate tubesheet, baffle, or flat cover plate.")]
        public double PlateDiskDiameterAdder
        {
            get { return _plateCircleDiameterAdder; }
            set
            {
                if (value.Equals(_plateCircleDiameterAdder)) return;
                _plateCircleDiameterAdder = value;
                OnPropertyChanged("PlateDiskDiameterAdder");
            }
        }

        [Display(Name = "Forged disk adder", Description = "The additional length used to calculate the rough dimensions of forged tubesheet or flat cover plate.")]
        public double ForgedDiskDiameterAdder
        {
            get { return _forgedCircleDiameterAdder; }
            set
            {
                if (value.Equals(_forgedCircleDiameterAdder)) return;
                _forgedCircleDiameterAdder = value;
                OnPropertyChanged("ForgedDiskDiameterAdder");
            }
        }

        [Display(Name = "Ring forging oversizing", Description = "The additional thickness that is provided on each surface of the forging.")]
        public double RingForgingOversizing
        {
            get { return _ringForgingOversizing; }
            set
            {
                if (value.Equals(_ringForgingOversizing)) return;
                _ringForgingOversizing = value;
                OnPropertyChanged("RingForgingOversizing");
            }
        }

        [Display(Name = "Baffle stack maximum thickness", Description = "The maximum depth of baffles that can be clamped or tack welded together and drilled.")]
        public double BaffleStackMaximumThickness
        {
            get { return _baffleStackMaximumThickness; }
            set
            {
                if (value.Equals(_baffleStackMaximumThickness)) return;
                _baffleStackMaximumThickness = value;
                OnPropertyChanged("BaffleStackMaximumThickness");
            }
        }

        [Display(Name = "Repad maximum thickness ratio", Description = "The maximum ratio of repad thickness to shell thickness.")]
        public double RepadMaximumThicknessRatio
        {
            get { return _repadMaximumThicknessRatio; }
            set
            {
                if (value.Equals(_repadMaximumThicknessRatio)) return;
                _repadMaximumThicknessRatio = value;
                OnPropertyChanged("RepadMaximumThicknessRatio");
            }
        }

        [Display(Name = "Repad minimum thickness ratio", Description = "The minimum ratio of repad thickness to shell thickness.")]
        public double RepadMinimumThicknessRatio
        {
            get { return _repadMinimumThicknessRatio; }
            set
            {
                if (value.Equals(_repadMinimumThicknessRatio)) return;
                _repadMinimumThicknessRatio = value;
                OnPropertyChanged("RepadMinimumThicknessRatio");
            }
        }

        [Display(Name = "Nozzle maximum thickness ratio", Description = "The maximum ratio of nozzle thickness to shell thickness")]
        public double MaximumNozzleThicknessRatio
        {
            get { return _maximumNozzleThicknessRatio; }
            set
            {
                if (value.Equals(_maximumNozzleThicknessRatio)) return;
                _maximumNozzleThicknessRatio = value;
                OnPropertyChanged("MaximumNozzleThicknessRatio");
            }
        }

        /// <summary>
        /// Nullable; Equals treats two nulls as equal, so clearing an empty cost raises no
        /// notification.
        /// </summary>
        [Display(Name = "Mill u-tube bending cost", Description = "The amount that is charged by the tube mill to bend a u-tube.")]
        public double? MillUtubeBendingCostPerTube
        {
            get { return _millUtubeBendingCostPerTube; }
            set
            {
                if (value.Equals(_millUtubeBendingCostPerTube)) return;
                _millUtubeBendingCostPerTube = value;
                OnPropertyChanged("MillUtubeBendingCostPerTube");
            }
        }

        [Display(Name = "Mill u-tube heat treat cost", Description = "The amount that is charged by the tube mill to stress reliving a u-tube.")]
        public double? MillUtubeHeatTreatmentCostPerTube
        {
            get { return _millUtubeHeatTreatmentCostPerTube; }
            set
            {
                if (value.Equals(_millUtubeHeatTreatmentCostPerTube)) return;
                _millUtubeHeatTreatmentCostPerTube = value;
                OnPropertyChanged("MillUtubeHeatTreatmentCostPerTube");
            }
        }

        [Display(Name = "Filler metal weight factor", Description = "Increases the amount of weld material purchased to account for waste and welding re-work.")]
        public double FillerMetalWeightFactor
        {
            get { return _fillerMetalWeightFactor; }
            set
            {
                if (value.Equals(_fillerMetalWeightFactor)) return;
                _fillerMetalWeightFactor = value;
                OnPropertyChanged("FillerMetalWeightFactor");
            }
        }

        [Display(Name = "Cylinder", Description = "Specifies if the cylinder is purchased as flat plate and need to be rolled.")]
        public RolledPartProcurementForm CylinderProcurementForm
        {
            get { return _cylinderProcurementForm; }
            set
            {
                SetInput(ref _cylinderProcurementForm, value);
            }
        }

        [Display(Name = "Tubesheet", Description = "Specifies if the tubesheet is purchased in a rough condition and needs to be machined and drilled.")]
        public DrilledPartProcurementForm TubesheetProcurementForm
        {
            get { return _tubesheetProcurementForm; }
            set { SetInput(ref _tubesheetProcurementForm, value); }
        }

        [Display(Name = "Custom flange", Description = "Specifies if custom (appendix 2) flanges are purchased in a rough condition or needs to be machined and drilled.")]
        public DrilledPartProcurementForm CustomFlangeProcurementForm
        {
            get { return _customFlangeProcurementForm; }
            set { SetInput(ref _customFlangeProcurementForm, value); }
        }

        [Display(Name = "Baffles", Description = "Specifies if baffles are purchased in the rough condition and need to be cut, machined, and drilled.")]
        public DrilledPartProcurementForm BaffleProcurementForm
        {
            get { return _baffleProcurementForm; }
            set { SetInput(ref _baffleProcurementForm, value); }
        }

        
        public override void SetUomSystem(UnitConversionArgs args)
        {
            // The base class handles the arguments first. The system and currency are then stored
            // here whatever path called in, so Reset and OnDeserialized also update them and
            // notify bound views.
            base.SetUomSystem(args);
            _uomSystem = args.UomSystem;
            _currency = args.Currency;
            this.RaisePropertyChanged("Currency");
            this.RaisePropertyChanged("UomSystem");
        }

        /// <summary>
        /// Not saved to JSON, so every new or loaded instance starts with it false, and the
        /// UomSystem and Currency setters pass false as the conversion flag until it is set.
        /// </summary>
        [JsonIgnore]
        public bool AllowValueConversions { get; set; }

        /// <summary>
        /// Json.NET calls this after reading the object. Passing false reapplies the stored system
        /// and currency without running a conversion on the values just read.
        /// </summary>
        [OnDeserialized]
        internal void OnDeserialized(StreamingContext context)
        {
            SetUomSystem(new UnitConversionArgs(this.UomSystem, this.Currency, false));
        }
    }
}
