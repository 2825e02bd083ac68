/*
 * Adds air-cooler values (tube rows, bay and bundle layout, fans, motor power, header material,
 * design pressure and temperature, structure weight) to the shared exchanger values inherited from
 * XsExch. Each value has a nullable backing field. Most setters compare first and raise a change
 * notification only on a real change. Only WtUnitStructure is tied to a unit controller in this
 * class. The constructor runs after every field initializer of this class and of XsExch has
 * created its controllers.
 */
using ValmeDor.Units;
using System;
using ValmeDor.Calc.Enums;
using Newtonsoft.Json;

namespace ValmeDor.ViewModels
{
    /// <summary>
    /// Air cooler properties on top of the common exchanger properties.
    /// </summary>
    public class XsAirCooler : XsExch, IXsAirCoolerProperties
    {
        /// <summary>
        /// Every field is nullable, so each property can hold no value at all, which is distinct
        /// from zero.
        /// </summary>
        private int? _tubeRows;
        private AirCoolerUnitType? _airCoolerUnitType;
        private double? _bundleWidth;
        private double? _bayWidth;
        private int? _bundlesPerBay;
        private string _headerMaterialName;
        private double? _desPress;
        private double? _desTemp;
        private int? _fansPerBay;
        private double? _motorDesignPower;
        private double? _wtUnitStructure;
        private double? _fanDiameter;
        private FanArrangement? _fanArrangementType;

        /// <summary>
        /// Constructor - links the unit converters to this instance
        /// </summary>
        public XsAirCooler() 
        {
            // Field initializers of this class, and then the XsExch base construction, finish
            // before this body runs. AirCoolerWtUom and the inherited controllers therefore
            // already exist when this call is made.
            LinkUomConverersToThis();
            
        }

        public int? TubeRows
        {
            get => _tubeRows;
            set
            {
                // Lifted == on int? treats two nulls as equal. Setting 4 over 4 returns early,
                // while null to 4 or 4 to null notifies.
                if (value == _tubeRows)
                {
                    return;
                }
                _tubeRows = value;  
                OnPropertyChanged(nameof(TubeRows));
            }
        }

        public AirCoolerUnitType? AirCoolerUnitType
        {
            get => _airCoolerUnitType;
            // Goes through the base SetProp helper, passing the field by reference, instead of the
            // explicit compare-and-notify used by most setters here.
            set => SetProp(ref _airCoolerUnitType, value);
        }

        public double? BundleWidth
        {
            get => _bundleWidth;
            set => SetProp(ref _bundleWidth, value);
        }

        public double? BayWidth
        {
            get => _bayWidth;
            set
            {
                // Nullable<double>.Equals returns true when both sides are null, so clearing an
                // empty value raises nothing. Changing 10.0 to null does notify.
                if (value.Equals(_bayWidth))
                {
                    return;
                }
                _bayWidth = value;
                OnPropertyChanged(nameof(BayWidth));
            }
        }

        public int? BundlesPerBay
        {
            get => _bundlesPerBay;
            set
            {
                if (value == _bundlesPerBay)
                {
                    return;
                }

                _bundlesPerBay = value;
                OnPropertyChanged(nameof(BundlesPerBay));
            }
        }

        public string HeaderMaterialName
        {
            get => _headerMaterialName;
            set
            {
                if (value == _headerMaterialName)
                {
                    return;
                }

                _headerMaterialName = value;
                OnPropertyChanged(nameof(HeaderMaterialName));
            }
        }

        public double? DesPress
        {
            get => _desPress;
            set
            {
                if (value.Equals(_desPress))
                {
                    return;
                }
                _desPress = value;
                // The notification name is a string literal rather than nameof, so a rename of
                // DesPress has to update it by hand.
                OnPropertyChanged("DesPress");
            }
        }

        public double? DesTemp
        {
            get => _desTemp;
            set
            {
                if (value.Equals(_desTemp))
                {
                    return;
                }
                _desTemp = value;
                OnPropertyChanged(nameof(DesTemp));
            }
        }

        public int? FansPerBay
        {
            get => _fansPerBay;
            set
            {
                if (value == _fansPerBay)
                {
                    return;
                }
                _fansPerBay = value;
                OnPropertyChanged(nameof(FansPerBay));
            }
        }

        public double? FanDiameter
        {
            get => _fanDiameter;
            set
            {
                if (value.Equals(_fanDiameter))
                {
                    return;
                }
                _fanDiameter = value;
                OnPropertyChanged(nameof(FanDiameter));
            }
        }

        public double? MotorDesignPower 
        {
            get => _motorDesignPower;
            set
            {
                if (value.Equals(_motorDesignPower))
                {
                    return;
                }
                _motorDesignPower = value;
                OnPropertyChanged(nameof(MotorDesignPower));
            }
        }

        public double? WtUnitStructure 
        {
            get => _wtUnitStructure;
            set
            {
                if (value.Equals(_wtUnitStructure))
                {
                    return;
                }
                _wtUnitStructure = value;
                OnPropertyChanged(nameof(WtUnitStructure));
            }
        }

        public FanArrangement? FanArrangement
        {
            get => _fanArrangementType;
            set
            {
                // With no equality check, assigning the same arrangement again still raises a
                // notification.
                _fanArrangementType = value;
                OnPropertyChanged(nameof(FanArrangement));
            }
        }

        /// <summary>
        /// Binds WtUnitStructure by name to a Force-group controller. JsonIgnore makes Newtonsoft
        /// serialization write WtUnitStructure but not its controller.
        /// </summary>
        [JsonIgnore]
        public UomController AirCoolerWtUom { get; } = new UomController(UomGroup.Force, nameof(WtUnitStructure));
    }
}
