/*
 * Holds one tube description for a view: geometry, fin and enhancement sizes, joint and insert
 * types, and weight per length. Each setter stores a value only when it differs from the current
 * one and then raises OnPropertyChanged. HighFinType alone passes true, and WeightPerLengthInput
 * goes through SetProp instead. Tube, joint, insert and fin types are kept as text named from
 * their enums, while the layout angle is kept as the nullable enum itself. MaterialName is the
 * only property without mapping attributes or NoBlHistory.
 */
using System;
using System.ComponentModel.DataAnnotations;
using ValmeDor.Calc.Enums;
using ValmeDor.Properties;
using Newtonsoft.Json;

namespace ValmeDor.ViewModels
{
    [ModeledBy(typeof(XsTubes))]
    public class XsTubes : InputViewModel, IXsTubeProperties
    {
        /// <summary>
        /// This is the only property here with no MapFrom or MapFromMany attribute and no
        /// NoBlHistory.
        /// </summary>
        private string _materialName;
        [Display(ResourceType = typeof(UnitMapping))]
        public string MaterialName
        {
            get { return _materialName; }
            set
            {
                // String == is ordinal and case-sensitive, and replacing null with null is not a
                // change.
                if (value == _materialName) return;
                _materialName = value;
                OnPropertyChanged();
            }
        }

        private double? _outsideDiameter;
        [Display(ResourceType = typeof(UnitMapping))]
        [MapFrom(ClientProperty = nameof(Calc.ForeSighting.Tubes.XsTubes.OuterPipeDiameter))]
        [MapFrom(ClientProperty = nameof(Calc.CommonCalc.Tubes.XsTubes.OuterPipeDiameter))]
        [NoBlHistory]
        public double? OutsideDiameter
        {
            get { return _outsideDiameter; }
            set
            {
                // Nullable Equals treats null as equal to null and NaN as equal to NaN, so
                // repeating either raises nothing; every double? setter below compares the same
                // way.
                if (value.Equals(_outsideDiameter)) return;
                _outsideDiameter = value;
                OnPropertyChanged();
            }
        }

        private string _type;
        /// <summary>
        /// Tube type is kept as text named from the TubeType enum, and both namespaces map it
        /// through MapFromMany.
        /// </summary>
        [UnitNamed(FromEnum = nameof(TubeType))]
        [MapFromMany(ClientProperty = nameof(Calc.ForeSighting.Tubes.XsTubes.TubeType))]
        [MapFromMany(ClientProperty = nameof(Calc.CommonCalc.Tubes.XsTubes.TubeType))]
        [NoBlHistory]
        public string Type
        {
            get { return _type; }
            set
            {
                if (value == _type) return;
                _type = value;
                OnPropertyChanged();
            }
        }

        private double? _thickness;
        [MapFromMany(ClientProperty = nameof(Calc.ForeSighting.Tubes.XsTubes.Thickness))]
        [MapFromMany(ClientProperty = nameof(Calc.CommonCalc.Tubes.XsTubes.Thickness))]
        [Display(ResourceType = typeof(UnitMapping))]
        [NoBlHistory]
        public double? Thickness
        {
            get { return _thickness; }
            set
            {
                if (value.Equals(_thickness)) return;
                _thickness = value;
                OnPropertyChanged();
            }
        }

        private double? _length;
        [Display(ResourceType = typeof(UnitMapping))]
        [MapFrom(ClientProperty = nameof(Calc.ForeSighting.Tubes.XsTubes.Length))]
        [MapFrom(ClientProperty = nameof(Calc.CommonCalc.Tubes.XsTubes.Length))]
        [NoBlHistory]
        public double? Length
        {
            get { return _length; }
            set
            {
                if (value.Equals(_length)) return;
                _length = value;
                OnPropertyChanged();
            }
        }

