/*
 * Holds the entered and computed dimensions of a tubesheet part for data binding and JSON
 * serialization, with most inputs paired with a calculated counterpart. Hand-written setters skip
 * assignment and notification when the value is unchanged, while the rough-thickness and
 * hub-length pairs go through SetInput and SetOutput instead. MirrorInputProperties copies the
 * finished thickness to linked tubesheets after the base mirroring, and ThicknessUom ties five of
 * the properties to one thickness unit group.
 */
using ValmeDor.Units;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Newtonsoft.Json;

namespace ValmeDor.ViewModels
{
    public class TubesheetViewModel : PartViewModel
    {
        #region INPUTS

        private double? _thicknessInput;

        [Display(Name = "Finished thickness", Description = "The thickness of the tubesheet after machining.")]
        public double? ThicknessInput
        {
            get { return _thicknessInput; }
            set
            {
                // Nullable double Equals treats two nulls as equal, so clearing an already empty
                // value raises no notification; setting null twice notifies once.
                if (value.Equals(this._thicknessInput))
                    return;
                this._thicknessInput = value;
                // Passes true, unlike the setters of calculated values and TEMA thickness, which
                // call the overload without an argument.
                OnPropertyChanged(true);
            }
        }

        private double? _thicknessCalculated;

        public double? ThicknessCalculated
        {
            get { return _thicknessCalculated; }
            set
            {
                if (value.Equals(this._thicknessCalculated))
                    return;
                this._thicknessCalculated = value;
                OnPropertyChanged();
            }
        }

        private double? _temaThickness;

        [Display(Name = "TEMA thickness", Description = "The thickness that is required for pressure using TEMA calculations.")]
        public double? TEMAThickness
        {
            get { return _temaThickness; }
            set
            {
                if (value.Equals(this._temaThickness))
                    return;
                this._temaThickness = value;
                OnPropertyChanged();
            }
        }

        private double? _outsideDiameterInput;

        [Display(Name = "Outside diameter", Description = "The finished outside diamter of the tubesheet.")]
        public double? OutsideDiameterInput
        {
            get { return _outsideDiameterInput; }
            set
            {
                if (value.Equals(this._outsideDiameterInput))
                    return;
                this._outsideDiameterInput = value;
                OnPropertyChanged(true);
            }
        }

        private double? _outsideDiameterCalculated;

        public double? OutsideDiameterCalculated
        {
            get { return _outsideDiameterCalculated; }
            set
            {
                if (value.Equals(this._outsideDiameterCalculated))
                    return;
                this._outsideDiameterCalculated = value;
                OnPropertyChanged();
            }
        }

        private double? _roughThicknessInput;

        /// <summary>
        /// Unlike finished thickness, this and the hub lengths are marked with the Length attribute
        /// and are not listed in ThicknessUom.
        /// </summary>
        [Length]
        [Display(Name = "Rough thickness", Description = "The thickness of the plate or forging before machining.")]
        public double? RoughThicknessInput
        {
            get { return _roughThicknessInput; }
            // Assignment and notification are left to SetInput, while the calculated twin below
            // uses SetOutput.
            set { SetInput(ref _roughThicknessInput, value); }
        }

        private double? _roughThicknessCalc;

        [Length]
        public double? RoughThicknessCalc
        {
            get { return _roughThicknessCalc; }
            set { SetOutput(ref _roughThicknessCalc, value); }
        }

        private double? _tubesideHubLengthInput;

        [Length]
        [Display(Name = "Tubeside hub length", Description = "The amount of additional thickness needed to machine a butt - weld hub on the tubeside.")]
        public double? TubesideHubLengthInput
        {
            get { return _tubesideHubLengthInput; }
            set { SetInput(ref _tubesideHubLengthInput, value); }
        }

        private double? _tubesideHubLengthCalc;

        [Length]
        public double? TubesideHubLengthCalc
        {
            get { return _tubesideHubLengthCalc; }
            set { SetOutput(ref _tubesideHubLengthCalc, value); }
        }

        private double? _shellsideHubLengthInput;

        [Length]
        [Display(Name = "Shellside hub length", Description = "The amount of additional thickness needed to machine a butt - weld hub on the shellside.")]
        public double? ShellsideHubLengthInput
        {
            get { return _shellsideHubLengthInput; }
            set { SetInput(ref _shellsideHubLengthInput, value); }
        }

        private double? _shellsideHubLengthCalc;

        [Length]
        public double? ShellsideHubLengthCalc
        {
            get { return _shellsideHubLengthCalc; }
            set { SetOutput(ref _shellsideHubLengthCalc, value); }
        }

        #endregion


        internal override void MirrorInputProperties()
        {
            // Base mirroring runs first, so the tubesheet-specific value is written after whatever
            // the base copies.
            base.MirrorInputProperties();
            foreach (var id in MirrorPartIds)
            {
                // A null Parts collection, an id with no matching part, or a match that is not a
                // tubesheet all fail the pattern, so that id is skipped.
                if (Parts?.FirstOrDefault(x => x.Id == id) is TubesheetViewModel mirror)
                {
                    // Only the finished thickness is copied; diameter, rough thickness and hub
                    // lengths stay per part, and the mirror's setter notifies only if its value
                    // actually changes.
                    mirror.ThicknessInput = ThicknessInput;
                }
            }
        }

        /// <summary>
        /// Excluded from JSON so the unit controller is not stored with the part; it covers
        /// finished and calculated thickness, both diameters and TEMA thickness, built once per
        /// instance.
        /// </summary>
        [JsonIgnore]
        public UomController ThicknessUom { get; } = new UomController(UomGroup.Thickness,
            nameof(ThicknessInput), nameof(OutsideDiameterInput), nameof(TEMAThickness), nameof(ThicknessCalculated), nameof(OutsideDiameterCalculated));
    }
}
