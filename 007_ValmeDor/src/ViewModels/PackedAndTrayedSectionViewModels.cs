using System.Linq;
using Newtonsoft.Json;
using ValmeDor.Units;
using System.ComponentModel.DataAnnotations;
using ValmeDor.Calc.Enums;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;

namespace ValmeDor.ViewModels
{
	/// <summary>
	/// The bed density and unit price carry no Length attribute, so each one lists its input, calc
	/// and output names in its own UomController.
	/// </summary>
	public class PackedSectionViewModel : ColumnInternalViewModel
	{
		private double? _bedHeightInput;
		[Display(Name = "Bed height", Description = "The vertical distance from the bottom to the top of the packed section.")]
		[Length]
		public double? BedHeightInput
		{
			get { return _bedHeightInput; }
			set { SetInput(ref _bedHeightInput, value); }
		}
		private double? _bedDensityInput;
		[Display(Name = "Bed density", Description = "The density of the packed bed section.")]
		public double? BedDensityInput
		{
			get { return _bedDensityInput; }
			set { SetInput(ref _bedDensityInput, value); }
		}
		/// <summary>
		/// Holdup is a percentage added to the bed weight, so the default of 50 makes the wet bed
		/// 1.5 times its dry weight.
		/// </summary>
		private double? _liquidHoldupWeightPercentageInput = 50;
		[Display(Name = "Liquid holdup", Description = "The percentage increase in weight for the packed section due to the volume of liquid present in the packed bed.")]
		public double? LiquidHoldupWeightPercentageInput
		{
			get { return _liquidHoldupWeightPercentageInput; }
			set { SetInput(ref _liquidHoldupWeightPercentageInput, value); }
		}
		/// <summary>
		/// The field names say per cubic foot, but the controller below converts these values in
		/// the PricePerArea group.
		/// </summary>
		private double? _purchasePricePerCubicFootInput;
		[Display(Name = "Bed unit price", Description = "The price of packed section divided by the volume of the packed bed.")]
		public double? UnitPriceInput
		{
			get { return _purchasePricePerCubicFootInput; }
			set { SetInput(ref _purchasePricePerCubicFootInput, value); }
		}		
		private double? _purchasePricePerCubicFootCalc;
		public double? UnitPriceCalc
		{
			get { return _purchasePricePerCubicFootCalc; }
			set { SetProp(ref _purchasePricePerCubicFootCalc, value); }
		}		
		private double? _purchasePricePerCubicFootOutput;
		public double? UnitPriceOutput
		{
			get { return _purchasePricePerCubicFootOutput; }
			set { SetProp(ref _purchasePricePerCubicFootOutput, value); }
		}
		/// <summary>
		/// The controllers are rebuilt on construction and are not saved; they hold only property
		/// names, not values.
		/// </summary>
		[JsonIgnore]
		public UomController DensityUom { get; } = new UomController(UomGroup.Density,
			nameof(BedDensityInput));
		[JsonIgnore]
		public UomController UnitPriceUom { get; } = new UomController(UomGroup.PricePerArea,
			nameof(UnitPriceInput), nameof(UnitPriceCalc), nameof(UnitPriceOutput));
	}
	/// <summary>
	/// Most tray values come as input, calc and output triples, while material, passes, liquid
	/// depth and specific gravity are input only.
	/// </summary>
	public class TrayedSectionViewModel : ColumnInternalViewModel
	{

		private int? _trayCountInput;
		[Display(Name = "Tray count", Description = "Specifies the quanity of trays placed in the trayed section.")]
		public int? TrayCountInput
		{
			get { return _trayCountInput; }
			set { SetInput(ref _trayCountInput, value); }
		}		
		private int? _trayCountCalc;
		public int? TrayCountCalc
		{
			get { return _trayCountCalc; }
			set { SetProp(ref _trayCountCalc, value); }
		} 
		private int? _trayCountOutput;
		public int? TrayCountOutput
		{
			get { return _trayCountOutput; }
			set { SetProp(ref _trayCountOutput, value); }
		}
		private double? _traySpacingOutput;
		[Length]
		public double? TraySpacingOutput
		{
			get { return _traySpacingOutput; }
			set { SetProp(ref _traySpacingOutput, value); }
		}

		private double? _traySpacingInput;
		[Display(Name = "Tray spacing", Description = "The center-to-center vertical distance between two consecutive trays")]
		[Length]
		public double? TraySpacingInput
		{
			get { return _traySpacingInput; }
			set { SetInput(ref _traySpacingInput, value); }
		}		
		private double? _traySpacingCalc;
		[Length]
		public double? TraySpacingCalc
		{
			get { return _traySpacingCalc; }
			set { SetProp(ref _traySpacingCalc, value); }
		}	

		private double? _trayThicknessOutput;
		public double? TrayThicknessOutput
		{
			get { return _trayThicknessOutput; }
			set { SetProp(ref _trayThicknessOutput, value); }
		}
		private double? _trayThicknessInput;
		[Display(Name = "Tray thickness", Description = "The thickness of the tray deck")]
		public double? TrayThicknessInput
		{
			get { return _trayThicknessInput; }
			set { SetInput(ref _trayThicknessInput, value); }
		}		
		private double? _trayThicknessCalc;
		public double? TrayThicknessCalc
		{
			get { return _trayThicknessCalc; }
			set { SetProp(ref _trayThicknessCalc, value); }
		}
		/// <summary>
		/// The default is a display string, so it has to match the text used wherever tray
		/// materials are looked up.
		/// </summary>
		private string _trayMaterialInput = "Carbon Steel";
		[Display(Name = "Tray material", Description = "The material of the tray deck")]
		public string TrayMaterialInput
		{
			get { return _trayMaterialInput; }
			set { SetInput(ref _trayMaterialInput, value); }
		}
		private int? _trayPassesInput = 1;
		[Display(Name = "Tray passes", Description = "the number of distinct flow paths that liquid takes as it travels across a tray")]
		public int? TrayPassesInput
		{
			get { return _trayPassesInput; }
			set { SetInput(ref _trayPassesInput, value); }
		}