        private string _jointType;
        [UnitNamed(FromEnum = nameof(TubeJointType))]
        [MapFromMany(ClientProperty = nameof(Calc.ForeSighting.Tubes.XsTubes.JointType))]
        [MapFromMany(ClientProperty = nameof(Calc.CommonCalc.Tubes.XsTubes.JointType))]
        [NoBlHistory]
        public string JointType
        {
            get { return _jointType; }
            set
            {
                if (value == _jointType) return;
                _jointType = value;
                OnPropertyChanged();
            }
        }

        private int? _countPerBundle;
        /// <summary>
        /// CountPerBundle and Pitch use MapFrom for ForeSighting but MapFromMany for CommonCalc.
        /// </summary>
        [MapFrom(ClientProperty = nameof(Calc.ForeSighting.Tubes.XsTubes.CountPerBundle))]
        [MapFromMany(ClientProperty = nameof(Calc.CommonCalc.Tubes.XsTubes.CountPerBundle))]
        [NoBlHistory]
        public int? CountPerBundle
        {
            get { return _countPerBundle; }
            set
            {
                // The lifted int? comparison treats null as equal to null and never equal to a
                // number, so replacing null with 0 counts as a change.
                if (value == _countPerBundle) return;
                _countPerBundle = value;
                OnPropertyChanged();
            }
        }

        private double? _pitch;
        [Display(ResourceType = typeof(UnitMapping))]
        [MapFrom(ClientProperty = nameof(Calc.ForeSighting.Tubes.XsTubes.Pitch))]
        [MapFromMany(ClientProperty = nameof(Calc.CommonCalc.Tubes.XsTubes.Pitch))]
        [NoBlHistory]
        public double? Pitch
        {
            get { return _pitch; }
            set
            {
                if (value.Equals(_pitch)) return;
                _pitch = value;
                OnPropertyChanged();
            }
        }

        private double? _highFinHeight;
        /// <summary>
        /// HighFinHeight, HighFinDensity and HighFinType map from FinHeight, FinDensity and
        /// FinType; unlike the height, HighFinDensity has no Display attribute.
        /// </summary>
        [Display(ResourceType = typeof(UnitMapping))]
        [MapFromMany(ClientProperty = nameof(Calc.ForeSighting.Tubes.XsTubes.FinHeight))]
        [MapFromMany(ClientProperty = nameof(Calc.CommonCalc.Tubes.XsTubes.FinHeight))]
        [NoBlHistory]
        public double? HighFinHeight
        {
            get { return _highFinHeight; }
            set
            {
                if (value.Equals(_highFinHeight)) return;
                _highFinHeight = value;
                OnPropertyChanged();
            }
        }

