/*
 * Builds and prices the inlet, outlet and liquid outlet piping of an air cooler. CalculatePrices
 * first makes sure one pipeline exists for each of these nozzle services and fills it from the
 * bundle, then initializes every line. For each line with nozzles, it sizes the main line and a
 * two-level manifold: a bay manifold across parallel units feeding nozzle manifolds. Levels with a
 * single branch are removed, and the nozzles are either hung on the lowest manifold or given their
 * own flanges and reducers. Finally each line is calculated, gets pipe supports, and has its
 * multi-branch manifolds nested under it as child assemblies.
 */
using ValmeDor.Calc.AirCoolerParts;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.PipingParts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.Calc.Installation.AirCoolerInstallation
{
	public class AirCoolerPiping : PipingInstallation
	{
		/// <summary>
		/// These three lines are the same objects held in Pipelines, reassigned on every
		/// CalculatePrices call.
		/// </summary>
		public AirCoolerPipeline InletLine;
		public AirCoolerPipeline OutletLine;
		public AirCoolerPipeline LiquidOutletLine;

		public override void CalculatePrices()
		{
			// Walks down the manifold chain. A manifold with more than one branch is calculated
			// and nested under its parent, and its child is then processed with that manifold as
			// parent.
			void AddManifoldInstallationDetail(PipingManifold manifold, InstallationAssembly parentAssembly)
			{
				if (manifold == null)
				{
					return;
				}

				if (manifold.BranchCount > 1)
				{
					manifold.CalcAll();
					parentAssembly.ChildAssemblies.Add(manifold);
				}

				if (manifold.ChildManifold != null)
				{
					AddManifoldInstallationDetail(manifold.ChildManifold, manifold);
				}
			}

			var airCooler = HeatExchanger as AirCooler;

			// Reuses the pipeline already stored for this nozzle service, or creates and registers
			// one. Design pressure and temperature fall back to 150 when the bundle has none.
			// Header material is only applied when the line has no material yet, so an existing
			// choice is kept.
			AirCoolerPipeline GetPipelineSetupDefault(NozzleService function)
			{
				var airCoolerPipeline = Pipelines.Cast<AirCoolerPipeline>().FirstOrDefault(x => x.Position == function);
				if (airCoolerPipeline == null)
				{
					airCoolerPipeline = new AirCoolerPipeline {Position = function, HeatExch = HeatExchanger};
					Pipelines.Add(airCoolerPipeline);
				}

				airCoolerPipeline.Name = $"{function.Description()} Line";
				airCoolerPipeline.Nozzles = airCooler.Bundle.Nozzles.Where(x => x.Service == function).ToList();
				airCoolerPipeline.DesignPress = airCooler.Bundle.DesignPress ?? 150;
				airCoolerPipeline.DesignTemp = airCooler.Bundle.DesignTemp ?? 150;
				airCoolerPipeline.Manifold.PipingManifoldFabricationType = PipingManifoldFabricationType.BranchWelded;
				airCoolerPipeline.Manifold.ChildManifold.PipingManifoldFabricationType = PipingManifoldFabricationType.BranchWelded;
				if (airCoolerPipeline.Material == null)
				{
					airCoolerPipeline.Material = airCooler.Bundle.HeaderMaterial;
				}

				return airCoolerPipeline;
			}

			InletLine = GetPipelineSetupDefault(NozzleService.Inlet);
			OutletLine = GetPipelineSetupDefault(NozzleService.Outlet);
			LiquidOutletLine = GetPipelineSetupDefault(NozzleService.LiquidOutlet);

			// Initialize validates inputs and copies design conditions, material and fabrication
			// type into the manifold chain before any sizing happens.
			foreach (var line in Pipelines)
			{
				line.Initialize();
			}

			CalcEstimatedLineSizeMessage();

			foreach (var pipeline in Pipelines.Where(x => x.Nozzles?.Count > 0))
			{
				double manifoldAspectRatio = pipeline.Manifold.BranchCount * pipeline.Manifold.ChildManifold.BranchCount;

				// Fourth root of the first nozzle's rho·v² over 5000; for example 80000/5000 = 16
				// gives a factor of 2. If there is no value, the factor is 1.
				double aspectRatioFactor = OptimizerMath.Pow(pipeline.Nozzles.FirstOrDefault()?.FluidRhoVSquared / 5000, 0.25) ?? 1;
				pipeline.MainLineSizeCalc = pipeline.MainLineSizeCalc = PipeHelper.GetNomPipeSize(
						(Math.Sqrt(manifoldAspectRatio) * pipeline.Nozzles.FirstOrDefault()?.NominalSize * aspectRatioFactor).Max(2));

				// A Program setting is resolved to Yes here, so the branch-count choices below
				// only see Yes or the user's own value.
				if (pipeline.IncludeParallelUnitManifold == ProgramYesNo.Program)
				{
					pipeline.IncludeParallelUnitManifold = ProgramYesNo.Yes;
				}

				pipeline.IncludeParallelNozzleManifold = ProgramYesNo.Yes;
				// The main line size is √(nozzles per exchanger × exchangers in parallel) × first
				// nozzle size × factor, at least 2, snapped to a nominal size. For example, 4
				// nozzles × 2 units with 4-inch nozzles and factor 1 gives about 11.3 before
				// snapping.
				pipeline.MainLineSizeCalc =
						PipeHelper.GetNomPipeSize((Math.Sqrt(pipeline.Nozzles.Sum(x => x.QuantityPerExch) * airCooler.ExchInParallel) *
														   pipeline.Nozzles.FirstOrDefault()
																?.NominalSize *
														   aspectRatioFactor).Max(2));
				pipeline.Manifold.LineNPS = pipeline.MainLineSize;
				pipeline.Manifold.BranchCount = pipeline.IncludeParallelUnitManifold == ProgramYesNo.No ? 1 : airCooler.ExchInParallel;
				// Each bay branch carries the main line size divided by √branches, at least 2. For
				// example, a 12-inch line with 4 branches gives 6.
				pipeline.Manifold.BranchNPS = PipeHelper.GetNomPipeSize(
						(pipeline.MainLineSize / Math.Sqrt(pipeline.Manifold.BranchCount)).Max(2));
				pipeline.Manifold.ManifoldNPS = pipeline.ParallelUnitManifoldDiameterInput ?? pipeline.MainLineSize;
				pipeline.Manifold.BranchSpacing = airCooler.BayWidthExcludingDucts;
				pipeline.Manifold.Name = "Bay Manifold";

				pipeline.Manifold.ChildManifold.LineNPS = pipeline.Manifold.BranchNPS;
				// With a per-unit manifold, each nozzle manifold serves one exchanger's nozzles.
				// Otherwise a single nozzle manifold takes the nozzles of all parallel units.
				pipeline.Manifold.ChildManifold.BranchCount = pipeline.IncludeParallelUnitManifold == ProgramYesNo.Yes
						? pipeline.Nozzles.Sum(x => x.QuantityPerExch)
						: airCooler.ExchInParallel * pipeline.Nozzles.Sum(x => x.QuantityPerExch);
				pipeline.Manifold.ChildManifold.BranchNPS = PipeHelper.GetNomPipeSize(
						(pipeline.Manifold.ChildManifold.LineNPS / Math.Sqrt(pipeline.Manifold.ChildManifold.BranchCount)).Max(2));
				pipeline.Manifold.ChildManifold.ManifoldNPS = pipeline.NozzleManifoldDiameterInput ?? pipeline.Manifold.ChildManifold.LineNPS;
				pipeline.Manifold.ChildManifold.Name = "Nozzle Manifold";
				pipeline.Manifold.ChildManifold.BranchSpacing =
						airCooler.BayWidthExcludingDucts / pipeline.Nozzles.Sum(x => x.QuantityPerExch);
				// One nozzle manifold is built per bay manifold branch.
				pipeline.Manifold.ChildManifold.AssemblyCount = pipeline.Manifold.BranchCount;
				// Levels with one branch are collapsed. For example, 1 unit with 4 nozzles
				// promotes the nozzle manifold to the top. With 1 unit and 1 nozzle, both levels
				// end up with one branch, so Manifold becomes null below.
				if (pipeline.Manifold.BranchCount == 1 && pipeline.Manifold.ChildManifold.BranchCount > 1)
				{
					pipeline.Manifold = pipeline.Manifold.ChildManifold;
					pipeline.Manifold.ChildManifold = null;
				}

				if (pipeline.Manifold.BranchCount > 1)
				{
					if (pipeline.Manifold.ChildManifold?.BranchCount == 1)
					{
						pipeline.Manifold.ChildManifold = null;
					}
				}

				if (pipeline.Manifold.BranchCount == 1)
				{
					pipeline.Manifold = null;
				}

				// Nozzles attach to the lowest remaining manifold level.
				var manifold = pipeline.Manifold?.ChildManifold ?? pipeline.Manifold;

				if (manifold == null)
				{
					// Without a manifold, each nozzle gets its own flange, plus a reducer when its
					// size differs from the main line. Counts are scaled by AssemblyCount.
					foreach (var nozzle in pipeline.Nozzles)
					{
						pipeline.AddFlange(nozzle.NominalSize, nozzle.Flange.FlangeDesign, nozzle.QuantityPerExch * pipeline.AssemblyCount);
						if (nozzle.NominalSize != pipeline.MainLineSize)
						{
							pipeline.AddConcentricReducer(nozzle.NominalSize,
									pipeline.MainLineSize, nozzle.QuantityPerExch * pipeline.AssemblyCount);
						}
					}
				}
				else
				{
					manifold.Nozzles.AddRange(pipeline.Nozzles);
				}

				pipeline.AddMainLineParts();
			}

			CalcEstimatedLineSizeMessage();

			SetupInstallationAssembly();
			// explicit calc for parts lists
			foreach (var pipeline in Pipelines)
			{
				pipeline.CalcAll();
				// AddPipeSupports sizes its part from the pipeline's finished weight, so it is
				// called after CalcAll.
				pipeline.AddPipeSupports();

				AddManifoldInstallationDetail(pipeline.Manifold, pipeline);
			}
		}
	}
}
