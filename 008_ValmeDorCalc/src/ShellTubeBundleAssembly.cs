/*
 * Models the tube bundle of a shell-and-tube exchanger. It holds the tubesheets, tubes, baffles,
 * seal and impingement parts, optional double tubesheets with their shrouds, and a floating head,
 * and it sizes them from the exchanger's shell and channel data. Initialize has to run first,
 * because every later step reads the ShellTube, ShellAssembly and ChannelAssembly it stores. Each
 * later step fills a child part's inputs and calls that part's calculation, and some steps set to
 * null the parts that the chosen TEMA types or options leave out. CreatePartList then gathers the
 * non-null parts with a positive count and builds the front-to-rear AxialAssembly. It ends by
 * calling CalcDatums, which places every part on an axis whose zero is the front tubesheet's
 * tubeside face.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.ShellTubeParts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.Calc
{
    public class ShellTubeBundleAssembly : ShellTubePartAssembly
	{
		public Lining FloatingHeadLining { get; } = new Lining();
		public TransverseBaffles TransverseBaffles { get; } = new TransverseBaffles()
		{
			Id = "transverse_baffles"
		};

        public LongitudinalBaffles LongitudinalBaffles { get; private set; } = new LongitudinalBaffles()
        {
            Id = "long_baffles"
        };

        /// <summary>
        /// The count starts at 0, so CalcAllBaffles sets this part to null unless a caller has set
        /// a positive PartCountPerExch beforehand.
        /// </summary>
        public LongitudinalBaffles DeresonatingBaffles { get; private set; } = new LongitudinalBaffles()
        {
            Id = "deresonating_baffles",
            PartCountPerExch = 0
        };

        public SealStrip SealStrips { get; } = new SealStrip()
		{
			Id = "seal_strip"
		};

		public ImpingementRods ImpingementRods { get; private set; } = new ImpingementRods();

		public ImpingementPlate ImpingementPlate { get; private set; } = new ImpingementPlate();

		public SealRods SealRods { get; } = new SealRods()
		{
			Id = "seal_rod"
		};

		public TubeSheet FrontTubesheet { get; } = new TubeSheet()
		{
			Id = "front_tubesheet",
			Name = "Front tubesheet"
		};

		/// <summary>
		/// Starts with no Id or Name. InitializeTubesheets either names it or sets it to null for a
		/// U rear head.
		/// </summary>
		public TubeSheet RearTubesheet { get; private set; } = new TubeSheet();

        public override string Name { get { return "Bundle"; } }

		public HeatTreatmentRequirement FloatingHeadHeatTreatmentRequirement { get; set; }

		public Material FloatingHeadCoverMaterial { get; set; }

		/// <summary>
		/// Initialize resets this to 0 whenever the exchanger is not a U-tube unit, so a value set
		/// for other units does not survive.
		/// </summary>
		public int? UBendSupportCount { get; set; } = 0;

		public int TubeJointWeldingProcessNumber { get; set; } = 1;

		public double? MaximumDifferentialDesignPressure { get; set; }

		public TieRods TieRods { get; set; }

		public FloatingHeadAssembly FloatingHead { get; set; }
		public ImpingementType ImpingementType { get; set; }

		public Tubes Tubes { get; } = new Tubes();

		public int? Tubepasses { get; set; } = 2;

		// Double tubesheet, front shroud flange
		public Cylinder FrontDoubleTubesheetShroud { get; private set; }

		// Double tubesheet, shroud flange
		public Cylinder RearDoubleTubesheetShroud { get; private set; }

		public TubeSheet FrontDoubleTubesheet { get; private set; }
		
		/// <summary>
		/// Returns the secondary (double) tubesheet when one exists and otherwise the main one, so
		/// callers get the tubesheet nearest the shell side either way.
		/// </summary>
		public TubeSheet FrontInnerTubesheet => FrontDoubleTubesheet ?? FrontTubesheet;
		public TubeSheet RearInnerTubesheet => RearDoubleTubesheet ?? RearTubesheet;

		public TubeSheet RearDoubleTubesheet { get; private set; }

		public TemaRearType TemaRear { get; set; }

		public TemaShellType TemaShell { get; set; }

		public TemaFrontType TemaFront { get; set; }

		internal ShellTube ShellTube { get; set; }

		internal ChannelAssembly ChannelAssembly { get; set; }

		internal ShellAssembly ShellAssembly { get; set; }

		public Parts.Common.TubeInsert TubeInsert { get; } = new Parts.Common.TubeInsert();

		public TubeLayout TubeLayout { get; } = new TubeLayout();

		/// <summary>
		/// Tubesheet code calc used for fixed tubesheet exhangers.
		/// </summary>
		public FixedTubesheetCodeCalc FixedTubesheetCodeCalc { get; set; }

		/// <summary>
		/// Tubesheet code calc used for U-Tube tubesheet exhangers.
		/// </summary>
		public UTubeTubesheetCodeCalc UTubeTubesheetCodeCalc { get; set; }

		/// <summary>
		/// Tubesheet used for floating tubesheet exchangers.
		/// </summary>
		public FloatingTubesheetCodeCalc FloatingTubesheetCodeCalcForFrontTubesheet { get; set; }

		/// <summary>
		///  Tubesheet used for floating tubesheet exchangers.
		/// </summary>
		public FloatingTubesheetCodeCalc FloatingTubesheetCodeCalcForRearTubesheet { get; set; }

        public DiskWeldAttachmentType TubesheetWeldAttachmentType { get; set; }

        public List<Part> AxialAssembly { get; } = new List<Part>();

		/// <summary>
		/// Valid only after CreatePartList has filled AxialAssembly. If the list is empty, the
		/// nullable Max and Min return null, and so does the result.
		/// </summary>
		public double? BundleLength  
		{ 
			get 
			{
				// The span runs from the smallest DatumStart to the largest DatumEnd. For example,
				// a front tubesheet starting at 0 and a floating head dish ending at 250 give 250.
				return AxialAssembly.Max(x => x.DatumEnd) - AxialAssembly.Min(x => x.DatumStart);
            }
		}

		/// <summary>
		/// Length required to allow removal of the bundle. This distance is added to the product's overall length.
		/// </summary>
		public double? BundleRemovalClearance  
		{ 
			get  
			{
				// Adds a fixed 24 to the bundle length before rounding, so a length of 180 gives
				// 204 before RoundWholeUp. A null length stays null.
				return (BundleLength + 24).RoundWholeUp();
			}
		}

		public double? DatumEnd
		{
			get
			{
				double? size = Tubes.DatumEnd;
				// Takes the larger of the tube end and the end of any floating head part. Without
				// a floating head, null is passed as the second argument to OptimizerMath.Max.
				return OptimizerMath.Max(size, FloatingHead?.Parts.Max(x => x.DatumEnd));
            }
		}

		public double? DatumStart
		{
			get
            {
                return Tubes.DatumStart;
            }
		}

        public double TotalLengthForBaffles
        {
            get
            {
                // The tube straight length minus the tubesheet stack, the tube projections and the
                // two end allowances reported by the transverse baffles. What remains is the
                // length left for baffle spacing.
                return Tubes.StraightLength - TotalTubesheetThickness - TotalTubeProjection - TransverseBaffles.SpaceNeededForFullSupport - TransverseBaffles.SpaceNeededForLastBaffleAtUBend;
            }
        }

        public double TotalTubesheetThickness
        {
            get
            {
                // The + binds before the ??, so each double-tubesheet term is (thickness + gap) ??
                // 0 and becomes 0 when either part is null. A missing front thickness counts as 1.
                // Example: front 2, rear 2, front double 1.5 and rear double 1.5 with gap 4 give 2
                // + 2 + 5.5 + 5.5 = 15.
                return (FrontTubesheet.Thickness ?? 1) + (RearTubesheet?.Thickness ?? 0) + (FrontDoubleTubesheet?.Thickness + DoubleTubesheetGap ?? 0) + (RearDoubleTubesheet?.Thickness + DoubleTubesheetGap ?? 0);
            }
        }

        public double TotalTubeProjection
        {
            get
            {
                return FrontTubesheet.TubeProjection + (ShellTube.Bundle?.RearTubesheet?.TubeProjection ?? 0);
            }
        }

		/// <summary>
		/// Any TubesheetType other than Normal counts as double, so both the Connected type and any
		/// other non-Normal value create secondary tubesheets.
		/// </summary>
		public bool IsDoubleTubesheet => TubesheetType != TubesheetType.Normal;

		public TubesheetType TubesheetType { get; set; }

		public double? DoubleTubesheetGapCalc { get; private set; } = 4;

		public double? DoubleTubesheetGapInput { get; set; } = null;

		/// <summary>
		/// A user-entered gap overrides the calculated one, which defaults to 4.
		/// </summary>
		public double? DoubleTubesheetGap => DoubleTubesheetGapInput ?? DoubleTubesheetGapCalc;

		/// <summary>
		/// Stores the exchanger context that every other method dereferences, then derives the tube
		/// design conditions. It must run before InitializeBaffles, InitializeTubesheets and the
		/// calc steps.
		/// </summary>
		public void Initialize(TemaFrontType temaFront, TemaShellType temaShell, TemaRearType temaRear, ShellTube exch, ShellAssembly shell, ChannelAssembly channel)
		{
			TemaFront = temaFront;
			TemaShell = temaShell;
			TemaRear = temaRear;
			ShellTube = exch;
			ChannelAssembly = channel;
			ShellAssembly = shell;

			if (Tubes.TransversePitch == null)
			{
				// A default pitch of 1.25 × tube OD applies only when no pitch is set, e.g. a 0.75
				// OD gives 0.9375. An existing pitch is kept.
				Tubes.TransversePitch = 1.25 * Tubes.OutsideDiameter;
			}

			Tubes.HeatExch = ShellTube;
			Tubes.Id = "f7286944-5c4c-4975-b1df-e6b9b363aa5b";
			Tubes.IsUTube = TemaRear == TemaRearType.U;

			// The tubes see both fluids, so their design temperature is the larger of the channel
			// and shell design temperatures.
			Tubes.DesignTempCalc = OptimizerMath.Max(ChannelAssembly.DesignTemp, ShellAssembly.DesignTemp);
			// Tube internal pressure is the channel design pressure plus any shell vacuum, capped
			// by the maximum differential pressure. Example: channel 150 with shell vacuum 15
			// gives 165, and a cap of 100 lowers it to 100. The external pressure below mirrors
			// this with the shell and channel sides swapped.
			Tubes.InternalDesignPressure = OptimizerMath.Min(MaximumDifferentialDesignPressure, ChannelAssembly.DesignPressure + (ShellAssembly.VacuumPressure ?? 0));
			Tubes.ExternalDesignPressure = OptimizerMath.Min(MaximumDifferentialDesignPressure, ShellAssembly.DesignPressure + (ChannelAssembly.VacuumPressure ?? 0));

			// This test uses the exchanger's IsUTube, while Tubes.IsUTube above is taken from the
			// rear type.
			if (!ShellTube.IsUTube)
			{
				UBendSupportCount = 0;
			}
		}

		internal void InitializeBaffles()
		{
			// A null seal strip count means not chosen, so a default is estimated from the shell,
			// baffle and rear types. An explicit 0 is kept.
			if (SealStrips.PartCountPerExch == null)
			{
				EstimateSealStripCount();
			}

			// Seal strips are calculated only when the count is positive, so a count of 0 skips
			// their calculation.
			if (SealStrips.PartCountPerExch > 0)
			{
				SealStrips.HeatExch = ShellTube;
				SealStrips.Bundle = this;
				SealStrips.CalcAll();
			}

			// Seal rods have no estimate: a null count becomes 0, which skips their calculation
			// and later drops them from the part list.
			if (SealRods.PartCountPerExch == null)
			{
				SealRods.PartCountPerExch = 0;
			}
			if (SealRods.PartCountPerExch > 0)
			{
				SealRods.HeatExch = ShellTube;
				SealRods.Bundle = this;
				SealRods.CalcAll();
			}

			TransverseBaffles.TemaShell = TemaShell;
			TransverseBaffles.TemaRear = TemaRear;
			TransverseBaffles.TubeLength = Tubes.StraightLength;
			TransverseBaffles.ShellDiameter = ShellAssembly.ShellInsideDiameter;
			// Value throws when the tube hole count is null, so the tube layout must supply a
			// count before this step.
			TransverseBaffles.TubeHoleCount = Tubes.TubesheetHoleCount.Value;
			TransverseBaffles.TubeOD = Tubes.OutsideDiameter;
			TransverseBaffles.HeatExch = ShellTube;
			TransverseBaffles.Api660Requirement = ShellTube.Api660Requirement;
			TransverseBaffles.TemaClass = ShellTube.TemaClass;

			TransverseBaffles.CorrosionAllowance = ShellTube.ShellAssembly.CorrosionAllowance;
			TransverseBaffles.SealRods = SealRods;
			// Passes whatever TieRods holds at this moment. InitializeTubesheets creates a new
			// TieRods instance, so calling this before it hands the baffles the earlier instance
			// or null.
			TransverseBaffles.TieRods = TieRods;
			TransverseBaffles.LongitudinalBaffles = LongitudinalBaffles;
		}

		internal void CalcTubeInserts()
		{
			// With no insert type set, the insert keeps its previous inputs and is not
			// recalculated.
			if (TubeInsert.Type != TubeInsertType.None)
			{
				TubeInsert.TubeLengthFeet = Tubes.StraightLengthFeet;
				TubeInsert.TubeCountPerBundle = Tubes.TubesheetHoleCount;
				TubeInsert.HeatExch = ShellTube;
				TubeInsert.TubeOD = Tubes.OutsideDiameter;
				TubeInsert.TubeMaterial = Tubes.Material;
				TubeInsert.IsUTube = TemaRear == TemaRearType.U;
				// Total insert length is the length per tube times the hole count, e.g. 20 ft ×
				// 300 holes = 6000 ft. It is null when the hole count is null.
				TubeInsert.TubeTotalLengthFeet = Tubes.StraightLengthFeet * Tubes.TubesheetHoleCount;
				TubeInsert.CalcAll();
			}
		}
		internal void CalcAllBaffles()
		{
			// Runs first because the impingement and longitudinal parts below read its spacings,
			// span count and material.
			TransverseBaffles.CalcAll();

			// Uses the largest inside diameter among the shell inlet nozzle necks. With no inlet
			// nozzles, the nullable Max returns null and 4 is used.
			double exchIdAtNozz = ShellTube.ShellAssembly.Nozzles.Where(x => x.Service == NozzleService.Inlet).Max(x => x.Neck.InsideDiameter) ?? 4; // largest inlet nozzle

			// Only one impingement kind survives. The others are set to null, which keeps them out
			// of the part list because CreatePartList skips null entries.
			if (ImpingementType == ImpingementType.Rods)
			{
				ImpingementPlate = null;
				// Rod length is the first spacing that is set, tried in order inlet, outlet, then
				// central.
				ImpingementRods.LengthCalc = TransverseBaffles.InletSpacing ?? TransverseBaffles.OutletSpacing ?? TransverseBaffles.CentralSpacing;
				ImpingementRods.OutsideDiameterCalc = ShellTube.Bundle.Tubes.OutsideDiameter;
				// Rod count is inlet spans × shell ID × 0.6 / rod OD, e.g. 1 × 30 × 0.6 / 0.75 =
				// 24. A null operand gives 0, and Convert.ToInt32 rounds a fractional result to
				// the nearest integer, taking the even one on a tie.
				ImpingementRods.QuantityCalc = Convert.ToInt32(((TransverseBaffles.InletSpanCount * ShellTube.ShellAssembly.ShellInsideDiameter * 0.6) / ImpingementRods.OutsideDiameter).GetValueOrDefault());

				ImpingementRods.Material = TransverseBaffles.Material;
				ImpingementRods.HeatExch = ShellTube;
				ImpingementRods.CalcAll();
			}
			else if (ImpingementType == ImpingementType.CircularPlate || ImpingementType == ImpingementType.RectangularPlate)
			{
				ImpingementRods = null;
				// The plate is square in its inputs, 1.1 times the largest inlet nozzle ID on each
				// side, e.g. a 10 ID gives 11 by 11. IsCircular below marks the circular case.
				ImpingementPlate.WidthCalc = exchIdAtNozz * 1.1;
				ImpingementPlate.LengthCalc = exchIdAtNozz * 1.1;
				ImpingementPlate.QuantityCalc = TransverseBaffles.InletSpanCount;
				ImpingementPlate.HeatExch = ShellTube;
				ImpingementPlate.Material = TransverseBaffles.Material;
				ImpingementPlate.IsCircular = ImpingementType == ImpingementType.CircularPlate;
				ImpingementPlate.CalcAll();
			}
			else
			{
				ImpingementPlate = null;
				ImpingementRods = null;
			}

			// Longitudinal baffles are calculated only for F, H and G shells. For every other
			// shell type the part is set to null.
			if (TemaShell == TemaShellType.F || TemaShell == TemaShellType.H || TemaShell == TemaShellType.G)
			{
				LongitudinalBaffles.TemaShell = TemaShell;
				LongitudinalBaffles.Material = TransverseBaffles.Material;
				LongitudinalBaffles.TubeLengthInches = Tubes.StraightLength;
				LongitudinalBaffles.ShellDiameter = ShellAssembly.ShellInsideDiameter;
				LongitudinalBaffles.HeatExch = ShellTube;
				LongitudinalBaffles.TransverseBaffles = TransverseBaffles;

				LongitudinalBaffles.CalcAll();
			}
			else
			{
				LongitudinalBaffles = null;
			}

			// Deresonating baffles reuse the longitudinal baffle type and are flagged as
			// deresonating. Because the property is set to null when the count is not positive,
			// later runs see a null here.
			if (DeresonatingBaffles.PartCountPerExch > 0)
			{
				DeresonatingBaffles.TemaShell = TemaShell;
				DeresonatingBaffles.Material = TransverseBaffles.Material;
				DeresonatingBaffles.TubeLengthInches = Tubes.StraightLength;
				DeresonatingBaffles.ShellDiameter = ShellAssembly.ShellInsideDiameter;
				DeresonatingBaffles.HeatExch = ShellTube;
				DeresonatingBaffles.TransverseBaffles = TransverseBaffles;
				DeresonatingBaffles.IsDeresonatingBaffle = true;

				DeresonatingBaffles.CalcAll();
			}
			else
			{
				DeresonatingBaffles = null;
			}
		}

		/// <summary>
		/// Checks run in a fixed order, so the first match wins: a K shell gets 0 strips even with
		/// helical baffles, and helical baffles give 8 even with a T rear. Otherwise a T rear gives
		/// 6 and everything else 4.
		/// </summary>
		private void EstimateSealStripCount()
		{
			if (TemaShell == TemaShellType.K)
			{
				SealStrips.PartCountPerExch = 0;
				return;
			}

			if (TransverseBaffles.BaffleType == BaffleType.Helical)
			{
				SealStrips.PartCountPerExch = 8;
				return;
			}
			if (TemaRear == TemaRearType.T)
			{
				SealStrips.PartCountPerExch = 6;
				return;
			}

			SealStrips.PartCountPerExch = 4;
		}

		internal void InitializeTubesheets()
		{
			// Builds a new TieRods instance on every call, sized from the tube material and
			// length. Convert.ToInt32 rounds the shell ID to the nearest integer for the nominal
			// diameter.
			TieRods = new TieRods()
			{
				Material = Tubes.Material,
				HeatExch = ShellTube,
				LengthInches = Tubes.StraightLength,
				NominalShellDiameter = Convert.ToInt32(ShellAssembly.ShellInsideDiameter),
				TemaClass = ShellTube.TemaClass
			};
			TieRods.CalcAll();

			FrontTubesheet.TemaFront = TemaFront;
			FrontTubesheet.TemaRear = TemaRear;
			// Value throws if the hole count or pitch is null, so Initialize's default pitch and
			// the tube count must already be in place.
			FrontTubesheet.TubeHoles = Tubes.TubesheetHoleCount.Value;
			FrontTubesheet.TubeOD = Tubes.OutsideDiameter;
			FrontTubesheet.TubePitch = Tubes.TransversePitch.Value;
			FrontTubesheet.DesignPressTubeSide = ChannelAssembly.DesignPressure.GetValueOrDefault(0);
			FrontTubesheet.DesignTempTubeSide = ChannelAssembly.DesignTemp.GetValueOrDefault();
			FrontTubesheet.DesignPressShellSide = ShellAssembly.DesignPressure.GetValueOrDefault(0);
			FrontTubesheet.DesignTempShellSide = ShellAssembly.DesignTemp.GetValueOrDefault();
			FrontTubesheet.VacuumPressShellSide = ShellAssembly.VacuumPressure.GetValueOrDefault(0);
			FrontTubesheet.VacuumPressTubeSide = ChannelAssembly.VacuumPressure.GetValueOrDefault(0);
			FrontTubesheet.CorrAllowShellSide = ShellAssembly.CorrosionAllowance;
			FrontTubesheet.CorrAllowTubeSide = ShellAssembly.CorrosionAllowance;
			FrontTubesheet.Tubepasses = Tubepasses.GetValueOrDefault(2);

			FrontTubesheet.Tubes = Tubes;
			FrontTubesheet.TieRods = TieRods;
			FrontTubesheet.HeatExch = ShellTube;

			// Any tube joint type other than None counts as welded to the tubesheet.
			FrontTubesheet.IsTubeWeldedToTubesheet = Tubes.JointType != TubeJointType.None;

			// The CodePart cast lets ?? pick between the different part types: the channel
			// tubesheet flange if one exists, otherwise the front channel cylinder.
			FrontTubesheet.TubesidePart = (CodePart)ChannelAssembly.FrontChanTubeshtFlange ?? ChannelAssembly.FrontCylinder;
			// The shell-side neighbour is chosen in order: shell tubesheet flange, kettle stub,
			// kettle cone, then the shell cylinder.
			FrontTubesheet.ShellsidePart = (CodePart)ShellAssembly.ShellFrontTubeshtFlange ?? ShellAssembly.FrontKettleStub ?? (CodePart)ShellAssembly.FrontKettleCone ?? ShellAssembly.Cylinder;

			FrontTubesheet.Api660Requirement = ShellTube.Api660Requirement;
			FrontTubesheet.DifferentialDesignPressure = MaximumDifferentialDesignPressure;

			FrontTubesheet.CalcNozzles();

            // Rear tubesheet
            if (TemaRear == TemaRearType.U)
            {
                // A U rear head has only the front tubesheet, so the rear one is set to null, and
                // every later step reaches it through null checks.
                RearTubesheet = null;
            }
            else
			{
				RearTubesheet.TemaFront = TemaFront;
				RearTubesheet.TemaRear = TemaRear;
				// The rear tubesheet falls back to 0 holes and a pitch of 1.25 × OD where the
				// front tubesheet uses Value. So only the front tubesheet requires the count and
				// pitch to be set.
				RearTubesheet.TubeHoles = Tubes.TubesheetHoleCount.GetValueOrDefault(0);
				RearTubesheet.TubeOD = Tubes.OutsideDiameter;
				RearTubesheet.TubePitch = Tubes.TransversePitch.GetValueOrDefault(Tubes.OutsideDiameter * 1.25);
				RearTubesheet.DesignPressTubeSide = ChannelAssembly.DesignPressure.GetValueOrDefault(0);
				RearTubesheet.DesignTempTubeSide = ChannelAssembly.DesignTemp.GetValueOrDefault(0);
				RearTubesheet.DesignPressShellSide = ShellAssembly.DesignPressure.GetValueOrDefault(0);
				RearTubesheet.DesignTempShellSide = ShellAssembly.DesignTemp.GetValueOrDefault(0);
				RearTubesheet.VacuumPressShellSide = ShellAssembly.VacuumPressure.GetValueOrDefault(0);
				RearTubesheet.VacuumPressTubeSide = ChannelAssembly.VacuumPressure.GetValueOrDefault(0);
				RearTubesheet.CorrAllowShellSide = ShellAssembly.CorrosionAllowance;
				RearTubesheet.CorrAllowTubeSide = ShellAssembly.CorrosionAllowance;
				RearTubesheet.Tubes = Tubes;
				RearTubesheet.TieRods = TieRods;
				RearTubesheet.Tubepasses = Tubepasses.GetValueOrDefault(2);
				RearTubesheet.HeatExch = ShellTube;
				RearTubesheet.FrontTubeSheet = FrontTubesheet;
				// Copies the front tubesheet's thickness result, material and weld setting so both
				// ends start from the same design.
				RearTubesheet.ThicknessUHX = FrontTubesheet.ThicknessUHX;

				// clone lining so changes inside tubesheet aren't reflected in our main model and viceversa (10030106)
				RearTubesheet.LiningTubeside = FrontTubesheet.LiningTubeside.Clone();
				RearTubesheet.LiningShellside = FrontTubesheet.LiningShellside.Clone();

				RearTubesheet.Material = FrontTubesheet.Material;
				RearTubesheet.IsTubeWeldedToTubesheet = FrontTubesheet.IsTubeWeldedToTubesheet;
				RearTubesheet.Id = "rear_tubesheet";
				RearTubesheet.Api660Requirement = ShellTube.Api660Requirement;
				RearTubesheet.DifferentialDesignPressure = MaximumDifferentialDesignPressure;

				RearTubesheet?.CalcNozzles();

				RearTubesheet.IsFloating = ShellTube.IsFloatingHead;
				// The floating flag comes from the exchanger, and the display name follows it.
				RearTubesheet.Name = RearTubesheet.IsFloating ? "Floating tubesheet" : "Rear tubesheet";
				RearTubesheet.WeldAttachmentType = FrontTubesheet.WeldAttachmentType;
				RearTubesheet.TubesidePart = (CodePart)ChannelAssembly.RearChanTubeshtFlange ?? ChannelAssembly.RearCylinder;
				RearTubesheet.ShellsidePart = (CodePart)ShellAssembly.RearKettleStub ?? ShellAssembly.RearCylinder;

				if (TemaRear == TemaRearType.S || TemaRear == TemaRearType.T)
				{
					// For S and T rear heads the tubesheet must pass through the shell, so its OD
					// is the shell ID less twice the baffle-to-shell clearance, e.g. 30 − 2 ×
					// 0.125 = 29.75 if the clearance returned is 0.125.
					RearTubesheet.OutsideDiameterCalc = ShellAssembly.ShellInsideDiameter - Tema.BaffleToShellClearance(ShellAssembly.ShellInsideDiameter) * 2;
				}

				if (TemaRear == TemaRearType.W || TemaRear == TemaRearType.P)
				{
					RearTubesheet.OutsideDiameterCalc = ShellAssembly.ShellInsideDiameter - Tema.BaffleToShellClearance(ShellAssembly.ShellInsideDiameter) * 2;
				}
			}

			// Separate tubesheets for double tubesheet
			if (IsDoubleTubesheet)
			{
				// Secondary tubesheets are built as new instances on each call and copy the front
				// tubesheet's conditions and material. Tubes are not welded to them.
				FrontDoubleTubesheet = new TubeSheet()
				{
					Id = "front_double_tubesheet",
					Name = "Front double tubesheet"
				};

				FrontDoubleTubesheet.TemaFront = TemaFront;
				FrontDoubleTubesheet.TemaRear = TemaRear;
				FrontDoubleTubesheet.TubeHoles = Tubes.TubesheetHoleCount.Value;
				FrontDoubleTubesheet.TubeOD = Tubes.OutsideDiameter;
				FrontDoubleTubesheet.TubePitch = Tubes.TransversePitch.Value;
				FrontDoubleTubesheet.DesignPressTubeSide = ChannelAssembly.DesignPressure.GetValueOrDefault(0);
				FrontDoubleTubesheet.DesignTempTubeSide = ChannelAssembly.DesignTemp.GetValueOrDefault();
				FrontDoubleTubesheet.DesignPressShellSide = ShellAssembly.DesignPressure.GetValueOrDefault(0);
				FrontDoubleTubesheet.DesignTempShellSide = ShellAssembly.DesignTemp.GetValueOrDefault();
				FrontDoubleTubesheet.VacuumPressShellSide = ShellAssembly.VacuumPressure.GetValueOrDefault(0);
				FrontDoubleTubesheet.VacuumPressTubeSide = ChannelAssembly.VacuumPressure.GetValueOrDefault(0);
				FrontDoubleTubesheet.CorrAllowShellSide = ShellAssembly.CorrosionAllowance;
				FrontDoubleTubesheet.CorrAllowTubeSide = ShellAssembly.CorrosionAllowance;
				FrontDoubleTubesheet.FrontTubeSheet = FrontTubesheet;

				FrontDoubleTubesheet.Material = FrontTubesheet.Material;              
							 
				FrontDoubleTubesheet.LiningShellside = FrontTubesheet.LiningShellside;
				FrontDoubleTubesheet.LiningTubeside = FrontTubesheet.LiningTubeside;

				FrontDoubleTubesheet.Tubepasses = Tubepasses.GetValueOrDefault(2);
				FrontDoubleTubesheet.Tubes = Tubes;
				FrontDoubleTubesheet.TieRods = TieRods;
				FrontDoubleTubesheet.HeatExch = ShellTube;
				FrontDoubleTubesheet.IsTubeWeldedToTubesheet = false;

				FrontDoubleTubesheet.TubesidePart = (CodePart)ChannelAssembly.FrontChanTubeshtFlange ?? ChannelAssembly.FrontCylinder;
				FrontDoubleTubesheet.ShellsidePart = (CodePart)ShellAssembly.ShellFrontTubeshtFlange ?? ShellAssembly.FrontKettleStub ?? ShellAssembly.Cylinder;
				FrontDoubleTubesheet.Api660Requirement = ShellTube.Api660Requirement;
				FrontDoubleTubesheet.DifferentialDesignPressure = MaximumDifferentialDesignPressure;
				FrontDoubleTubesheet.IsSecondaryDoubleTubesheet = true;

				if (TubesheetType == TubesheetType.Connected)
				{
					// Only the Connected type gets a shroud. It spans the double-tubesheet gap and
					// is set up with zero design pressure and zero corrosion allowance.
					FrontDoubleTubesheetShroud = new Cylinder()
					{
						Id = "front_double_tubesheet_shroud",
						Material = FrontTubesheet.Material,
						CorrosionAllowance = 0,
						LengthCalc = DoubleTubesheetGap,
						DesignPress = 0,
						DesignTemp = FrontTubesheet.DesignTemp,
						HeatExch = ShellTube,
						Lining = new Lining(),
						ProductFormInput = ProductForm.Plate,
						LongSeamCountHold = 2,
						Name = "Front tubesheet shroud"
					};
				}

				// A rear double tubesheet needs a rear tubesheet, so U-tube units get only a front
				// double tubesheet.
				if (RearTubesheet != null)
				{
					RearDoubleTubesheet = new TubeSheet()
					{
						Id = "rear_double_tubesheet"
					};
					RearDoubleTubesheet.Name = RearTubesheet.IsFloating ? "Floating double tubesheet" : "Rear double tubesheet";
					RearDoubleTubesheet.TemaFront = TemaFront;
					RearDoubleTubesheet.TemaRear = TemaRear;
					RearDoubleTubesheet.TubeHoles = Tubes.TubesheetHoleCount.Value;
					RearDoubleTubesheet.TubeOD = Tubes.OutsideDiameter;
					RearDoubleTubesheet.TubePitch = Tubes.TransversePitch.Value;
					RearDoubleTubesheet.DesignPressTubeSide = ChannelAssembly.DesignPressure.GetValueOrDefault(0);
					RearDoubleTubesheet.DesignTempTubeSide = ChannelAssembly.DesignTemp.GetValueOrDefault();
					RearDoubleTubesheet.DesignPressShellSide = ShellAssembly.DesignPressure.GetValueOrDefault(0);
					RearDoubleTubesheet.DesignTempShellSide = ShellAssembly.DesignTemp.GetValueOrDefault();
					RearDoubleTubesheet.VacuumPressShellSide = ShellAssembly.VacuumPressure.GetValueOrDefault(0);
					RearDoubleTubesheet.VacuumPressTubeSide = ChannelAssembly.VacuumPressure.GetValueOrDefault(0);
					RearDoubleTubesheet.CorrAllowShellSide = ShellAssembly.CorrosionAllowance;
					RearDoubleTubesheet.CorrAllowTubeSide = ShellAssembly.CorrosionAllowance;
					RearDoubleTubesheet.Material = FrontTubesheet.Material;                 
										 
					RearDoubleTubesheet.LiningShellside = FrontTubesheet.LiningShellside;
					RearDoubleTubesheet.LiningTubeside = FrontTubesheet.LiningTubeside;

					RearDoubleTubesheet.FrontTubeSheet = FrontTubesheet;
					RearDoubleTubesheet.IsFloating = ShellTube.IsFloatingHead;
					RearDoubleTubesheet.Tubepasses = Tubepasses.GetValueOrDefault(2);
					RearDoubleTubesheet.Tubes = Tubes;
					RearDoubleTubesheet.TieRods = TieRods;
					RearDoubleTubesheet.HeatExch = ShellTube;
					RearDoubleTubesheet.IsTubeWeldedToTubesheet = false;

					RearDoubleTubesheet.TubesidePart = (CodePart)ChannelAssembly.FrontChanTubeshtFlange ?? ChannelAssembly.FrontCylinder;
					RearDoubleTubesheet.ShellsidePart = (CodePart)ShellAssembly.ShellFrontTubeshtFlange ?? ShellAssembly.FrontKettleStub ?? ShellAssembly.Cylinder;
					RearDoubleTubesheet.Api660Requirement = ShellTube.Api660Requirement;
					RearDoubleTubesheet.DifferentialDesignPressure = MaximumDifferentialDesignPressure;
					RearDoubleTubesheet.IsSecondaryDoubleTubesheet = true;
					// The rear double tubesheet takes the rear tubesheet's OD, so an S, T, W or P
					// rear gives the reduced OD from above.
					RearDoubleTubesheet.OutsideDiameterCalc = RearTubesheet.OutsideDiameterCalc; // use same for front and rear

					if (TubesheetType == TubesheetType.Connected)
					{
						RearDoubleTubesheetShroud = new Cylinder()
						{
							Id = "rear_double_tubesheet_shroud",
							Material = RearTubesheet.Material,
							CorrosionAllowance = 0,
							LengthCalc = DoubleTubesheetGap,
							DesignPress = 0,
							DesignTemp = RearTubesheet.DesignTemp,
							HeatExch = ShellTube,
							Lining = new Lining(),
							ProductFormInput = ProductForm.Plate,
							LongSeamCountHold = 2,
							Name = "Rear tubesheet shroud"
						};
					}
				}
			}
		}

		internal void CalcTubesheetDimension()
		{
            // The rear tubesheet is dimensioned here only when it floats. Fixed rear tubesheets
            // get their calculation later through CalcAll in CalcWtTubesht.
            FrontTubesheet.CalcDimensions();

            if (RearTubesheet?.IsFloating == true) // floating rear bundle
            {
                RearTubesheet.CalcDimensions();
            }

            FrontDoubleTubesheet?.CalcDimensions();
			RearDoubleTubesheet?.CalcDimensions();

			// follow code on connected tubesheets shroud sizing to match STHX-64810 and STHX-64841
			// front tubesheet shroud
			if (FrontDoubleTubesheetShroud != null)
            {
				// When both neighbours of the front tubesheet are flanges, the shroud ID is
				// limited by the smaller of the two turn diameters. Otherwise the shroud OD is
				// held to the smaller of the two tubesheet ODs.
				bool isChannRollId = FrontTubesheet.TubesidePart is Flange && FrontTubesheet.ShellsidePart is Flange;

				if (isChannRollId)
                {
					FrontDoubleTubesheetShroud.InsideDiameter_Input = OptimizerMath.Min(FrontTubesheet.TubeSideTurnDiameterLow, FrontDoubleTubesheet.ShellSideTurnDiameterLow);
				}
				else
                {
					FrontDoubleTubesheetShroud.OutsideDiameterHold = OptimizerMath.Min(FrontTubesheet.OutsideDiameter, FrontDoubleTubesheet.OutsideDiameter);
                }
			}

            // rear tubesheet shroud
            if (RearDoubleTubesheetShroud != null)
			{
                // Same rule as the front shroud, using the rear tubesheet's neighbours and the
                // rear double tubesheet.
                bool isChannRollId = RearTubesheet.TubesidePart is Flange && RearTubesheet.ShellsidePart is Flange;

                if (isChannRollId)
                {
					RearDoubleTubesheetShroud.InsideDiameter_Input = OptimizerMath.Min(RearTubesheet.TubeSideTurnDiameterLow, RearDoubleTubesheet.ShellSideTurnDiameterLow);
                }
                else
                {
					RearDoubleTubesheetShroud.OutsideDiameterHold = OptimizerMath.Min(RearTubesheet.OutsideDiameter, RearDoubleTubesheet.OutsideDiameter);
				}
			}
		}

		internal void CalcWtTubesht()
		{
			// The tube layout is calculated before the tubesheet designer sizes the tubesheets,
			// and both run before any weight or cost is computed.
			TubeLayout.ShellTube = ShellTube;
			TubeLayout.CalculateLayout();

			TubesheetDesigner tubesheetDesigner = new TubesheetDesigner();
			tubesheetDesigner.SizeTubesheet(ShellTube);

			// The front tubesheet gets only weight and cost here, while the rear, double
			// tubesheets and shrouds get a full CalcAll.
			FrontTubesheet.CalcWeight();
			FrontTubesheet.CalcCost();

			RearTubesheet?.CalcAll();
			FrontDoubleTubesheet?.CalcAll();
			RearDoubleTubesheet?.CalcAll();

			FrontDoubleTubesheetShroud?.CalcAll();
			RearDoubleTubesheetShroud?.CalcAll();

			// Same sum as TotalTubesheetThickness, except that a missing front thickness counts as
			// 0 here rather than 1.
			Tubes.IneffectiveLengthInTubesheets = (FrontTubesheet?.Thickness ?? 0) + (RearTubesheet?.Thickness ?? 0) + (FrontDoubleTubesheet?.Thickness + DoubleTubesheetGap ?? 0) + (RearDoubleTubesheet?.Thickness + DoubleTubesheetGap ?? 0);
		}

		/// <summary>
		/// Runs after InitializeTubesheets, because it reads RearTubesheet and then replaces the
		/// rear tubesheet's tubeside part. Only S and T rear heads create a floating head.
		/// </summary>
		internal void CalcWtFltHead()
		{
			// floating head
			if (TemaRear == TemaRearType.S || TemaRear == TemaRearType.T)
			{
				FloatingHead = new FloatingHeadAssembly
				{
					Material = FloatingHeadCoverMaterial,
					Lining = FloatingHeadLining,

					// When floating, the ShellTube.Tubesheet.TubesidePressure and ShellTube.Tubesheet.ShellsidePressure arent accurate for managing floating head design conditions
					TubesidePressure = ChannelAssembly.DesignPressure + (ShellAssembly.VacuumPressure ?? 0),
					TubesideTemperature = ChannelAssembly.DesignTemp,
					ShellsidePressure = ShellAssembly.DesignPressure + (ChannelAssembly.VacuumPressure ?? 0),
					ShellsideTemperature = ShellAssembly.DesignTemp,
					CorrosionAllowanceShellside = ShellAssembly.CorrosionAllowance,
					CorrosionAllowanceTubeside = ChannelAssembly.CorrosionAllowance,

					NumberOfTubesPerBundle = Tubes.TubesheetHoleCount,
					TubeInsideDiameter = Tubes.OutsideDiameter - 2 * Tubes.AverageBareThicknessNew,
					TubeSheet = RearTubesheet,
					ShellTube = ShellTube,
					TemaRear = TemaRear,
					TemaClass = ShellTube.TemaClass,
					Tubespasses = Tubepasses,
					ShellInsideDiameter = ShellAssembly.ShellInsideDiameter
				};

				if (Tubepasses == 1) // for single pass units with a floating head, it's nicer to have the tailpipe with a 180 offset from the exch nozzles to make the machining easier
				{
					// use the TH nozzle the client already placed, so user has complete control over the allocation of nozzles
					// determine if its front or rear TH, use that position
					var tailPipeNozzleFunction = ShellTube.ChannelAssembly.TubesideInletPosition == NozzleAxialLocation.Front ? NozzleService.TailPipe : NozzleService.Inlet;
					// get the largest TH nozzle
					Nozzle tailPipeNozzle = ShellTube.ChannelAssembly.Nozzles.Where(x => x.Service == tailPipeNozzleFunction).OrderByDescending(x => x.NominalSize)?.FirstOrDefault();
					// Bellows size follows the largest matching nozzle, and it is null when no
					// nozzle matches.
					FloatingHead.Bellows.NominalSize = tailPipeNozzle?.NominalSize;

					// A missing nozzle also fails this check, because a null orientation is not
					// Axial, so the design message is added then too.
					if (tailPipeNozzle?.Orientation != NozzleOrientation.Axial)
					{
						ShellTube.Messages.Design.Add("The rear head nozzle must be axial for a single pass unit with a floating head");
					}
						
				}

				FloatingHead.CalcAll();

				// The floating head flange replaces the channel part chosen in
				// InitializeTubesheets as the rear tubesheet's tubeside neighbour.
				RearTubesheet.TubesidePart = FloatingHead.Flange;
			}
		}


		internal void RunTubeCalcs()
		{
			Tubes.TubeCorrodedHotExternalPressureCalc.SetupCorrodedHotMAWP(Tubes);
			// The unsupported length for the external pressure check is the straight length minus
			// the front and rear thicknesses, e.g. 240 − 2 − 2 = 236. Double tubesheets are not
			// subtracted.
			Tubes.TubeCorrodedHotExternalPressureCalc.L = Tubes.StraightLength - (FrontTubesheet.Thickness ?? 0) - (RearTubesheet?.Thickness ?? 0);
			Tubes.TubeCorrodedHotExternalPressureCalc.RunCalcs();

			Tubes.TubeCorrodedHotInternalMAWPCalc.SetupCalc(Tubes);
			Tubes.TubeCorrodedHotInternalMAWPCalc.RunCalcs();
			Tubes.TubeCorrodedHotInternalMAWPCalc.DeficiciencyCheck();
		}

		internal override void CreatePartList()
		{
			// The list may hold nulls for parts that were set to null. The filter below drops them
			// together with parts whose count is 0.
			List<Part> tmpPartList = new List<Part>() { RearTubesheet, FrontDoubleTubesheetShroud, RearDoubleTubesheet, FrontDoubleTubesheet, RearDoubleTubesheetShroud, FrontTubesheet, TransverseBaffles, LongitudinalBaffles, DeresonatingBaffles, Tubes, TubeInsert, TieRods, SealStrips, SealRods, ImpingementRods, ImpingementPlate };
			tmpPartList.AddRange(FrontTubesheet.Nozzles.SelectMany(x=> x.Parts));

            if (RearTubesheet != null) // no RearTS for U-Tubes
            {
				tmpPartList.AddRange(RearTubesheet.Nozzles.SelectMany(x => x.Parts));
            }

            if (FloatingHead != null)
            {
                tmpPartList.AddRange(FloatingHead.Parts);
            }

            Parts.Clear();
            // A null part gives 0 through ?. and ??, so the filter removes both null entries and
            // zero-count parts.
            Parts.AddRange(tmpPartList.Where(x => (x?.PartCountPerExch ?? 0) > 0));

			// these should only be added to the axial assembly
			AxialAssembly.Clear();
			AxialAssembly.Add(FrontTubesheet);
			AxialAssembly.Add(Tubes);
			AxialAssembly.Add(FrontDoubleTubesheetShroud);
			AxialAssembly.Add(FrontDoubleTubesheet);

            if (FloatingHead?.BackingRing != null)
            {
				AxialAssembly.Add(FloatingHead.Flange.Gasket);
			}

			AxialAssembly.Add(RearDoubleTubesheet);
			AxialAssembly.Add(RearDoubleTubesheetShroud);
			AxialAssembly.Add(RearTubesheet);

			if (FloatingHead != null)
			{
				AxialAssembly.Add(FloatingHead.Flange.Gasket);

				AxialAssembly.Add(FloatingHead.Flange);
				AxialAssembly.Add(FloatingHead.Dish);
				AxialAssembly.Add(FloatingHead.Bellows);
			}

			AxialAssembly.RemoveAll(x => x == null);

			// Datums are recomputed each time the axial assembly is rebuilt, so BundleLength and
			// DatumEnd reflect the latest parts.
			CalcDatums();
		}

		internal void CalcDatums()
		{
			// The axis zero is the front tubesheet's tubeside face, and tubes start one projection
			// in front of it. Example: projection 0.125, straight length 240 and a U-bend radius
			// of 15 give start −0.125, end 254.875 and tangent 239.875.
			Tubes.DatumStart = -ShellTube.Bundle.FrontTubesheet.TubeProjection;
			Tubes.DatumEnd = Tubes.DatumStart + Tubes.StraightLength + (Tubes.IsUTube ? Tubes.LargestOutsideBendRadius ?? 0 : 0);
			Tubes.DatumTangement = Tubes.DatumStart + Tubes.StraightLength;

			FrontTubesheet.DatumTubesideFace = 0;
			FrontTubesheet.DatumShellsideFace = FrontTubesheet.Thickness ?? 0;

			if (FrontDoubleTubesheet != null)
			{
				// Front faces advance along the axis. With a front thickness of 3 and a gap of 4,
				// the double tubesheet's tubeside face is at 7, and with a thickness of 2.5 its
				// shellside face is at 9.5.
				FrontDoubleTubesheet.DatumTubesideFace = FrontTubesheet.DatumShellsideFace + (DoubleTubesheetGap ?? 0);
				FrontDoubleTubesheet.DatumShellsideFace = FrontDoubleTubesheet.DatumTubesideFace + (FrontDoubleTubesheet.Thickness ?? 0);
			}

			if (RearTubesheet != null)
			{
				// Rear faces are measured backward from the tube end. The tubeside face sits one
				// projection inside the tube end, and the shellside face is one thickness further
				// toward the front.
				RearTubesheet.DatumTubesideFace = Tubes.DatumEnd - RearTubesheet.TubeProjection;
				RearTubesheet.DatumShellsideFace = RearTubesheet.DatumTubesideFace - (RearTubesheet.Thickness ?? 0);
			}

			if (RearDoubleTubesheet != null)
			{
				// The rear double tubesheet lies one gap in front of the rear tubesheet's
				// shellside face, mirroring the front arrangement.
				RearDoubleTubesheet.DatumTubesideFace = RearTubesheet.DatumShellsideFace - (DoubleTubesheetGap ?? 0);
				RearDoubleTubesheet.DatumShellsideFace = RearDoubleTubesheet.DatumTubesideFace - (RearDoubleTubesheet.Thickness ?? 0);
			}

			// floating tubesheet and rear head parts (only on floating heads)
			if (FloatingHead != null)
            {
                if (RearDoubleTubesheet == null)
				{
					// Without a rear double tubesheet, the floating tubesheet starts at its
					// shellside face shifted by its shell-side recess depth. With one, the recess
					// is applied to the double tubesheet instead.
					RearTubesheet.DatumStart = RearTubesheet.DatumShellsideFace + RearTubesheet.ShellSideRecessDepthLow;
					RearTubesheet.DatumEnd = RearTubesheet.DatumStart + (RearTubesheet.AxialLength ?? 0);
				}
				else
				{
					RearTubesheet.DatumStart = RearTubesheet.DatumShellsideFace;
					RearTubesheet.DatumEnd = RearTubesheet.DatumStart + (RearTubesheet.AxialLength ?? 0);

					RearDoubleTubesheet.DatumStart = RearDoubleTubesheet.DatumShellsideFace + RearDoubleTubesheet.ShellSideRecessDepthLow;
					RearDoubleTubesheet.DatumEnd = RearDoubleTubesheet.DatumStart + (RearDoubleTubesheet.AxialLength ?? 0);
				}

                if (FloatingHead.BackingRing != null)
                {
                    // The backing ring ends where the frontmost rear tubesheet starts and extends
                    // backward by its own axial length.
                    FloatingHead.BackingRing.DatumEnd = RearDoubleTubesheet?.DatumStart ?? RearTubesheet.DatumStart;
                    FloatingHead.BackingRing.DatumStart = FloatingHead.BackingRing.DatumEnd - (FloatingHead.BackingRing.AxialLength ?? 0);
                }

                // The gasket, flange, dish and bellows are chained rearward, each starting from
                // the previous part's end or start.
                FloatingHead.Flange.Gasket.DatumStart = RearTubesheet.DatumEnd;
                FloatingHead.Flange.Gasket.DatumEnd = FloatingHead.Flange.Gasket.DatumStart + (FloatingHead.Flange.Gasket.AxialLength ?? 0);

                FloatingHead.Flange.DatumStart = FloatingHead.Flange.Gasket.DatumEnd;
                FloatingHead.Flange.DatumEnd = FloatingHead.Flange.DatumStart + (FloatingHead.Flange.AxialLength ?? 0);

                // The dish starts at the flange start plus half the flange length net of
                // shell-side corrosion, plus hr, minus half the dish thickness over 0.866.
                // Example: 250 + (6 − 0.125) / 2 + 1 − 0.25 / 0.866 ≈ 253.65.
                FloatingHead.Dish.DatumStart = FloatingHead.Flange.DatumStart + ((FloatingHead.Flange.AxialLength - FloatingHead.Flange.CorrosionAllowanceShellside) ?? 0) / 2 + (FloatingHead.Flange.FloatingHeadCodeCalc?.hr ?? 0) - 0.5 * (FloatingHead.Dish.Thickness ?? 0) / 0.866;
                FloatingHead.Dish.DatumEnd = FloatingHead.Dish.DatumStart + (FloatingHead.Dish.AxialLength ?? 0);

                if (FloatingHead.Bellows != null)
                {
                    // The bellows start is pulled back from the dish end by the drop length at
                    // which a stub of the bellows OD meets a sphere of twice the dish outside
                    // radius.
                    var drop_length_to_intersection = OptimizerMath.CylinderIntersectionDropLength((FloatingHead.Dish.SphereOutsideRadius ?? 0) * 2, FloatingHead.Bellows.StubOutsideDiameter ?? 0);

                    FloatingHead.Bellows.DatumStart = FloatingHead.Dish.DatumEnd - drop_length_to_intersection;
                    FloatingHead.Bellows.DatumEnd = FloatingHead.Bellows.DatumStart + (FloatingHead.Bellows.Length ?? 0);
                }
            }
        }
    }
}
