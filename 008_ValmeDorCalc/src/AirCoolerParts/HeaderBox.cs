namespace ValmeDor.Calc.AirCoolerParts
{
	using Enums;
	using System;
	using System.Collections.Generic;
	using System.Linq;

	/// <summary>
	/// Defines the <see cref="HeaderBox" />
	/// </summary>
	public class HeaderBox : AirCoolerPartAssembly, IInternalVolume
    {
		#region Properties

		/// <summary>
		/// Gets the HeaderCoderCalc
		/// </summary>
		public App13HeaderCodeCalc HotCorrodedHeaderCodeCalc { get; } = new App13HeaderCodeCalc();

		/// <summary>
		/// Gets or sets the Id
		/// </summary>
		public string Id { get; set; }

		/// <summary>
		/// Gets the Nozzles
		/// </summary>
		public List<Nozzle> Nozzles { get; } = new List<Nozzle>();

		/// <summary>
		/// Gets the PlugSheet
		/// </summary>
		public HeaderBoxPlugSheet PlugSheet { get; } = new HeaderBoxPlugSheet
		{
			Id = "plug_sheet_plate",
			Name = "Plugsheet",
			QuantityPerHeaderBox = 1
		};

		/// <summary>
		/// Gets the Tubesheet
		/// </summary>
		public HeaderBoxTubesheet Tubesheet { get; } = new HeaderBoxTubesheet
		{
			Id = "tube_sheet_plate",
			Name = "Tubesheet",
			QuantityPerHeaderBox = 1
		};

		/// <summary>
		/// Gets the EndPlate
		/// </summary>
		public HeaderBoxPlate EndPlate { get; } = new HeaderBoxPlate
		{
			Id = "header_end_plate",
			Name = "Header End Plate",
			QuantityPerHeaderBox = 2
		};

		/// <summary>
		/// Gets the TopBottomPlate
		/// </summary>
		public HeaderBoxPlate TopBottomPlate { get; } = new HeaderBoxPlate
		{
			Id = "header_top_and_bottom_plate",
			Name = "Header Top/Bottom Plate",
			QuantityPerHeaderBox = 2
		};

		/// <summary>
		/// Gets the PerforatedStayPlate
		/// </summary>
		public HeaderBoxPlate PerforatedStayPlates { get; } = new HeaderBoxPlate
		{
			Id = "header_stay_plate",
			Name = "Stay Plate",
			QuantityPerHeaderBox = 0
		};

		/// <summary>
		/// Gets the PassPartitionPlates
		/// </summary>
		public HeaderBoxPlate PassPartitionPlates { get; } = new HeaderBoxPlate
		{
			Id = "pass_partion_plates",
			Name = "Pass Partition Plate",
			QuantityPerHeaderBox = 0
		};

		/// <summary>
		/// Gets the HeaderBoxPlug
		/// </summary>
		public HeaderBoxPlug HeaderBoxPlugs { get; } = new HeaderBoxPlug();

		/// <summary>
		/// Gets the HeaderBoxPlugGasket
		/// </summary>
		public HeaderBoxPlugGasket HeaderBoxPlugGaskets { get; } = new HeaderBoxPlugGasket();

		/// <summary>
		/// Gets the HeaderBoxDesigner
		/// </summary>
		private readonly HeaderBoxDesigner HeaderBoxDesigner = new HeaderBoxDesigner();

		/// <summary>
		/// Gets the WeldFillerMetal
		/// </summary>
		public WeldFillerMetal WeldFillerMetal { get; } = new WeldFillerMetal
		{
			Id = "weld_filler_metal",
			Name = "Weld Filler Metal"
		};

        /// <summary>
        /// Gets or sets the TubeHoleCount, this is a derived value
        /// </summary>
        public int? TubeHoleCount { get; set; }

        /// <summary>
        /// Gets the EmptyWeight
        /// </summary>
        public double? EmptyWeightIncludingPlugs => EmptyWeightPerExch + (HeaderBoxPlugs.WeightFinishedSingle * PlugSheet.HoleCount);

        /// <summary>
        /// Gets or sets a value indicating whether IsLocatedAtFront
        /// </summary>
        public bool IsLocatedAtFront { get; set; }

		/// <summary>
		/// Gets the VerticalSpanCount
		/// </summary>
		public int? VerticalSpanCount => VerticalSpanCountInput ?? VerticalSpanCountCalc;

		/// <summary>
		/// Gets the VerticalSpanCount
		/// </summary>
		public int? VerticalSpanCountCalc => OptimizerMath.Min(TubeRows, (PassPartitionCount + PerforatedStayPlateCount + 1));

		/// <summary>
		/// Gets or sets the VerticalSpanCountInput
		/// </summary>
		public int? VerticalSpanCountInput { get; set; }

		/// <summary>
		/// Gets the PartitionAndStayThickness
		/// </summary>
		public double? PartitionAndStayThickness => PartitionAndStayThicknessInput ?? PartitionAndStayThicknessCalc;

		/// <summary>
		/// Gets or sets the PartitionAndStayThicknessInput
		/// </summary>
		public double? PartitionAndStayThicknessInput { get; set; }

		/// <summary>
		/// Gets or sets the PartitionAndStayThicknessCalc
		/// </summary>
		public double? PartitionAndStayThicknessCalc { get; set; }

		/// <summary>
		/// Gets the LargestVerticalSpan
		/// </summary>
		public double? LargestVerticalSpan => LargestVerticalSpanInput ?? LargestVerticalSpanCalc;

		/// <summary>
		/// Gets or sets the LargestVerticalSpanInput
		/// </summary>
		public double? LargestVerticalSpanInput { get; set; }

		/// <summary>
		/// Gets or sets the LargestVerticalSpanCalc
		/// </summary>
		public double? LargestVerticalSpanCalc => (DistanceBetweenTopBottomPlates - ((VerticalSpanCount - 1) * PartitionAndStayThickness.GetValueOrDefault(0))) / VerticalSpanCount;

		/// <summary>
		/// Gets the TopBottomPlateLongSpan
		/// </summary>
		public double? TopBottomPlateLongSpan => TopBottomPlateLongSpanInput ?? TopBottomPlateLongSpanCalc;

		/// <summary>
		/// Gets or sets the TopBottomPlateLongSpanInput
		/// </summary>
		public double? TopBottomPlateLongSpanInput { get; set; }

		/// <summary>
		/// Gets or sets the TopBottomPlateLongSpanCalc
		/// </summary>
		public double? TopBottomPlateLongSpanCalc { get; internal set; }

		/// <summary>
		/// Gets the TopBottomPlateShortSpan
		/// </summary>
		public double? TopBottomPlateShortSpan => TopBottomPlateShortSpanInput ?? TopBottomPlateShortSpanCalc;

		/// <summary>
		/// Gets the TopBottomPlateShortSpanInput
		/// </summary>
		public double? TopBottomPlateShortSpanInput { get; set; }

		/// <summary>
		/// Gets or sets the TopBottomPlateShortSpanCalc
		/// </summary>
		public double? TopBottomPlateShortSpanCalc { get; private set; }

		/// <summary>
		/// Gets the DistanceBetweenTopBottomPlates
		/// </summary>
		public double? DistanceBetweenTopBottomPlates => DistanceBetweenTopBottomPlatesInput ?? DistanceBetweenTopBottomPlatesCalc;

		/// <summary>
		/// Gets the DistanceBetweenTopBottomPlatesInput
		/// </summary>
		public double? DistanceBetweenTopBottomPlatesInput { get; set; }

		/// <summary>
		/// Gets or sets the DistanceBetweenTopBottomPlatesCalc
		/// </summary>
		public double? DistanceBetweenTopBottomPlatesCalc { get; private set; }

		/// <summary>
		/// Gets the PerforatedStayPlateCount
		/// </summary>
		public int? PerforatedStayPlateCount => PerforatedStayPlateCountInput ?? PerforatedStayPlateCountCalc;

		/// <summary>
		/// Gets the PerforatedStayPlateCountInput
		/// </summary>
		public int? PerforatedStayPlateCountInput { get; set; }

		/// <summary>
		/// Gets or sets the PerforatedStayPlateCountCalc
		/// </summary>
		public int? PerforatedStayPlateCountCalc { get; set; }

		/// <summary>
		/// Gets the TubeRows
		/// </summary>
		public int? TubeRows => TubeRowsInput ?? TubeRowsCalc;

		/// <summary>
		/// Gets or sets the TubeRowsCalc
		/// </summary>
		public int? TubeRowsCalc { get; internal set; }

		/// <summary>
		/// Gets or sets the TubeRowsInput
		/// </summary>
		public int? TubeRowsInput { get; set; }

		/// <summary>
		/// Gets the PassPartitionCount
		/// </summary>
		public int? PassPartitionCount => PassPartitionCountInput ?? PassPartitionCountCalc;

		/// <summary>
		/// Gets or sets the PassPartitionCountCalc
		/// </summary>
		public int? PassPartitionCountCalc { get; internal set; }

		/// <summary>
		/// Gets or sets the PassPartitionCountInput
		/// </summary>
		public int? PassPartitionCountInput { get; set; }

		/// <summary>
		/// Gets the InternalVolumeSinglePartNew
		/// </summary>
		public double? InternalVolumeSinglePartNew => TopBottomPlateLongSpan * TopBottomPlateShortSpan * DistanceBetweenTopBottomPlates;

		/// <summary>
		/// Gets the InternalVolumeSinglePartCorroded
		/// </summary>
		public double? InternalVolumeSinglePartCorroded => InternalVolumeSinglePartNew;

        /// <summary>
        /// Gets the MinimumPlugsheetThicknessForTwoPicePlugs
        /// </summary>
        public double? MinimumPlugsheetThicknessForTwoPicePlugs
        {
            get
            {
                if (HeaderBoxPlugs.PlugType != HeaderBoxPlugType.TwoPartPlug)
                    return null;

                // A low-alloy header needs a 2-thick plugsheet for two-piece plugs, and other
                // materials need 1.875. Any other plug type returns null.
                return AC.Bundle.HeaderMaterial.IsLowAlloy() ? 2 : 1.875;
            }
        }
        /// <summary>
        /// Gets the PartCountPerExch
        /// </summary>
        public int? PartCountPerExch => AC?.Bundle?.BundlesPerBay;

		/// <summary>
		/// Gets a value indicating whether IncreaseHeightForTubeSloping
		/// </summary>
		public bool IncreaseHeightForTubeSloping { get; internal set; }

        /// <summary>
        /// Gets or sets the ClearenceAboveHeaderBox
        /// </summary>
        public double? ClearanceAboveHeaderBox { get; set; }

        /// <summary>
        /// Gets the BoxTotalDepth
        /// </summary>
        public double? BoxTotalDepth => (Tubesheet.Thickness + PlugSheet.Thickness) + TopBottomPlateShortSpan;
        #endregion

        /// <summary>
        /// AC is set only by Initialize, so most members dereference it and throw if they are used
        /// before Initialize runs.
        /// </summary>
        AirCooler AC;
        internal void Initialize(AirCooler airCooler)
		{
			AC = airCooler;
			CreatePartList();
			// CreatePartList must come before AddRange, so these parts join the assembly list that
			// the weight and cost loops walk through.
			Parts.AddRange(new List<Part> { PlugSheet, Tubesheet, TopBottomPlate, EndPlate, PerforatedStayPlates, PassPartitionPlates, WeldFillerMetal, HeaderBoxPlugs, HeaderBoxPlugGaskets });
			HeaderBoxPlugs.PlugSheet = PlugSheet;
			HeaderBoxPlugs.Tubes = AC.Bundle.Tubes;
			PlugSheet.HeaderBoxPlug = HeaderBoxPlugs;
            HeaderBoxPlugs.PlugType = AC.Bundle.PlugType;
            HeaderBoxPlugGaskets.HeaderBoxPlug = HeaderBoxPlugs;

			foreach (var part in Parts)
			{
				part.Material = AC.Bundle.HeaderMaterial;
				part.HeatExch = AC;
				// The box Id is prefixed so that part Ids stay distinct between a front and a rear
				// box. Running this again adds the prefix a second time.
				part.Id = Id + "_" + part.Id;
				if (part is CodePart codePart)
				{
					codePart.DesignTemp = AC.Bundle.DesignTemp;
					codePart.AllowableStressDesignCalc = codePart.GetAllowStress(codePart.DesignTemp);
				}
			}

			foreach (var nozzle in Nozzles)
			{
				nozzle.HeatExch = AC;
				// A null design temperature defaults to 70 and a null design pressure to 150, here
				// and in the stress lookups.
				nozzle.DesignTemp = AC.Bundle.DesignTemp ?? 70;
				nozzle.DesignPress = AC.Bundle.DesignPress ?? 150;
				nozzle.Material = AC.Bundle.HeaderMaterial;
				nozzle.CorrosionAllowance = AC.Bundle.CorrosionAllowance;
				// Initialize scales the quantity in place each time it runs, so it must run only
				// once per nozzle. Calling it again multiplies the quantity again.
				nozzle.QuantityPerExch = nozzle.QuantityPerExch * AC.Bundle.BundlesPerBay;
				nozzle.ParentPart = TopBottomPlate;
				nozzle.UseAPI660MinimumNeckThickness = true;
				// Trims the location list to the per-bundle count. QuantityPerExch was multiplied
				// by BundlesPerBay just above, so dividing by it brings back the per-bundle
				// figure. For example, 2 per bundle in a 3-bundle bay gives 6, and 6 / 3 = 2
				// locations are kept.
				while (nozzle.NozzleLocations.Count > nozzle.QuantityPerExch / AC.Bundle.BundlesPerBay)
					nozzle.NozzleLocations.RemoveAt(nozzle.NozzleLocations.Count - 1);
			}
		}

        /// <summary>
        /// The CalcDimensions
        /// </summary>
        private void CalcDimensions()
		{
			// This box may hold only some of the bundle's rows, so hole count scales by TubeRows /
			// bundle rows. For example, 2 of 4 rows with 97 holes gives 48.5, which rounds up to
			// 49. A bundle with zero rows divides by zero.
			var tubesheetHoleRatio = Convert.ToDouble(TubeRows) / AC.Bundle.TubeRows;
			double? tubeHoleCountCalc = AC.Bundle.Tubes.TubesheetHoleCount * tubesheetHoleRatio;
			// Rounding up means a partial share never drops a hole, and Value throws when the
			// bundle hole count is null.
			tubeHoleCountCalc = Math.Ceiling(tubeHoleCountCalc.Value);
            TubeHoleCount = (int)tubeHoleCountCalc;

			HeaderBoxPlugs.PartCountPerExch = TubeHoleCount * AC.Bundle.BundlesPerBay;
			HeaderBoxPlugGaskets.PartCountPerExch = TubeHoleCount * AC.Bundle.BundlesPerBay;

			HeaderBoxPlugs.CalcDiameter();

			// Stay plates only go in a box with no pass partitions: 0 stays below 5 rows, 1 stay
			// up to 8 rows, and 2 stays beyond that. Any partition sets the count to 0.
			if (PassPartitionCount == 0)
			{
				if (TubeRows < 5)
					PerforatedStayPlateCountCalc = 0;
				else if (TubeRows <= 8)
					PerforatedStayPlateCountCalc = 1;
				else
					PerforatedStayPlateCountCalc = 2;
			}
			else
			{
				PerforatedStayPlateCountCalc = 0;
			}

			PlugSheet.HoleCount = TubeHoleCount;
			Tubesheet.TubeHoleCount = TubeHoleCount;
            var verticalPitch = AC.Bundle.Tubes.TransversePitch / 1.145;
			// Box height is the vertical pitch times (rows - 1), plus 0.8125, plus one tube OD.
			// For example, a pitch of 2.5 gives 2.5 / 1.145 ≈ 2.183; with 4 rows and a 1.0 OD that
			// is 2.183 * 3 + 0.8125 + 1.0 ≈ 8.36.
			double? powerBoxHeightCalc = verticalPitch * (TubeRows - 1) + 0.8125 + (AC.Bundle.Tubes.OutsideDiameter);
			//Should not be smaller than
			DistanceBetweenTopBottomPlatesCalc = OptimizerMath.Max(powerBoxHeightCalc, 3.3125);
			if (IncreaseHeightForTubeSloping)
				DistanceBetweenTopBottomPlatesCalc = DistanceBetweenTopBottomPlatesCalc + (AC.Bundle.Tubes.StraightLength * AC.Bundle.SlopeRatio).GetValueOrDefault();

			// Height is rounded up to the next 1/16: multiply by 16, take the ceiling, divide by
			// 16. For example, 5.30 * 16 = 84.8, the ceiling is 85, and 85 / 16 gives 5.3125.
			DistanceBetweenTopBottomPlatesCalc = DistanceBetweenTopBottomPlatesCalc * 16;
			DistanceBetweenTopBottomPlatesCalc = OptimizerMath.Ceiling(DistanceBetweenTopBottomPlatesCalc);
			DistanceBetweenTopBottomPlatesCalc = DistanceBetweenTopBottomPlatesCalc / 16;

			// A nozzle of nominal size 9 or more widens the short span to 6. Otherwise the span is
			// 4.
			TopBottomPlateShortSpanCalc = Nozzles.Any(x => x.NominalSize >= 9) ? 6 : 4;

			var strPnumber = AC.Bundle.HeaderMaterial.Pnumber;
			// This P-number test is what picks between the lowAlloy and non-lowAlloy API 661
			// minimum thicknesses below.
			var lowAlloy = (strPnumber == "1" || strPnumber == "4" || strPnumber == "5A" || strPnumber == "5B");

			EndPlate.ThicknessCalc = API661.TopBottomEndPlateMinThickness(lowAlloy, AC.Bundle.CorrosionAllowance);
			// The tubesheet takes the larger of the tube-joint minimum and the API 661 minimum.
			Tubesheet.ThicknessCalc = OptimizerMath.Max(AC.Bundle.MinimumTubesheetThicknessforTubeJoint, API661.TubesheetPlugsheetMinThickness(lowAlloy, AC.Bundle.CorrosionAllowance));
			TopBottomPlate.ThicknessCalc = API661.TopBottomEndPlateMinThickness(lowAlloy, AC.Bundle.CorrosionAllowance);
			PartitionAndStayThicknessCalc = (API661.PassPartionStayPlateMinThickness(lowAlloy, AC.Bundle.CorrosionAllowance));

			PerforatedStayPlates.Width = TopBottomPlateLongSpan;
			PerforatedStayPlates.Length = TopBottomPlateShortSpan;

			PassPartitionPlates.Width = TopBottomPlateLongSpan;
			PassPartitionPlates.Length = TopBottomPlateShortSpan;

			PlugSheet.GetAllowStress(AC.Bundle.DesignTemp ?? 70);
			Tubesheet.GetAllowStress(AC.Bundle.DesignTemp ?? 70);
			EndPlate.GetAllowStress(AC.Bundle.DesignTemp ?? 70);
			PassPartitionPlates.GetAllowStress(AC.Bundle.DesignTemp ?? 70);
			PerforatedStayPlates.GetAllowStress(AC.Bundle.DesignTemp ?? 70);
			TopBottomPlate.GetAllowStress(AC.Bundle.DesignTemp ?? 70);

			TopBottomPlate.Width = TopBottomPlateLongSpan;
			TopBottomPlate.Length = TopBottomPlateShortSpan;

			Tubesheet.Width = TopBottomPlateLongSpan;
			// The tubesheet and plugsheet overlap the top and bottom plates, so their length adds
			// two plate thicknesses to the inside height. TopBottomPlate.Thickness must therefore
			// be set first.
			Tubesheet.Length = DistanceBetweenTopBottomPlates + (2 * TopBottomPlate.Thickness);

			PlugSheet.Width = TopBottomPlateLongSpan;
			PlugSheet.Length = DistanceBetweenTopBottomPlates + (2 * TopBottomPlate.Thickness);

			EndPlate.Width = DistanceBetweenTopBottomPlates;
			EndPlate.Length = TopBottomPlateShortSpan;

			HotCorrodedHeaderCodeCalc.HeaderBox = this;
			HotCorrodedHeaderCodeCalc.CorrosionAllowance = AC.Bundle.CorrosionAllowance;
			HotCorrodedHeaderCodeCalc.P = AC.Bundle.DesignPress;
			HotCorrodedHeaderCodeCalc.S = Tubesheet.GetAllowStress(AC.Bundle.DesignTemp ?? 70);
			HotCorrodedHeaderCodeCalc.d = PlugSheet.CalcHoleInsideDiameter();
			HotCorrodedHeaderCodeCalc.p = AC.Bundle.Tubes.TransversePitch;
			// Plate quantities are copied last, after the stay count is resolved. CalcWeight then
			// multiplies them by BundlesPerBay.
			PassPartitionPlates.QuantityPerHeaderBox = PassPartitionCount;
			PerforatedStayPlates.QuantityPerHeaderBox = PerforatedStayPlateCount;
		}

		/// <summary>
		/// The CalcWeight
		/// </summary>
		internal void CalcWeight()
		{
			// Dimensions must be set before the designer sizes the box and before the deficiency
			// check reads these values.
			CalcDimensions();

			HeaderBoxDesigner.HeaderBox = this;
			HeaderBoxDesigner.SizeHeaderBox();

			HotCorrodedHeaderCodeCalc.PerformDeficiencyCheck();

			HeaderBoxPlugs.GetAllowStress(AC.Bundle.DesignTemp ?? 70);

			foreach (var part in Parts)
			{
				part.CalcWeight();
				if (part is HeaderBoxPlate plate)
					plate.PartCountPerExch = plate.QuantityPerHeaderBox * AC.Bundle.BundlesPerBay;
			}

			var platesWeightPerExch = 0.0;
			foreach (var nozzle in Nozzles)
			{
				nozzle.ParentPart = TopBottomPlate;
				nozzle.CalcWeights();

				// CalcWeight appends the nozzle parts to Parts, so a second call on the same box
				// adds them again.
				Parts.AddRange(nozzle.Parts);

				// This is the nozzle-neck weld deposit: half the square of the neck thickness,
				// times π, times the neck OD, times quantity, times density. A null term counts as
				// 0.
				platesWeightPerExch = platesWeightPerExch + ((0.5 * FormatExtensions.Square(nozzle.Neck.Thickness) * Math.PI) * nozzle.Neck.BaseOutsideDiameter * nozzle.QuantityPerExch * AC.Bundle.HeaderMaterial.Density).GetValueOrDefault(0);

				var nozzleLocations = nozzle.NozzleLocations.ToList();
				for (var i = 0; i < nozzleLocations.Count; i++)
					nozzleLocations[i].RefDistanceCalc = GetEvenlyDistributedRefDistance(i, nozzleLocations.Count, Tubesheet.Width.GetValueOrDefault());

                if ((nozzle.Service == NozzleService.Inlet || nozzle.Service == NozzleService.Vent))
                    nozzle.RadialPosition = NozzleRadialPosition.Top;
                if (nozzle.Service == NozzleService.Outlet || nozzle.Service == NozzleService.LiquidOutlet || nozzle.Service == NozzleService.Drain)
                    nozzle.RadialPosition = NozzleRadialPosition.Bottom;
            }
			// Parts with zero count per exchanger, such as absent stays or partitions, are dropped
			// so they add no weight or cost. A null count is not equal to 0, so those parts stay.
			Parts.RemoveAll(x => x.PartCountPerExch == 0);

			// Each of these weld terms is a triangular fillet: half the square of the plate
			// thickness, times the weld run length.
			var topBotWeight = (0.5 * FormatExtensions.Square(TopBottomPlate.Thickness)) * (4 * TopBottomPlateLongSpan);

			var endPlateWeight = ((0.5 * FormatExtensions.Square(EndPlate.Thickness)) * (4 * LargestVerticalSpan + 4 * TopBottomPlateShortSpan));

			var passPartitionPlateWeight = (0.5 * FormatExtensions.Square(PassPartitionPlates.Thickness)) * (2 * PassPartitionPlates.Length) * PassPartitionPlates.QuantityPerHeaderBox;
			var staystPlateWeight = (0.5 * FormatExtensions.Square(PerforatedStayPlates.Thickness)) * (2 * PerforatedStayPlates.Length) * PerforatedStayPlates.QuantityPerHeaderBox;

			var TotalBoxWeightPerExch = (topBotWeight + endPlateWeight + passPartitionPlateWeight + staystPlateWeight) * AC.Bundle.HeaderMaterial.Density * AC.Bundle.BundlesPerBay;

			// The nozzle welds count twice, and the total is then scaled by 2.5. Nozzle and box
			// weld results are per exchanger, because box terms are multiplied by BundlesPerBay
			// and nozzle terms by QuantityPerExch.
			var weldWeightPerExch = ((2 * platesWeightPerExch) + TotalBoxWeightPerExch) * 2.5;

			WeldFillerMetal.CalculateCost(weldWeightPerExch, platesWeightPerExch + (TotalBoxWeightPerExch * .5), weldWeightPerExch * AC.Bundle.HeaderMaterial.WeldMaterialCost, AC);
		}

		/// <summary>
		/// The GetEvenlyDistributedRefDistance
		/// </summary>
		/// <param name="index">The <see cref="int"/></param>
		/// <param name="count">The <see cref="int"/></param>
		/// <param name="width">The <see cref="double"/></param>
		/// <returns>The <see cref="double"/></returns>
		private static double GetEvenlyDistributedRefDistance(int index, int count, double width)
		{
			// A single location, or a width that is not positive, sits at the centre reference
			// (0).
			if (count <= 1 || width <= 0)
				return 0;

			// Places each location at the centre of its equal slot, measured from the middle of
			// the width. For example, a width of 120 with 3 locations gives slots of 40, so the
			// positions are -40, 0 and 40.
			var widthRatio = width / count;
			return (-width / 2) + (widthRatio / 2) + (index * widthRatio);
		}
        
        internal void CalcCost()
        {
            // Nozzle costs come first, and every part in Parts, nozzle parts included, is then
            // costed.
            foreach (var nozzle in Nozzles)
                nozzle.CalcPartCost();

            foreach (var part in Parts)
                part.CalcCost();
        }
    }
}
