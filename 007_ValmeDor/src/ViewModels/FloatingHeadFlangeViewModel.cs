/*
 * Models a floating head flange as a part with thickness, outside diameter and inside diameter,
 * each kept as an input and a calculated value. The flange refers to its backing ring, bolting,
 * gasket and dished head by Id. Those Ids are what gets serialized, and the typed references are
 * resolved on demand from the shared Parts collection. An owned code-calculation view model is
 * linked back to the flange at construction and follows its unit system.
 */
using Newtonsoft.Json;
using ValmeDor.Units;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace ValmeDor.ViewModels
{
	public class FloatingHeadFlangeViewModel : PartViewModel
	{
		private double? _thicknessInput;
		[Display(Name = "Thickness", Description = "The thickness of the flange.  The value excludes additional thickness to provide a confined joint.")]
		[Length]
		public double? ThicknessInput
		{
			get { return _thicknessInput; }
			set
			{
				// Nullable Equals treats two nulls as equal, so assigning the current value again,
				// including null, returns before any change notification. Input setters pass
				// isInput: true and the calculated setters do not.
				if (value.Equals(_thicknessInput))
					return;
				_thicknessInput = value;
				OnPropertyChanged(isInput: true);
			}
		}
		private double? _thicknessCalc;
		[Length]
		public double? ThicknessCalculated
		{
			get { return _thicknessCalc; }
			set
			{
				if (value.Equals(_thicknessCalc))
					return;
				_thicknessCalc = value;
				OnPropertyChanged();
			}
		} 
		private double? _outsideDiameterInput;
		[Length]
		[Display(Name = "Outside diameter", Description = "The outside diameter of the flange.")]
		public double? OutsideDiameterInput
		{
			get { return _outsideDiameterInput; }
			set
			{
				if (value.Equals(_outsideDiameterInput))
					return;
				_outsideDiameterInput = value;
				OnPropertyChanged(isInput: true);
			}
		}
		private double? _outsideDiameterCalc;
		[Length]
		public double? OutsideDiameterCalc
		{
			get { return _outsideDiameterCalc; }
			set
			{
				if (value.Equals(_outsideDiameterCalc))
					return;
				_outsideDiameterCalc = value;
				OnPropertyChanged();
			}
		}
		private double? _insideDiameterInput;
		[Length]
		[Display(Name = "Inside diameter", Description = "The inside diameter of the flange.")]
		public double? InsideDiameterInput
		{
			get { return _insideDiameterInput; }
			set
			{
				if (value.Equals(_insideDiameterInput))
					return;
				_insideDiameterInput = value;
				OnPropertyChanged(isInput: true);
			}
		}
		private double? _insideDiameterCalc;
		[Length]
		public double? InsideDiameterCalc
		{
			get { return _insideDiameterCalc; }
			set
			{
				if (value.Equals(_insideDiameterCalc))
					return;
				_insideDiameterCalc = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Resolved on every read by matching Id in Parts. It yields null when Parts is null, when
		/// no part has that Id, or when the match is another type. JsonIgnore keeps only the Id
		/// string in the JSON.
		/// </summary>
		[JsonIgnore]
		public FloatingHeadBackingRingViewModel FloatingHeadBackingRingViewModel => Parts?.FirstOrDefault(x => x.Id == FloatingHeadBackingRingId) as FloatingHeadBackingRingViewModel;
		public string FloatingHeadBackingRingId { get; set; }
		[JsonIgnore]
		public BoltingViewModel BoltingViewModel => Parts?.FirstOrDefault(x => x.Id == BoltingId) as BoltingViewModel;
		public string BoltingId { get; set; }
		[JsonIgnore]
		public GasketViewModel GasketViewModel => Parts?.FirstOrDefault(x => x.Id == GasketId) as GasketViewModel;
		public string GasketId { get; set; }
		[JsonIgnore]
		public DishedOnlyHeadViewModel DishedOnlyHeadViewModel => Parts?.FirstOrDefault(x => x.Id == DishedOnlyHeadId) as DishedOnlyHeadViewModel;
		public string DishedOnlyHeadId { get; set; }
		public FloatingHeadFlangeCodeCalcViewModel CodeCalcViewModel { get; set; } = new FloatingHeadFlangeCodeCalcViewModel();


		public FloatingHeadFlangeViewModel()
		{
			// Gives the calculation model a back-reference to this flange. The link is made here,
			// on the instance created by the property initializer.
			CodeCalcViewModel.Part = this;
		}

		public override void SetUomSystem(UnitConversionArgs args)
		{
			// Base units are applied first, then the same args go to the calculation model so both
			// report in one unit system.
			base.SetUomSystem(args);
			CodeCalcViewModel.SetUomSystem(args);
		}



	}
}