        private double? _highFinDensity;
        [MapFromMany(ClientProperty = nameof(Calc.ForeSighting.Tubes.XsTubes.FinDensity))]
        [MapFromMany(ClientProperty = nameof(Calc.CommonCalc.Tubes.XsTubes.FinDensity))]
        [NoBlHistory]
        public double? HighFinDensity
        {
            get { return _highFinDensity; }
            set
            {
                if (value.Equals(_highFinDensity)) return;
                _highFinDensity = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The backing field is _internalType and maps from InternalType, while the property is
        /// named InsertType and its text comes from TubeInsertType.
        /// </summary>
        private string _internalType;
        [UnitNamed(FromEnum = nameof(TubeInsertType))]
        [MapFrom(ClientProperty = nameof(Calc.ForeSighting.Tubes.XsTubes.InternalType))]
        [MapFrom(ClientProperty = nameof(Calc.CommonCalc.Tubes.XsTubes.InternalType))]
        [NoBlHistory]
        public string InsertType
        {
            get { return _internalType; }
            set
            {
                if (value == _internalType) return;
                _internalType = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Kept as the nullable enum rather than as text, and the lifted == treats two nulls as
        /// equal.
        /// </summary>
        private TubeLayoutAngle? _tubeLayoutAngle;
        [MapFrom(ClientProperty = nameof(Calc.ForeSighting.Tubes.XsTubes.TubeLayoutAngle))]
        [MapFrom(ClientProperty = nameof(Calc.CommonCalc.Tubes.XsTubes.TubeLayoutAngle))]
        [NoBlHistory]
        public TubeLayoutAngle? TubeLayoutAngle
        {
            get { return _tubeLayoutAngle; }
            set
            {
                if (value == _tubeLayoutAngle) return;
                _tubeLayoutAngle = value;
                OnPropertyChanged();
            }
        }

        private double? _enhancementMinimumThickness;
        /// <summary>
        /// EnhancementMinimumThickness uses MapFromMany and EnhancementRootDiameter uses MapFrom;
        /// both put Display and NoBlHistory in one attribute list.
        /// </summary>
        [MapFromMany(ClientProperty = nameof(Calc.ForeSighting.Tubes.XsTubes.EnhancementMinimumThickness))]
        [MapFromMany(ClientProperty = nameof(Calc.CommonCalc.Tubes.XsTubes.EnhancementMinimumThickness))]
        [Display(ResourceType = typeof(UnitMapping)), NoBlHistory]
        public double? EnhancementMinimumThickness
        {
            get { return _enhancementMinimumThickness; }
            set
            {
                if (value.Equals(_enhancementMinimumThickness)) return;
                _enhancementMinimumThickness = value;
                OnPropertyChanged();
            }
        }

        private double? _enhancementRootDiameter;
        [MapFrom(ClientProperty = nameof(Calc.ForeSighting.Tubes.XsTubes.EnhancementRootDiameter))]
        [MapFrom(ClientProperty = nameof(Calc.CommonCalc.Tubes.XsTubes.EnhancementRootDiameter))]
        [Display(ResourceType = typeof(UnitMapping)), NoBlHistory]
        public double? EnhancementRootDiameter
        {
            get { return _enhancementRootDiameter; }
            set
            {
                if (value.Equals(_enhancementRootDiameter)) return;
                _enhancementRootDiameter = value;
                OnPropertyChanged();
            }
        }

        private int? _jointGrooveCount;
        /// <summary>
        /// The joint groove count is a nullable int mapped from JointGroovesCount in both
        /// namespaces.
        /// </summary>
        [MapFromMany(ClientProperty = nameof(Calc.ForeSighting.Tubes.XsTubes.JointGroovesCount))]
        [MapFromMany(ClientProperty = nameof(Calc.CommonCalc.Tubes.XsTubes.JointGroovesCount))]
        [NoBlHistory]
        public int? JointGrooveCount
        {
            get { return _jointGrooveCount; }
            set
            {
                if (value == _jointGrooveCount) return;
                _jointGrooveCount = value;
                OnPropertyChanged();
            }
        }

        private string _highFinType;
        [UnitNamed(FromEnum = nameof(HighFinType))]
        [MapFrom(ClientProperty = nameof(Calc.ForeSighting.Tubes.XsTubes.FinType))]
        [MapFrom(ClientProperty = nameof(Calc.CommonCalc.Tubes.XsTubes.FinType))]
        [NoBlHistory]
        public string HighFinType
        {
            get { return _highFinType; }
            set
            {
                if (value == _highFinType) return;
                _highFinType = value;
                // This is the only setter in this class that passes true to OnPropertyChanged.
                OnPropertyChanged(true);
            }
        }

        private double? _weightPerLengthInput;
        [MapFrom(ClientProperty = nameof(Calc.ForeSighting.Tubes.XsTubes.WeightPerLengthInput))]
        [MapFrom(ClientProperty = nameof(Calc.CommonCalc.Tubes.XsTubes.WeightPerLengthInput))]
        [NoBlHistory]
        public double? WeightPerLengthInput
        {
            get { return _weightPerLengthInput; }
            // The field goes to SetProp by ref instead of using the inline compare-and-notify of
            // the setters above.
            set { SetProp(ref _weightPerLengthInput, value); }
        }
    }
}
