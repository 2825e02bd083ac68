/*
 * Holds the setting-plan design data: lug location and count, front and rear saddle distances,
 * saddle projection, nozzle clearances and the secondary nozzle sizes used for projection. Most
 * measurements come in pairs, an Input property set through SetInput and a Calc property set
 * through SetProp. The saddle projection result goes through SetOutput instead. A second class
 * keeps per-equipment labor rates and material factors, each a nullable input, plus a unit
 * controller for the labor rate.
 */
using Newtonsoft.Json;
using ValmeDor.Calc.Enums;
using ValmeDor.Units;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace ValmeDor.ViewModels
{
	public class SettingPlanDesignDataViewModel : MeasurableViewModel
	{
		/// <summary>
		/// Pairs with LugOffsetCalc below. The user value and the calculated value live in separate
		/// fields, so setting one never overwrites the other.
		/// </summary>
		private double? _lugsDatumOffsetInput;
		[Display(Name = "Lug support location", Description = "The distance from the front face of the tubesheet to the bottom of the lug baseplate")]
		[Length]
		public double? LugsOffsetInput
		{
			get { return _lugsDatumOffsetInput; }
			set
			{
				SetInput(ref _lugsDatumOffsetInput, value);
			}
		}
		private double? _lugsDatumOffsetCalc;
		[Length]
		public double? LugOffsetCalc
		{
			get { return _lugsDatumOffsetCalc; }
			set
			{
				SetProp(ref _lugsDatumOffsetCalc, value);
			}
		}
		private int? _lugsCountCalc;
		private int? _lugsCountInput;
		[Display(Name = "Lug count", Description = "The quanity of lugs installed on the shell")]
		[Length]
		public int? LugCountInput
		{
			get { return _lugsCountInput; }
			set
			{
				SetInput(ref _lugsCountInput, value);
			}
		}
		[Length]
		public int? LugCountCalc
		{
			get { return _lugsCountCalc; }
			set
			{
				SetProp(ref _lugsCountCalc, value);
			}
		}
		/// <summary>
		/// The front and rear saddle distances are both measured from the same datum. The two
		/// inputs are therefore positions along one axis, not a span between the saddles.
		/// </summary>
		private double? _datumOffset1Input;
		[Display(Name = "Front saddle distance", Description = "The distance from the datum (front face of the tubesheet or vessel head tangent) to the center of the saddle bolt hole")]
		[Length]
		public double? FrontSaddleDistanceInput
		{
			get { return _datumOffset1Input; }
			set
			{
				SetInput(ref _datumOffset1Input, value);
			}
		}
		private double? _datumOffset1Calc;
		[Length]
		public double? FrontSaddleDistanceCalc
		{
			get { return _datumOffset1Calc; }
			set
			{
				SetProp(ref _datumOffset1Calc, value);
			}
		}
		private double? _datumOffset2Input;
		[Display(Name = "Rear saddle distance", Description = "The distance from the datum (front face of the tubesheet or vessel tangent) to the center of the saddle bolt hole")]
		[Length]
		public double? RearSaddleDistanceInput
		{
			get { return _datumOffset2Input; }
			set
			{
				SetInput(ref _datumOffset2Input, value);
			}
		}
		private double? _datumOffset2Calc;
		[Length]
		public double? RearSaddleDistanceCalc
		{
			get { return _datumOffset2Calc; }
			set
			{
				SetProp(ref _datumOffset2Calc, value);
			}
		}
		private double? _bottomSaddleProjectionInput;
		[Display(Name = "Saddle projection", Description = "The distance from shell centerline to the saddle baseplate")]
		[Length]
		public double? BottomSaddleProjectionInput
		{
			get { return _bottomSaddleProjectionInput; }
			set
			{
				SetInput(ref _bottomSaddleProjectionInput, value);
			}
		}
		private double? _bottomSaddleProjectionCalc;
		[Length]
		public double? BottomSaddleProjectionCalc
		{
			get { return _bottomSaddleProjectionCalc; }
			set
			{
				// Unlike the other calculated values in this class, this one is assigned through
				// SetOutput rather than SetProp.
				SetOutput(ref _bottomSaddleProjectionCalc, value);
			}
		}

		/// <summary>
		/// Defaults to true, so a new instance extends the saddles past the nozzles until the user
		/// clears it.
		/// </summary>
		private bool _extendSaddleProjection = true;
		[Display(Name = "Extend saddle projection for nozzles", Description = "Specifies if the saddles will be extended beyond the nozzles in order to avoid using temporary supports during fabrication and transporation.")]
		public bool ExtendSaddleProjection
		{
			get { return _extendSaddleProjection; }
			set { SetInput(ref _extendSaddleProjection, value); }
		}

		private double? _nozzleFlangeToBodyFlangeClearanceInput;
		[Display(Name = "Nozzle flange to body flange", Description = "The clearance between the nozzle flange OD and the extended part of the body flange")]
		[Length]
		public double? NozzleFlangeToBodyFlangeClearanceInput
		{
			get { return _nozzleFlangeToBodyFlangeClearanceInput; }
			set
			{
				SetInput(ref _nozzleFlangeToBodyFlangeClearanceInput, value);
			}
		}
		private double? _nozzleWeldToGirthWeldClearanceInput;
		[Display(Name = "Nozzle weld to girth weld", Description = "The clearance between the nozzle flange OD and the extended part of the body flange")]
		[Length]
		public double? NozzleWeldToGirthWeldClearanceInput
		{
			get { return _nozzleWeldToGirthWeldClearanceInput; }
			set
			{
				SetInput(ref _nozzleWeldToGirthWeldClearanceInput, value);
			}
		}
		/// <summary>
		/// Stored as the description text of a SecondaryNozzleSize value rather than as the enum
		/// itself. Both the channel and shell bases start at the welded 1-inch coupling
		/// description, and the setters accept any string.
		/// </summary>
		private string _channelNozzleProjectionBasis = SecondaryNozzleSize.WeldedCoupling1Inch.Description();
		[Display(Name = "Channel nozzle connections", Description = "The maximum secondary nozzle size that is used for tubeside nozzle projection calculations.")]
		public string ChannelNozzleConnections
		{
			get { return _channelNozzleProjectionBasis; }
			set { SetInput(ref _channelNozzleProjectionBasis, value); }
		}
		private string _shellNozzleProjectionBasis = SecondaryNozzleSize.WeldedCoupling1Inch.Description();
		[Display(Name = "Shell nozzle connections", Description = "The maximum secondary nozzle size that is used for shellside nozzle projection calculations.")]
		public string ShellNozzleConnections
		{
			get { return _shellNozzleProjectionBasis; }
			set { SetInput(ref _shellNozzleProjectionBasis, value); }
		}


	}

	public class EquipmentRatesViewModel : MeasurableViewModel
	{
		/// <summary>
		/// A plain auto-property; unlike the rates below, it does not go through SetInput.
		/// </summary>
		public string EquipmentName { get; set; }
		private double? _LaborRate;
		public double? LaborRate
		{
			get { return _LaborRate; }
			set { SetInput(ref _LaborRate, value); }
		} 
		private double? _StructuralSteelMaterialFactor;
		public double? StructuralSteelMaterialFactor
		{
			get { return _StructuralSteelMaterialFactor; }
			set { SetInput(ref _StructuralSteelMaterialFactor, value); }
		}
		private double? _CarbonSteelMaterialFactor;
		public double? CarbonSteelMaterialFactor
		{
			get { return _CarbonSteelMaterialFactor; }
			set { SetInput(ref _CarbonSteelMaterialFactor, value); }
		}
		private double? _LowAlloyMaterialFactor;
		public double? LowAlloyMaterialFactor
		{
			get { return _LowAlloyMaterialFactor; }
			set { SetInput(ref _LowAlloyMaterialFactor, value); }
		}
		private double? _HighAlloyMaterialFactor;
		public double? HighAlloyMaterialFactor
		{
			get { return _HighAlloyMaterialFactor; }
			set { SetInput(ref _HighAlloyMaterialFactor, value); }
		}
		/// <summary>
		/// Keeps the percentage as entered; this class does no range check and no scaling to a
		/// fraction.
		/// </summary>
		private double? _MaterialCostMarkupPercentage;
		public double? MaterialCostMarkupPercentage
		{
			get { return _MaterialCostMarkupPercentage; }
			set { SetInput(ref _MaterialCostMarkupPercentage, value); }
		}

		/// <summary>
		/// Created once per instance and bound to the LaborRate unit group. nameof ties it to the
		/// LaborRate property, so a rename keeps the two matched. JsonIgnore keeps the controller
		/// out of the saved data.
		/// </summary>
		[JsonIgnore]
		public UomController LaborRateUom { get; } = new UomController(UomGroup.LaborRate,
			nameof(LaborRate));
	}
}
