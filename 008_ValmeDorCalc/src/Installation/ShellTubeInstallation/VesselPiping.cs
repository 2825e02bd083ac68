/*
 * Lays out and prices the process piping for a bank of shell-and-tube exchangers. Eight service
 * lines (inlet, outlet, liquid outlet and interconnecting, on both channel and shell side) are
 * found or created in the inherited Pipelines list. Each line then takes nozzles, design
 * conditions and a material from the exchanger, is sized, and gets a two-level manifold tree: a
 * parallel-train manifold over a nozzle manifold. That tree is pruned to what the branch counts
 * need. CalculatePrices drives the whole sequence and calls Initialize before it touches any line
 * field, and it stops at once when the exchanger has warnings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.PipingParts;
using ValmeDor.Calc.ShellTubeParts;

namespace ValmeDor.Calc.Installation.ShellTubeInstallation
{
	/// <summary>
	/// Initialize points each line field at an entry of Pipelines, so the fields and the list share
	/// the same objects.
	/// </summary>
	public class VesselPiping : PipingInstallation
	{
		public ShellTubePipeline ChannelInletLine;
		public ShellTubePipeline ChannelOutletLine;
		public ShellTubePipeline ShellInletLine;
		public ShellTubePipeline ShellOutletLine;
		public ShellTubePipeline ShellInterconnectingLine;
		public ShellTubePipeline ChannelInterconnectingLine;
        public ShellTubePipeline ShellLiquidOutletLine;
        public ShellTubePipeline ChannelLiquidOutletLine;

        #region Methods
        /// <summary>
        /// Reuses an existing pipeline for each service, so calling this again adds no duplicates
        /// and keeps settings already on those pipelines.
        /// </summary>
        internal void Initialize()
		{
            ShellInletLine = GetPipelineSetupDefault(Enums.ShellTubeNozzleService.ShellInlet);
            ShellOutletLine = GetPipelineSetupDefault(Enums.ShellTubeNozzleService.ShellOutlet);
            ChannelInletLine = GetPipelineSetupDefault(Enums.ShellTubeNozzleService.ChannelInlet);
            ChannelOutletLine = GetPipelineSetupDefault(Enums.ShellTubeNozzleService.ChannelOutlet);
            ShellLiquidOutletLine = GetPipelineSetupDefault(Enums.ShellTubeNozzleService.ShellLiquidOutlet);
            ChannelLiquidOutletLine = GetPipelineSetupDefault(Enums.ShellTubeNozzleService.ChannelLiquidOutlet);
            ChannelInterconnectingLine = GetPipelineSetupDefault(Enums.ShellTubeNozzleService.ChannelInterconnecting);
            ShellInterconnectingLine = GetPipelineSetupDefault(Enums.ShellTubeNozzleService.ShellInterconnecting);
        }

        /// <summary>
        /// Returns the first pipeline with the given service, or creates one linked to the
        /// exchanger and appends it. The name is rewritten on every call. Cast throws if Pipelines
        /// holds an entry of another type.
        /// </summary>
        private ShellTubePipeline GetPipelineSetupDefault(Enums.ShellTubeNozzleService function)
        {
            var result = Pipelines.Cast<ShellTubePipeline>().FirstOrDefault(x => x.Service == function);
            if (result == null)
            {
                result = new ShellTubePipeline { Service = function, HeatExch = HeatExchanger };
                Pipelines.Add(result);
            }
            result.Name = result.Service.Description() + " Line";

            return result;
        }

        public override void CalculatePrices()
        {
            var Exch = HeatExchanger as ShellTube;

            // Any warning ends pricing before any pipeline is created or changed.
            if (Exch.Messages.Warning.Count > 0) { return; }

            Initialize();
            #region Setup Nozzles
            // Nozzles are ordered largest nominal size first because the sizing below takes the
            // first nozzle as its reference.
            ChannelInletLine.Nozzles = Exch.ChannelAssembly.Nozzles.Where(x => x.Service == Enums.NozzleService.Inlet).OrderByDescending(x => x.NominalSize).ToList();
            ChannelOutletLine.Nozzles = Exch.ChannelAssembly.Nozzles.Where(x => x.Service == Enums.NozzleService.Outlet).OrderByDescending(x => x.NominalSize).ToList();
            ChannelLiquidOutletLine.Nozzles = Exch.ChannelAssembly.Nozzles.Where(x => x.Service == Enums.NozzleService.LiquidOutlet).OrderByDescending(x => x.NominalSize).ToList();
            ShellInletLine.Nozzles = Exch.ShellAssembly.Nozzles.Where(x => x.Service == Enums.NozzleService.Inlet).OrderByDescending(x => x.NominalSize).ToList();
            ShellOutletLine.Nozzles = Exch.ShellAssembly.Nozzles.Where(x => x.Service == Enums.NozzleService.Outlet).OrderByDescending(x => x.NominalSize).ToList();
            ShellLiquidOutletLine.Nozzles = Exch.ShellAssembly.Nozzles.Where(x => x.Service == Enums.NozzleService.LiquidOutlet).OrderByDescending(x => x.NominalSize).ToList();

            // With an even count in series, and an unset or tubeside-parallel/shellside-series
            // configuration, the shell outlet takes the shell inlet's list object itself, so the
            // two lines share one list.
            if (IsEven(Exch.ExchInSeries))
            {
                if (Exch.UnitFlowConfiguration == default ||
                     Exch.UnitFlowConfiguration == Enums.UnitFlowConfiguration.TubesideInParallelShellsideInSeries)
                {
                    ShellOutletLine.Nozzles = ShellInletLine.Nozzles;
                }
            }
            #endregion

            var shell = Exch.ShellAssembly;

            var channelLines = new List<ShellTubePipeline>
            {
                ChannelInletLine,
                ChannelOutletLine,
                ChannelInterconnectingLine,
                ChannelLiquidOutletLine,
            };

            var shellLines = new List<ShellTubePipeline>
            {
                ShellInletLine,
                ShellOutletLine,
                ShellInterconnectingLine,
                ShellLiquidOutletLine,
            };

            // A missing design temperature or pressure becomes the type's default value.
            foreach (var ccl in channelLines)
            {
                ccl.DesignTemp = Exch.ChannelAssembly.DesignTemp ?? default;
                ccl.DesignPress = Exch.ChannelAssembly.DesignPressure ?? default;
            }
            foreach (var scl in shellLines)
            {
                scl.DesignTemp = Exch.ShellAssembly.DesignTemp ?? default;
                scl.DesignPress = Exch.ShellAssembly.DesignPressure ?? default;
            }

            #region Setup Line Defaults
            // Only unset materials are filled, so a chosen material is kept. The inlet uses the
            // lining material when that has a PipingId, otherwise the assembly material. The other
            // lines copy along a chain, so these lines must stay in this order.
            if (ChannelInletLine.Material == default) { ChannelInletLine.Material = Exch.ChannelAssembly.Lining.Material?.PipingId is not null ? Exch.ChannelAssembly.Lining.Material : Exch.ChannelAssembly.Material; }
            if (ChannelOutletLine.Material == default) { ChannelOutletLine.Material = ChannelInletLine.Material; }

            if (ShellInletLine.Material == default) { ShellInletLine.Material = Exch.ShellAssembly.Lining.Material?.PipingId is not null ? Exch.ShellAssembly.Lining.Material : Exch.ShellAssembly.Material; }
            if (ShellOutletLine.Material == default) { ShellOutletLine.Material = ShellInletLine.Material; }

            if (ChannelLiquidOutletLine.Material == default) { ChannelLiquidOutletLine.Material = ChannelOutletLine.Material; }
            if (ShellLiquidOutletLine.Material == default) { ShellLiquidOutletLine.Material = ShellOutletLine.Material; }

            if (ChannelInterconnectingLine.Material == default) { ChannelInterconnectingLine.Material = ChannelInletLine.Material; }
            if (ShellInterconnectingLine.Material == default) { ShellInterconnectingLine.Material = ShellInletLine.Material; }

            // A single unit in series is forced to the fully series configuration before branch
            // counts are derived from it.
            if (Exch.ExchInSeries == 1)
            {
                Exch.UnitFlowConfiguration = Enums.UnitFlowConfiguration.TubesideAndShellsideInSeries;
            }

            #endregion

            foreach (var pipeline in Pipelines)
            {
                pipeline.Initialize();
            }

            #region Setup Manifolds

            ShellInletLine.Manifold.BranchCount = Exch.UnitFlowConfiguration == Enums.UnitFlowConfiguration.TubesideInSeriesShellsideInParallel
                ? Exch.ExchInSeries * Exch.ExchInParallel : Exch.ExchInParallel;
            ShellOutletLine.Manifold.BranchCount = ShellInletLine.Manifold.BranchCount;
            ShellLiquidOutletLine.Manifold.BranchCount = ShellOutletLine.Manifold.BranchCount;
            ChannelInletLine.Manifold.BranchCount = Exch.UnitFlowConfiguration == Enums.UnitFlowConfiguration.TubesideInParallelShellsideInSeries
                ? Exch.ExchInSeries * Exch.ExchInParallel : Exch.ExchInParallel;
            ChannelOutletLine.Manifold.BranchCount = ChannelInletLine.Manifold.BranchCount;
            ChannelLiquidOutletLine.Manifold.BranchCount = ChannelOutletLine.Manifold.BranchCount;
            #endregion

            // An unset piping type becomes independent lines when the service type is unset,
            // otherwise manifolded lines, and it is stored back on the exchanger.
            if (Exch.ParallelTrainPipingTypeInput == default)
            {
                Exch.ParallelTrainPipingTypeInput = Exch.ShellTubeServiceType == default
                    ? Enums.ParallelTrainPipingType.IndependentLines : Enums.ParallelTrainPipingType.ManifoldedLines;
            }

            // Only lines that have a nozzle list get manifolds and end fittings.
            foreach (var p in Pipelines.Cast<ShellTubePipeline>().Where(x => x.Nozzles is not null).ToList())
            {
                // A Program setting is resolved here: the unit manifold follows the parallel-train
                // piping type, and the nozzle manifold becomes Yes.
                if (p.IncludeParallelUnitManifold == Enums.ProgramYesNo.Program)
                {
                    p.IncludeParallelUnitManifold = Exch.ParallelTrainPipingTypeInput == Enums.ParallelTrainPipingType.ManifoldedLines
                        ? Enums.ProgramYesNo.Yes : Enums.ProgramYesNo.No;
                }
                if (p.IncludeParallelNozzleManifold == Enums.ProgramYesNo.Program)
                {
                    p.IncludeParallelNozzleManifold = Enums.ProgramYesNo.Yes;
                }

                // Without a unit manifold each train gets its own line: 3 branches become
                // AssemblyCount 3 and BranchCount 1.
                if (p.IncludeParallelUnitManifold == Enums.ProgramYesNo.No)
                {
                    p.AssemblyCount = p.Manifold.BranchCount;
                    p.Manifold.BranchCount = 1;
                }

                // Without a nozzle manifold each nozzle also gets its own line, so AssemblyCount 3
                // with 2 nozzles per unit becomes 6.
                if (p.IncludeParallelNozzleManifold == Enums.ProgramYesNo.No)
                {
                    p.AssemblyCount = p.AssemblyCount * p.Nozzles.Sum(x => x.QuantityPerExch);
                }

                p.Manifold.ChildManifold.BranchCount = p.IncludeParallelNozzleManifold == Enums.ProgramYesNo.No
                    ? 1 : p.Nozzles.Sum(x => x.QuantityPerExch);
                var totalManifoldBranchCount = p.Manifold.BranchCount * p.Manifold.ChildManifold.BranchCount;

                // FluidRhoVSquared of the first, largest nozzle is divided by 5000 and raised to
                // the 0.25 power; 80000 gives 2. A null result falls back to 1.
                var safetyFactor = OptimizerMath.Pow(p.Nozzles.FirstOrDefault()?.FluidRhoVSquared / 5000, 0.25d) ?? 1d;

                // Size grows with the square root of total branches: 4 branches on a 6 nozzle with
                // factor 1 give 12, held at least 2, before GetNomPipeSize.
                p.MainLineSizeCalc = PipeHelper.GetNomPipeSize(OptimizerMath.Max(Math.Sqrt(totalManifoldBranchCount) * p.Nozzles.FirstOrDefault()?.NominalSize * safetyFactor, 2));
                p.Manifold.LineNPS = p.MainLineSize;
                // The header uses the diameter input when it is given. Trains sit one shell
                // outside diameter apart, or 36 without a cylinder.
                p.Manifold.ManifoldNPS = p.ParallelUnitManifoldDiameterInput ?? p.MainLineSize;
                p.Manifold.BranchSpacing = Exch.ShellAssembly.Cylinder?.BaseOutsideDiameter ?? 36d;
                p.Manifold.CalcBranchSize();
                p.Manifold.Name = "Parallel Train Manifold";


                // The nozzle manifold is sized from the parent's branch size, so the parent's
                // CalcBranchSize must run first. The nozzle manifold repeats once per parent
                // branch.
                p.Manifold.ChildManifold.LineNPS = p.Manifold.BranchNPS;
                p.Manifold.ChildManifold.CalcBranchSize();
                p.Manifold.ChildManifold.ManifoldNPS = p.NozzleManifoldDiameterInput ?? p.Manifold.BranchNPS;
                p.Manifold.ChildManifold.Name = "Nozzle Manifold";
                p.Manifold.ChildManifold.AssemblyCount = p.Manifold.BranchCount;

                // Spacing depends on the TEMA shell type: J12/J21 use the tube straight length, H
                // a third of it, X and K split it into BranchCount+1 gaps (3 nozzles on 240 gives
                // 60), and any other type uses the shell outside diameter.
                if (p.IsShellside)
                {
                    if (Exch.TemaShell == Enums.TemaShellType.J12 ||
                         Exch.TemaShell == Enums.TemaShellType.J21)
                    {
                        p.Manifold.ChildManifold.BranchSpacing = Exch.Bundle.Tubes.StraightLength;
                    }
                    else if (Exch.TemaShell == Enums.TemaShellType.H)
                    {
                        p.Manifold.ChildManifold.BranchSpacing = Exch.Bundle.Tubes.StraightLength / 3d;
                    }
                    else if (Exch.TemaShell == Enums.TemaShellType.X ||
                              Exch.TemaShell == Enums.TemaShellType.K)
                    {
                        p.Manifold.ChildManifold.BranchSpacing = Exch.Bundle.Tubes.StraightLength / (p.Manifold.ChildManifold.BranchCount + 1);
                    }
                    else
                    {
                        p.Manifold.ChildManifold.BranchSpacing = Exch.ShellAssembly.Cylinder?.BaseOutsideDiameter ?? default;
                    }
                }
                else
                {
                    p.Manifold.ChildManifold.BranchSpacing = Exch.ShellAssembly.Cylinder?.BaseOutsideDiameter ?? default;
                    // Exactly two channel nozzles per unit get two branch bends.
                    if (p.Nozzles.Sum(x => x.QuantityPerExch) == 2)
                    {
                        p.Manifold.ChildManifold.BranchBendCount = 2;
                    }
                }
                // Pruning works like this: a single train with several nozzles promotes the nozzle
                // manifold; a multi-branch manifold drops a one-branch child; a manifold still at
                // one branch is removed. So counts 1 and 2 leave one two-branch manifold, and 1
                // and 1 leave none.
                if (p.Manifold.BranchCount == 1 &&
                     p.Manifold.ChildManifold.BranchCount > 1)
                {
                    p.Manifold = p.Manifold.ChildManifold;
                    p.Manifold.ChildManifold = null;
                }
                if (p.Manifold.BranchCount > 1)
                {
                    if (p.Manifold.ChildManifold?.BranchCount == 1)
                    {
                        p.Manifold.ChildManifold = null;
                    }
                }
                if (p.Manifold.BranchCount == 1)
                {
                    p.Manifold = null;
                }

                // Nozzles attach to the deepest remaining manifold. With no manifold, each nozzle
                // gets a flange, plus a reducer if its size differs from the main line, counted
                // per nozzle times AssemblyCount.
                var lastManifold = p.Manifold?.ChildManifold ?? p.Manifold;
                if (lastManifold == null)
                {
                    foreach (var nozzle in p.Nozzles)
                    {
                        p.AddFlange(nozzle.NominalSize, nozzle.Flange.FlangeDesign, nozzle.QuantityPerExch * p.AssemblyCount);
                        if (nozzle.NominalSize != p.MainLineSize)
                        {
                            p.AddConcentricReducer(nozzle.NominalSize, p.MainLineSize, nozzle.QuantityPerExch * p.AssemblyCount);
                        }
                    }
                }
                else
                {
                    lastManifold.Nozzles.AddRange(p.Nozzles);
                }

                p.AddMainLineParts();
            }
            #region Reducer and Round Out Manifolds

            CalcEstimatedLineSizeMessage();
            // Interconnecting lines get parts only when BottomShellCount and ExchInSeries both
            // exceed 1.
            if (Exch.BottomShellCount > 1 && Exch.ExchInSeries > 1)
            {
                // Tie-in spacing is the inside diameter plus 36, or 3 * B * 12 on a horizontal
                // vessel foundation (B 5 gives 180). The straight length then adds another inside
                // diameter plus 36.
                var tieInSpacing = shell.ShellInsideDiameter + 36;
                if (Exch.Foundation is HorizontalVesselFoundation @base)
                {
                    tieInSpacing = 3 * @base.B * 12;
                }
                // An unset configuration adds both lines, tubeside-in-series adds the channel
                // line, tubeside-parallel/shellside-series adds the shell line, and fully series
                // adds neither.
                if (Exch.UnitFlowConfiguration == default ||
                     Exch.UnitFlowConfiguration == Enums.UnitFlowConfiguration.TubesideInSeriesShellsideInParallel)
                {
                    ChannelInterconnectingLine.MainLineSizeCalc = ChannelInletLine.MainLineSize;
                    ChannelInterconnectingLine.MainLineStraightLengthCalc = tieInSpacing + shell.ShellInsideDiameter + 36;
                    // The clearance passed is the cylinder outside diameter plus insulation on
                    // both sides, and it is null without a cylinder.
                    ChannelInterconnectingLine.AddInterconnectingLineParts(shell.Cylinder?.BaseOutsideDiameter + shell.InsulationThickness * 2);
                }
                if (Exch.UnitFlowConfiguration == default ||
                     Exch.UnitFlowConfiguration == Enums.UnitFlowConfiguration.TubesideInParallelShellsideInSeries)
                {
                    ShellInterconnectingLine.MainLineSizeCalc = ShellInletLine.MainLineSize;
                    ShellInterconnectingLine.MainLineStraightLengthCalc = tieInSpacing + shell.ShellInsideDiameter + 36;
                    ShellInterconnectingLine.AddInterconnectingLineParts(shell.Cylinder?.BaseOutsideDiameter + shell.InsulationThickness * 2);
                }
            }
            #endregion
            // The installation assembly is set up only after every line is configured. Each
            // pipeline is then costed, supported and given its manifolds.
            SetupInstallationAssembly();
            foreach (var pipeline in Pipelines)
            {
                pipeline.CalcAll();
                pipeline.AddPipeSupports();
                AddManifoldInstallationDetail(pipeline.Manifold, pipeline);
            }


            // Costs and attaches each manifold with more than one branch to its parent. One-branch
            // manifolds are not attached, but their children are still visited.
            void AddManifoldInstallationDetail(PipingManifold manifold, InstallationAssembly parentAssembly)
            {
                if (manifold == null) { return; }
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
        }

        private static bool IsEven(int value)
        {
            return value % 2 == 0;
        }
        #endregion
    }
}
