/*
 * Holds one pipeline's inputs and calculated results for binding and for mapping from the two
 * calculation namespaces, ForeSighting and CommonCalc. Several values come as Input/Output pairs
 * that map from the same client property. Input setters pass true to OnPropertyChanged, output
 * setters call it with no argument, and the manifold choices, diameters and bend count go through
 * SetInput instead. Every hand-written setter returns early when the new value equals the stored
 * one. GetInputDataClone gives a copy with Cost and FinishedWeight cleared, and each instance gets
 * its own PipelineId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using ValmeDor.Calc.Enums;
using ValmeDor.Properties;
using ValmeDor.Units;
using Newtonsoft.Json;

namespace ValmeDor.ViewModels
{
    /// <summary>
    /// XsPipelineViewModel is named here as the model and also passed as the generic argument to
    /// XsMeasurableViewModel, and both types implement IXsPipelineViewModel.
    /// </summary>
    [ModeledBy(typeof(XsPipelineViewModel))]
    public class PipeLineViewModel : XsMeasurableViewModel<XsPipelineViewModel>, IXsPipelineViewModel
    {
        private double? _maxNominalSizeInput;
        /// <summary>
        /// The ForeSighting mapping uses MapFromMany while the CommonCalc one uses MapFrom, the
        /// same mix as on Cost.
        /// </summary>
        [Display(ResourceType = typeof(UnitMapping))]
        [MapFromMany(ClientProperty = nameof(Calc.ForeSighting.Pipelines.Pipeline.Dn))]
        [MapFrom(ClientProperty = nameof(Calc.CommonCalc.Pipelines.Pipeline.Dn))]
        [NoBlHistory]
        public double? MaxNominalSizeInput
        {
            get { return _maxNominalSizeInput; }
            set
            {
                // Nullable Equals treats null as equal to null and NaN as equal to NaN, so
                // repeating either raises no notification; the other double? setters here compare
                // the same way.
                if (value.Equals(_maxNominalSizeInput)) return;
                _maxNominalSizeInput = value;
                OnPropertyChanged(true);
            }
        }

        /// <summary>
        /// This output twin of MaxNominalSizeInput maps from the same Dn property, and its setter
        /// calls OnPropertyChanged with no argument where the input passes true.
        /// </summary>
        private double? _maxNominalSizeOutput;
        [Display(ResourceType = typeof(UnitMapping))]
        [MapFromMany(ClientProperty = nameof(Calc.ForeSighting.Pipelines.Pipeline.Dn))]
        [MapFrom(ClientProperty = nameof(Calc.CommonCalc.Pipelines.Pipeline.Dn))]
        [NoBlHistory]
        public double? MaxNominalSizeOutput
        {
            get { return _maxNominalSizeOutput; }
            set
            {
                if (value.Equals(_maxNominalSizeOutput)) return;
                _maxNominalSizeOutput = value;
                OnPropertyChanged();
            }
        }

        private string _lineClassInput;
        
        /// <summary>
        /// LineClassInput and LineClassOutput both hold text named from the FlangeDesign enum and
        /// both map from LineClass.
        /// </summary>
        [Display(ResourceType = typeof(UnitMapping))]
        [MapFrom(ClientProperty = nameof(Calc.ForeSighting.Pipelines.Pipeline.LineClass))]
        [MapFrom(ClientProperty = nameof(Calc.CommonCalc.Pipelines.Pipeline.LineClass))]
        [UnitNamed(FromEnum = nameof(FlangeDesign))]
        [NoBlHistory]
        public string LineClassInput
        {
            get { return _lineClassInput; }
            set
            {
                if (value == _lineClassInput) return;
                _lineClassInput = value;
                OnPropertyChanged(true);
            }
        }

        private string _lineClassOutput;
        [Display(ResourceType = typeof(UnitMapping))]
        [MapFrom(ClientProperty = nameof(Calc.ForeSighting.Pipelines.Pipeline.LineClass))]
        [MapFrom(ClientProperty = nameof(Calc.CommonCalc.Pipelines.Pipeline.LineClass))]
        [UnitNamed(FromEnum = nameof(FlangeDesign))]
        [NoBlHistory]
        public string LineClassOutput
        {
            get { return _lineClassOutput; }
            set
            {
                if (value == _lineClassOutput) return;
                _lineClassOutput = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Starts as a fixed literal rather than an enum description, so a new pipeline has a
        /// material before any mapping; unlike MaterialOutput, this property has no NoBlHistory
        /// attribute.
        /// </summary>
        private string _materialInput = "Program";
        [Display(ResourceType = typeof(UnitMapping))]
        [MapFrom(ClientProperty = nameof(Calc.ForeSighting.Pipelines.Pipeline.Material))]
        [MapFrom(ClientProperty = nameof(Calc.CommonCalc.Pipelines.Pipeline.Material))]
        public string MaterialInput
        {
            get { return _materialInput; }
            set
            {
                if (value == _materialInput) return;
                _materialInput = value;
                OnPropertyChanged(true);
            }
        }

        private string _materialOutput;
        [Display(ResourceType = typeof(UnitMapping))]
        [MapFrom(ClientProperty = nameof(Calc.ForeSighting.Pipelines.Pipeline.Material))]
        [MapFrom(ClientProperty = nameof(Calc.CommonCalc.Pipelines.Pipeline.Material))]
        [NoBlHistory]
        public string MaterialOutput
        {
            get { return _materialOutput; }
            set
            {
                if (value == _materialOutput) return;
                _materialOutput = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Starts as the description text of ProgramYesNo.Program and is kept as text, not as the
        /// enum value.
        /// </summary>
        private string _includeParallelUnitManifold = ProgramYesNo.Program.Description();
        [Display(ResourceType = typeof(UnitMapping))]
        [MapFromMany(ClientProperty = nameof(Calc.ForeSighting.Pipelines.Pipeline.ParallelCellsDiameter))]
        [MapFromMany(ClientProperty = nameof(Calc.CommonCalc.Pipelines.Pipeline.ParallelCellsDiameter))]
        [UnitNamed(FromEnum = nameof(ProgramYesNo))]
        public string IncludeParallelUnitManifold
        {
            get { return _includeParallelUnitManifold; }
            // The field goes to SetInput by ref, so the write happens there rather than in this
            // setter.
            set { SetInput(ref _includeParallelUnitManifold, value); }
        }

        private double? _parallelUnitManifoldDiameterInput;
        [MapFrom(ClientProperty = nameof(Calc.ForeSighting.Pipelines.Pipeline.ParallelCellsDiameter))]
        [MapFrom(ClientProperty = nameof(Calc.CommonCalc.Pipelines.Pipeline.ParallelCellsDiameter))]
        [Display(ResourceType = typeof(UnitMapping))]
        public double? ParallelUnitManifoldDiameterInput
        {
            get { return _parallelUnitManifoldDiameterInput; }
            set { SetInput(ref _parallelUnitManifoldDiameterInput, value); }
        }

        private string _includeNozzleManifold = ProgramYesNo.Program.Description();
        /// <summary>
        /// Follows the same pattern as the parallel unit manifold: this choice and
        /// NozzleManifoldDiameterInput both map from NozzlesCount.
        /// </summary>
        [MapFromMany(ClientProperty = nameof(Calc.ForeSighting.Pipelines.Pipeline.NozzlesCount))]
        [MapFromMany(ClientProperty = nameof(Calc.CommonCalc.Pipelines.Pipeline.NozzlesCount))]
        [Display(ResourceType = typeof(UnitMapping))]
        [UnitNamed(FromEnum = nameof(ProgramYesNo))]
        public string IncludeNozzleManifold
        {
            get { return _includeNozzleManifold; }
            set { SetInput(ref _includeNozzleManifold, value); }
        }

        private double? _nozzleManifoldDiameterInput;
        [MapFrom(ClientProperty = nameof(Calc.ForeSighting.Pipelines.Pipeline.NozzlesCount))]
        [MapFrom(ClientProperty = nameof(Calc.CommonCalc.Pipelines.Pipeline.NozzlesCount))]
        [Display(ResourceType = typeof(UnitMapping))]
        public double? NozzleManifoldDiameterInput
        {
            get { return _nozzleManifoldDiameterInput; }
            set { SetInput(ref _nozzleManifoldDiameterInput, value); }
        }

        private int? _bendCountInput;
        [MapFrom(ClientProperty = nameof(Calc.ForeSighting.Pipelines.Pipeline.BendCount))]
        [MapFrom(ClientProperty = nameof(Calc.CommonCalc.Pipelines.Pipeline.BendCount))]
        [Display(ResourceType = typeof(UnitMapping))]
        public int? BendCountInput
        {
            get { return _bendCountInput; }
            // Goes through SetInput like the manifold fields, while IsInputVisible below uses
            // SetProp.
            set { SetInput(ref _bendCountInput, value); }
        }

        /// <summary>
        /// Defaults to true, is named from the YesNo enum although it is stored as a bool, and is
        /// written through SetProp rather than SetInput.
        /// </summary>
        private bool _isInputVisible = true;
        [MapFrom(ClientProperty = nameof(Calc.ForeSighting.Pipelines.Pipeline.IsInputVisible))]
        [MapFrom(ClientProperty = nameof(Calc.CommonCalc.Pipelines.Pipeline.IsInputVisible))]
        [UnitNamed(FromEnum = nameof(YesNo))]
        public bool IsInputVisible
        {
            get { return _isInputVisible; }
            set { SetProp(ref _isInputVisible, value); }
        }

        /// <summary>
        /// Backed by _position, which is declared further down, and serialized under the JSON name
        /// Position, so stored data under the key Position is read into this property.
        /// </summary>
        [Display(ResourceType = typeof(UnitMapping))]
        [UnitNamed(FromEnum = nameof(YesNo))]
        [MapFrom(ClientProperty = nameof(Calc.ForeSighting.Pipelines.Pipeline.Service))]
        [MapFrom(ClientProperty = nameof(Calc.CommonCalc.Pipelines.Pipeline.Service))]
        [JsonProperty(PropertyName = "Position")]
        public string Service
        {
            get { return _position; }
            set
            {
                if (value == _position) return;
                _position = value;
                OnPropertyChanged(true);
            }
        }

        /// <summary>
        /// Insulate and Paint both default to true and pass true to OnPropertyChanged on change,
        /// like the other input setters.
        /// </summary>
        private bool _insulate = true;
        [Display(ResourceType = typeof(UnitMapping))]
        [UnitNamed(FromEnum = nameof(YesNo))]
        [MapFrom(ClientProperty = nameof(Calc.ForeSighting.Pipelines.Pipeline.Insulate))]
        [MapFrom(ClientProperty = nameof(Calc.CommonCalc.Pipelines.Pipeline.Insulate))]
        public bool Insulate
        {
            get { return _insulate; }
            set
            {
                if (value == _insulate) return;
                _insulate = value;
                OnPropertyChanged(true);
            }
        }

        private bool _paint = true;
        [Display(ResourceType = typeof(UnitMapping))]
        [UnitNamed(FromEnum = nameof(YesNo))]
        [MapFrom(ClientProperty = nameof(Calc.ForeSighting.Pipelines.Pipeline.Paint))]
        [MapFrom(ClientProperty = nameof(Calc.CommonCalc.Pipelines.Pipeline.Paint))]
        public bool Paint
        {
            get { return _paint; }
            set
            {
                if (value == _paint) return;
                _paint = value;
                OnPropertyChanged(true);
            }
        }

        private double? _mainLineStraightLengthInput;
        /// <summary>
        /// This is the entered main line straight length, and its output twin maps from the same
        /// StraightLengthInput client property.
        /// </summary>
        [Display(ResourceType = typeof(UnitMapping))]
        [MapFrom(ClientProperty = nameof(Calc.ForeSighting.Pipelines.Pipeline.StraightLengthInput))]
        [MapFrom(ClientProperty = nameof(Calc.CommonCalc.Pipelines.Pipeline.StraightLengthInput))]
        [NoBlHistory]
        public double? MainLineStraightLengthInput
        {
            get { return _mainLineStraightLengthInput; }
            set
            {
                if (value.Equals(_mainLineStraightLengthInput)) return;
                _mainLineStraightLengthInput = value;
                OnPropertyChanged(true);
            }
        }

        private double? _mainLineStraightLengthOutput;
        [Display(ResourceType = typeof(UnitMapping))]
        [MapFrom(ClientProperty = nameof(Calc.ForeSighting.Pipelines.Pipeline.StraightLengthInput))]
        [MapFrom(ClientProperty = nameof(Calc.CommonCalc.Pipelines.Pipeline.StraightLengthInput))]
        [NoBlHistory]
        public double? MainLineStraightLengthOutput
        {
            get { return _mainLineStraightLengthOutput; }
            set
            {
                if (value.Equals(_mainLineStraightLengthOutput)) return;
                _mainLineStraightLengthOutput = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Backing field for Service; its name differs from the property but matches the JSON name
        /// Position.
        /// </summary>
        private string _position;

        /// <summary>
        /// Calculated result that GetInputDataClone clears.
        /// </summary>
        private double? _finishedWeight;
        [MapFrom(ClientProperty = nameof(Calc.ForeSighting.Pipelines.Pipeline.Mass))]
        [MapFrom(ClientProperty = nameof(Calc.CommonCalc.Pipelines.Pipeline.Mass))]
        [NoBlHistory]
        public double? FinishedWeight
        {
            get { return _finishedWeight; }
            set
            {
                if (value.Equals(_finishedWeight)) return;
                _finishedWeight = value;
                OnPropertyChanged();
            }
        }

        private double? _cost;
        /// <summary>
        /// Uses the same MapFromMany/MapFrom mix as MaxNominalSizeInput, and GetInputDataClone also
        /// clears it.
        /// </summary>
        [MapFromMany(ClientProperty = nameof(Calc.ForeSighting.Pipelines.Pipeline.Cost))]
        [MapFrom(ClientProperty = nameof(Calc.CommonCalc.Pipelines.Pipeline.Cost))]
        [NoBlHistory]
        public double? Cost
        {
            get { return _cost; }
            set
            {
                if (value.Equals(_cost)) return;
                _cost = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Takes the object from Clone and sets Cost and FinishedWeight to null through their
        /// setters, so it keeps inputs without those two results; the other Output properties stay
        /// as Clone returned them.
        /// </summary>
        internal PipeLineViewModel GetInputDataClone()
        {
            var output = this.Clone();
            // Writing through the property raises OnPropertyChanged on the clone whenever the old
            // value was not null.
            output.Cost = null;
            output.FinishedWeight = null;
            return output;
        }

        /// <summary>
        /// Each instance gets a new ShortGuid converted to a string, and the public setter lets a
        /// stored id replace it when JSON is read.
        /// </summary>
        public string PipelineId { get; set; } = ShortGuid.NewGuid();
    }
}
