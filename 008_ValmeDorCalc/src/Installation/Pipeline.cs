/*
 * Pipeline is a piping assembly for one exchanger connection. Its size, bend count, straight
 * length and line class each take a user input over a calculated default. Initialize corrects
 * out-of-range inputs and pushes design conditions down the manifold chain. AddMainLineParts then
 * adds straight pipe, elbows and welded joints for the chosen size, and AddPipeSupports adds a
 * hanger part and its labor derived from the finished weight.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.PipingParts;

namespace ValmeDor.Calc.Installation
{
	public class Pipeline : PipingAssembly
	{
		/// <summary>
		/// Strips " Line" from the name, so "Inlet Line" gives "Inlet".
		/// </summary>
		public string NozzlePosition => Name.Replace(" Line", "");

		/// <summary>
		/// Lengths are in inches: the default is 30 ft = 360 in, matching the 12-inch (1 ft)
		/// minimum enforced in Initialize.
		/// </summary>
		public double? MainLineStraightLengthCalc { get; internal set; } = 30.0 * 12.0;
		/// <summary>
		/// The default is a two-level chain; the air cooler piping setup writes to both levels
		/// without null checks.
		/// </summary>
		public PipingManifold Manifold { get; internal set; } = new PipingManifold {ChildManifold = new PipingManifold()};

		internal Pipeline(Material material, double? maxNominalSize, double? mainLineStrLength, FlangeDesign desiredLineClass,
				bool insulate, bool paint, HeatExchanger heatExch)
		{
			MainLineStraightLengthInput = mainLineStrLength;
			Material =  material;
			MainLineSizeInput = maxNominalSize;
			DesiredLineClass = desiredLineClass;
			Insulate = insulate;
			Paint = paint;
			HeatExch = heatExch;
		}

		public Pipeline() { }
		public ProgramYesNo IncludeParallelNozzleManifold { get; set; }
		public ProgramYesNo IncludeParallelUnitManifold { get; set; }
		public PipingManifoldFabricationType PipingManifoldFabricationType { get; set; }
		internal List<Nozzle> Nozzles { get; set; }
		public int? LineCount { get; set; }

		public string CalcLineSizeDescrption => $"{Name} at {MainLineSizeCalc} NPS ({GetMainLineSizeDN} DN)";
		public string PipelineId { get; set; }
		/// <summary>
		/// Each X/XInput/XCalc trio works the same way: a non-null input overrides the calculated
		/// value.
		/// </summary>
		public double? MainLineSize => MainLineSizeInput ?? MainLineSizeCalc;
		public double? MainLineSizeCalc { get; set; }
		public double? MainLineSizeInput { get; set; }

		public int MainLineBendCount => MainLineBendCountInput ?? MainLineBendCountCalc;
		public int MainLineBendCountCalc => 3;
		public int? MainLineBendCountInput { get; set; }
		public double? MainLineStraightLength => MainLineStraightLengthInput ?? MainLineStraightLengthCalc;
		public double? MainLineStraightLengthInput { get; set; }
		public double? NozzleManifoldDiameterInput { get; set; }
		public double? ParallelUnitManifoldDiameterInput { get; set; }
		public double? GetMainLineSizeDN => PipeStandardConverter.Convert(MainLineSize, "DN");
		public FlangeDesign DesiredLineClass { get; set; }

		/// <summary>
		/// Program means the class is derived from material, pressure and temperature instead of
		/// chosen.
		/// </summary>
		public override FlangeDesign LineClass => DesiredLineClass == FlangeDesign.Program ? CalculatedLineClass : DesiredLineClass;

		/// <summary>
		/// Returns Program, without caching, when there is no material. The rating lookup runs only
		/// while the cached field still equals Program, so once it is set, changes to material,
		/// pressure or temperature no longer affect the result. A Custom rating is stored as
		/// Class2500.
		/// </summary>
		public FlangeDesign CalculatedLineClass
		{
			get
			{
				if (Material == null)
				{
					return FlangeDesign.Program;
				}

				if (_calculatedLineClass == FlangeDesign.Program)
				{
					_calculatedLineClass = FlangeHelpers.GetRating(Material, DesignPress, DesignTemp, null);
				}

				if (_calculatedLineClass == FlangeDesign.Custom)
				{
					_calculatedLineClass = FlangeDesign.Class2500;
				}

				return _calculatedLineClass;
			}
		}

		private FlangeDesign _calculatedLineClass;

		internal void Initialize()
		{
			void InitializeManifold(PipingManifold manifold)
			{
				manifold.DesignTemp = DesignTemp;
				manifold.DesignPress = DesignPress;
				manifold.HeatExch = HeatExch;
				manifold.CorrosionAllowance = CorrosionAllowance;
				manifold.Material = Material;
				manifold.Insulate = Insulate;
				manifold.Paint = Paint;
				manifold.PipingManifoldFabricationType = PipingManifoldFabricationType;
				if (manifold.ChildManifold != null)
				{
					InitializeManifold(manifold.ChildManifold);
				}
			}

			// Comparisons with a null input are false, so unset inputs pass. Values that are too
			// small are replaced and reported as design messages.
			if (MainLineBendCountInput < 1)
			{
				HeatExch.Messages.Design.Add($"The bend count of {MainLineBendCountInput} for the {Name} cannot be less than one.  A value of one is used for the estimate.");
				MainLineBendCountInput = 1;
			}

			if (MainLineStraightLengthInput < 12.0)
			{
				HeatExch.Messages.Design.Add(
						$"The straight length of the {MainLineStraightLengthInput} for the {Name} cannot be less than 1 ft (0.3 m).  A value of 1 ft (0.3 m) is used for the estimate.");
				MainLineStraightLengthInput = 12;
			}

			// Without material, a warning is added and the manifolds are left without design
			// conditions.
			if (Material == null)
			{
				HeatExch.Messages.Warning.Add($"Material for the {Name} is required.");
				return;
			}

			Material?.ScalePricesToDefault();

			InitializeManifold(Manifold);
		}

		internal void AddMainLineParts()
		{
			// There are two joints per bend plus one. With the default 3 bends this gives 7, and
			// the tack-weld count is ⌈7·0.3⌉ = 3, leaving 4 for the second joint entry.
			int flangeCount = MainLineBendCount * 2 + 1;

			// The layout is a 6-inch lead per assembly, then the rest of the straight length split
			// evenly between bends. By default (360−6)/3 = 118 inches per segment, and sizes fall
			// back to 2.0 when unset.
			AddStraightPipe(MainLineSize ?? 2.0, 6, AssemblyCount);
			AddElbow(MainLineSize ?? 2.0, MainLineBendCount * AssemblyCount);
			AddStraightPipe(MainLineSize ?? 2.0, (MainLineStraightLength - 6) / MainLineBendCount, MainLineBendCount * AssemblyCount);

			int tackWeldTrainCount = (int)Math.Ceiling(flangeCount * 0.3);

			foreach (var part in Parts)
			{
				part?.CalcWeight();
			}

			// Both joint entries reference the first pipe fitting found among the parts.
			PipeJoints.Add(NewWeldedJoint(Parts.OfType<PipeFitting>().FirstOrDefault(), tackWeldTrainCount, true, true));
			PipeJoints.Add(NewWeldedJoint(Parts.OfType<PipeFitting>().FirstOrDefault(), flangeCount - tackWeldTrainCount, true, false));

			UsFinishedDimensions = $"{MainLineSize} NPS";
			MetricFinishedDimensions = $"{PipeStandardConverter.Convert(MainLineSize, "DN")}";
		}

		internal void AddPipeSupports()
		{
			// Support weight is 15% of the finished weight. Material cost is structural steel cost
			// × weight × 2, and labor is 0.06 hours per unit of weight; for example, 1000 gives
			// 150 support weight and 9 hours.
			var weightSpecification = GetFlatPartFinishedWeight() * 0.15;
			Parts.Add(new Part
				{
					Name = "Pipe Hangers and Supports",
					AdditionalPartCount = 1,
					WeightFinishedSingleCalc = weightSpecification,
					CostCalcSingle = (HeatExch.PlantSite.StructuralSteelMaterialCost * weightSpecification * 2.0)
				});

			Activities.Add(new InstallationActivity
				{
					Name = "Pipe Hangers and Supports",
					TotalLaborHours = weightSpecification * 0.06,
					TotalCount = 1,
					LaborRate = HeatExch.PlantSite.LaborerRate
				});
		}
		
	}
}