		/// <summary>
		/// These are weight per full circle area of the shell inside diameter, not per tray deck
		/// area.
		/// </summary>
		private double? _trayFinishedWeightPerLargeAreaOutput;
		public double? TrayUnitWeightOutput
		{
			get { return _trayFinishedWeightPerLargeAreaOutput; }
			set { SetProp(ref _trayFinishedWeightPerLargeAreaOutput, value); }
		}
		private double? _trayFinishedWeightPerLargeAreaInput;
		[Display(Name = "Tray unit weight", Description = "The finished weight of tray divided by the full circle area.  The shell inside diameter is used to calculate the area. ")]
		public double? TrayUnitWeightInput
		{
			get { return _trayFinishedWeightPerLargeAreaInput; }
			set { SetInput(ref _trayFinishedWeightPerLargeAreaInput, value); }
		}		
		private double? _trayFinishedWeightPerLargeAreaCalc;
		public double? TrayUnitWeightCalc
		{
			get { return _trayFinishedWeightPerLargeAreaCalc; }
			set { SetProp(ref _trayFinishedWeightPerLargeAreaCalc, value); }
		}


		private double? _pricePerLargeAreaInput;
		[Display(Name = "Tray unit price", Description = "The price of the tray divided by the full circle area.  The shell inside diameter is used to calculate the area. ")]
		public double? TrayUnitPriceInput
		{
			get { return _pricePerLargeAreaInput; }
			set { SetInput(ref _pricePerLargeAreaInput, value); }
		}		
		private double? _pricePerLargeAreaCalc;
		public double? TrayUnitPriceCalc
		{
			get { return _pricePerLargeAreaCalc; }
			set { SetProp(ref _pricePerLargeAreaCalc, value); }
		}		
		private double? _pricePerLargeAreaOutput;
		public double? TrayUnitPriceOutput
		{
			get { return _pricePerLargeAreaOutput; }
			set { SetProp(ref _pricePerLargeAreaOutput, value); }
		} 
		/// <summary>
		/// The default of 2 is in whatever length unit is current, because the Length attribute
		/// converts it along with the others.
		/// </summary>
		private double? _trayLiquidDepthInput = 2;
		[Display(Name = "Tray liquid height", Description = "The vertical distance of the liquid layer that accumulates and flows across a tray, typically controlled by the outlet weir height and affected by liquid and vapor flows.")]
		[Length]
		public double? TrayLiquidDepthInput
		{
			get { return _trayLiquidDepthInput; }
			set { SetInput(ref _trayLiquidDepthInput, value); }
		}
		/// <summary>
		/// The default of 1 is the specific gravity of water.
		/// </summary>
		private double? _liquidSpecificGravityInput = 1;
		[Display(Name = "Specific gravity", Description = "The ratio of the tray section operating liquid density to the density of water.")]
		public double? LiquidSpecificGravityInput
		{
			get { return _liquidSpecificGravityInput; }
			set { SetInput(ref _liquidSpecificGravityInput, value); }
		}
		private double? _supportAndDowncomerBarWeightPerTrayInput;
		[Display(Name = "Support weight", Description = "The additional weight to be included for each tray to account for structural elements, downcomer bars, or other miscellaneous components that are not part of the main tray surface.")]
		public double? SupportAndDowncomerBarWeightPerTrayInput
		{
			get { return _supportAndDowncomerBarWeightPerTrayInput; }
			set { SetInput(ref _supportAndDowncomerBarWeightPerTrayInput, value); }
		}
		private double? _supportAndDowncomerBarWeightPerTrayCalc;
		public double? SupportAndDowncomerBarWeightPerTrayCalc
		{
			get { return _supportAndDowncomerBarWeightPerTrayCalc; }
			set { SetProp(ref _supportAndDowncomerBarWeightPerTrayCalc, value); }
		}
		private double?	_supportAndDowncomerBarWeightPerTrayOutput;
		public double? SupportAndDowncomerBarWeightPerTrayOutput
		{
			get { return _supportAndDowncomerBarWeightPerTrayOutput; }
			set { SetProp(ref _supportAndDowncomerBarWeightPerTrayOutput, value); }
		}





		/// <summary>
		/// The order of names differs between these controllers, which suggests that each name is
		/// simply registered and its position has no meaning.
		/// </summary>
		[JsonIgnore]
		public UomController ThicknessUom { get; } = new UomController(UomGroup.Thickness,
			nameof(TrayThicknessCalc), nameof(TrayThicknessInput), nameof(TrayThicknessOutput));
	 
		[JsonIgnore]
		public UomController WeightPerAreaUom { get; } = new UomController(UomGroup.WeightPerAreaLarge,
			nameof(TrayUnitWeightOutput), nameof(TrayUnitWeightInput), nameof(TrayUnitWeightCalc));
		[JsonIgnore]
		public UomController PriceUom { get; } = new UomController(UomGroup.PricePerArea,
			nameof(TrayUnitPriceCalc), nameof(TrayUnitPriceInput), nameof(TrayUnitPriceOutput));
		[JsonIgnore]
		public UomController SupportWeightUom { get; } = new UomController(UomGroup.Weight,
			nameof(SupportAndDowncomerBarWeightPerTrayInput), nameof(SupportAndDowncomerBarWeightPerTrayCalc), nameof(SupportAndDowncomerBarWeightPerTrayOutput));
	}
}
