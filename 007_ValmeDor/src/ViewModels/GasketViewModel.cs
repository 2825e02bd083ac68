/*
 * Holds gasket data as mostly paired Input and Calculated properties, raising a change
 * notification when a value really changes. Length-type values (N, w, T, diameters, G) are
 * registered with one UomController, and the seating stress y is registered with a second,
 * stress-group controller. The factor m and the text choices are in neither. MaterialSpec is
 * overridden to prefer a non-empty user entry over the calculated spec, so the input setter raises
 * notifications for both names. Unit changes reach the base first and then the nested PCC-1
 * Appendix O input view model, if one is set.
 */
using ValmeDor.Units;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.ViewModels
{
    public class GasketViewModel : PartViewModel
    {
        /// <summary>
        /// Backing fields for the properties below. The fields _input and _calculated back T_Input
        /// and T_Calculated. Outside diameter and G have only calculated fields. The length
        /// controller that lists these properties is built with UomGroup.Thickness.
        /// </summary>
        private double? _nInput;
        private double? _nCalculated;
        private string _materialSpecInput;
        private string _facingSketchInput;
        private string _gasketColumnInput;
        private double? _yInput;
        private double? _yCalculated;
        private double? _mInput;
        private double? _mCalculated;
        private double? _wInput;
        private double? _wCalculated;
        private double? _input;
        private double? _calculated;
        private double? _insideDiameterInput;
        private double? _insideDiameterCalculated;
        private double? _outsideDiameterCalculated;
        private double? _gCalculated;

        #region Uom
        /// <summary>
        /// Units of measures for length specifications.
        /// </summary>
        [JsonIgnore]
        public UomController LengthUom { get; } = new UomController(UomGroup.Thickness,
            nameof(N_Input),
            nameof(N_Calculated),
            nameof(InsideDiameterInput),
            nameof(InsideDiameterCalculated),
            nameof(w_Input),
            nameof(w_Calculated),
            nameof(T_Input),
            nameof(T_Calculated),
            nameof(OutsideDiameterCalculated),
            nameof(G_Calculated)
            );

        #endregion


        /// <summary>
        /// N is one of the names given to LengthUom, so its value follows length unit changes along
        /// with w, T and the diameters.
        /// </summary>
        [Display(Name = "N", Description = "The width that is used to determine the basic gasket seating value.  The width is based upon the possible contact width of the gasket.  See Table 2-5.2 of the ASME code.")]
        public double? N_Input
        {
            get => _nInput;
            set
            {
                // Nullable Equals returns true for null against null and for NaN against NaN, so
                // setting the current value again is silent.
                if (value.Equals(_nInput))
                    return;
                _nInput = value;
                OnPropertyChanged(true, nameof(N_Input));
            }
        }
        public double? N_Calculated
        {
            get => _nCalculated;
            set
            {
                if (value.Equals(_nCalculated))
                    return;
                _nCalculated = value;
                OnPropertyChanged(nameof(N_Calculated));
            }
        }

        [Display(Name = "Material spec.", Description = "The gasket type and material of construction.")]
        public string MaterialSpecInput
        {
            get => _materialSpecInput;
            set
            {
                if (value == _materialSpecInput)
                    return;
                _materialSpecInput = value;
                OnPropertyChanged(true, nameof(MaterialSpecInput));
                // MaterialSpec reads from this input, so its own notification is raised here as
                // well. Without it, views bound to MaterialSpec would not refresh.
                OnPropertyChanged(nameof(MaterialSpec));
            }
        }
        /// <summary>
        /// Has no setter. Its value changes only through MaterialSpecInput or the base
        /// MaterialSpecCalculated.
        /// </summary>
        public override string MaterialSpec
        {
            get
            {
                // Null and "" both fall through to the calculated spec. For example, input "" with
                // calculated "X" returns "X", while input " " is not empty and is returned as is.
                if (!string.IsNullOrEmpty(MaterialSpecInput)) return MaterialSpecInput; else return MaterialSpecCalculated;
            }
        }

        [Display(Name = "Facing sketch", Description = "Facing sketch detail from ASME Section VIII Division 2 Table 4.16.3 used to determine gasket seating width parameters.")]
        public string FacingSketchInput
        {
            get => _facingSketchInput;
            set
            {
                if (value == _facingSketchInput)
                    return;
                _facingSketchInput = value;
                OnPropertyChanged(true, nameof(FacingSketchInput));
            }
        }
        /// <summary>
        /// A plain auto-property: assigning it raises no change notification, unlike the
        /// double-valued calculated properties.
        /// </summary>
        public string FacingSketchCalculated { get; set; }

        [Display(Name = "Column", Description = "Legacy column designation from ASME Appendix 2 Table 2-5.2 used for gasket seating width calculations. This column designation is not used in the ASME Section VIII Division 2 method.")]
        public string GasketColumnInput
        {
            get => _gasketColumnInput;
            set
            {
                if (value == _gasketColumnInput)
                    return;
                _gasketColumnInput = value;
                OnPropertyChanged(true, nameof(GasketColumnInput));
            }
        }
        /// <summary>
        /// Like FacingSketchCalculated, this has no backing field and no notification on set.
        /// </summary>
        public string GasketColumnCalculated { get; set; }

        /// <summary>
        /// The y pair is registered with SeatingStressUom (the stress group), not with LengthUom.
        /// </summary>
        [Display(Name = "y", Description = "The minimum gasket seating stress.")]
        public double? y_Input
        {
            get => _yInput;
            set
            {
                if (value.Equals(_yInput))
                    return;
                _yInput = value;
                OnPropertyChanged(true, nameof(y_Input));
            }
        }
        public double? y_Calculated
        {
            get => _yCalculated;
            set
            {
                if (value.Equals(_yCalculated))
                    return;
                _yCalculated = value;
                OnPropertyChanged(nameof(y_Calculated));
            }
        }

        /// <summary>
        /// The m pair is in neither unit controller, so a unit change leaves m unchanged.
        /// </summary>
        [Display(Name = "m", Description = "Gasket factor.")]
        public double? m_Input
        {
            get => _mInput;
            set
            {
                if (value.Equals(_mInput))
                    return;
                _mInput = value;
                OnPropertyChanged(true, nameof(m_Input));
            }
        }
        public double? m_Calculated
        {
            get => _mCalculated;
            set
            {
                if (value.Equals(_mCalculated))
                    return;
                _mCalculated = value;
                OnPropertyChanged(nameof(m_Calculated));
            }
        }

        [Display(Name = "w", Description = "The width that is used to determine the basic gasket seating width.  The width is based upon the contact width between the flange facing and the gasket.  See Table 2-5.2 of the ASME code.")]
        public double? w_Input
        {
            get => _wInput;
            set
            {
                if (value.Equals(_wInput))
                    return;
                _wInput = value;
                OnPropertyChanged(true, nameof(w_Input));
            }
        }
        public double? w_Calculated
        {
            get => _wCalculated;
            set
            {
                if (value.Equals(_wCalculated))
                    return;
                _wCalculated = value;
                OnPropertyChanged(nameof(w_Calculated));
            }
        }

        [Display(Name = "T", Description = "Thickness as defined by ASME Table 2-5.2.")]
        public double? T_Input
        {
            // Reads _input, the field without a letter prefix that belongs to T.
            get => _input;
            set
            {
                if (value.Equals(_input))
                    return;
                _input = value;
                OnPropertyChanged(true, nameof(T_Input));
            }
        }
        public double? T_Calculated
        {
            get => _calculated;
            set
            {
                if (value.Equals(_calculated))
                    return;
                _calculated = value;
                OnPropertyChanged(nameof(T_Calculated));
            }
        }

        [Display(Name = "Inside diameter", Description = "The effective gasket inside diameter that is under compression at the flange face.")]
        public double? InsideDiameterInput
        {
            get => _insideDiameterInput;
            set
            {
                if (value.Equals(_insideDiameterInput))
                    return;
                _insideDiameterInput = value;
                OnPropertyChanged(true, nameof(InsideDiameterInput));
            }
        }
        public double? InsideDiameterCalculated
        {
            get => _insideDiameterCalculated;
            set
            {
                if (value.Equals(_insideDiameterCalculated))
                    return;
                _insideDiameterCalculated = value;
                OnPropertyChanged(nameof(InsideDiameterCalculated));
            }
        }

        /// <summary>
        /// Has no Input partner. It is listed in LengthUom.
        /// </summary>
        [Display(Name = "Outside diameter", Description = "The gasket inside diameter.")]
        public double? OutsideDiameterCalculated
        {
            get => _outsideDiameterCalculated;
            set
            {
                if (value.Equals(_outsideDiameterCalculated))
                    return;
                _outsideDiameterCalculated = value;
                OnPropertyChanged(nameof(OutsideDiameterCalculated));
            }
        }

        /// <summary>
        /// Only calculated, with no input counterpart. It is listed in LengthUom with the other
        /// lengths.
        /// </summary>
        [Display(Name = "G", Description = "Diameter of the gasket load reaction.")]
        public double? G_Calculated
        {
            get => _gCalculated;
            set
            {
                if (value.Equals(_gCalculated))
                    return;
                _gCalculated = value;
                OnPropertyChanged(nameof(G_Calculated));
            }
        }

        public override void SetUomSystem(Units.UnitConversionArgs args)
        {
            // Runs first, so the base class applies the new unit system before the nested view
            // model does.
            base.SetUomSystem(args);
            // The property has a public setter and may have been set to null, so the
            // null-conditional call skips forwarding in that case instead of throwing.
            Pcc1AppendixOInputViewModel?.SetUomSystem(args);
        }

        #region Uom
        /// <summary>
        /// This second controller, for the y pair only, lies in the stress group. JsonIgnore keeps
        /// it out of serialized output, like LengthUom.
        /// </summary>
        [JsonIgnore]
        public UomController SeatingStressUom { get; } = new UomController(UomGroup.Stress,
            nameof(y_Input),
            nameof(y_Calculated));
        #endregion

        /// <summary>
        /// Starts as a new instance, so SetUomSystem forwards to it unless something later assigns
        /// null.
        /// </summary>
        public Pcc1AppendixOInputViewModel Pcc1AppendixOInputViewModel { get; set; } = new Pcc1AppendixOInputViewModel();

    }
}
