/*
 * Builds the piping installation for a shell-and-tube heat exchanger by preparing one pipeline per
 * nozzle service, sizing its main line and manifolds, and adding the parts that go with it.
 * CalculatePrices does all the work in a fixed order. It first makes sure the eight service lines
 * exist, then fills in their nozzles, design conditions and materials. Next it sets branch counts
 * for the parallel-train and nozzle manifolds and collapses any levels that are not needed. It
 * adds interconnecting lines for stacked shells in series. Last, it builds the installation
 * assembly and runs each line's calculations.
 */
namespace ValmeDor.Calc.Installation.ShellTubeInstallation
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading.Tasks;

    using ValmeDor.Calc.Enums;
    using ValmeDor.Calc.PipingParts;
    using ValmeDor.Calc.ShellTubeParts;

    /// <summary>
    /// Keeps the eight service lines in named fields that point into the inherited Pipelines
    /// collection, so a change through a field is also seen when Pipelines is looped over.
    /// </summary>
    public class ShellTubePiping : PipingInstallation
    {
        public ShellTubePipeline ChannelInletLine;
        public ShellTubePipeline ChannelOutletLine;
        public ShellTubePipeline ShellInletLine;
        public ShellTubePipeline ShellOutletLine;
        public ShellTubePipeline ShellInterconnectingLine;
        public ShellTubePipeline ChannelInterconnectingLine;
        public ShellTubePipeline ShellLiquidOutletLine;
        public ShellTubePipeline ChannelLiquidOutletLine;

        /// <summary>
        /// Looks up or creates one pipeline for each service, so repeated calls reuse the same
        /// objects and never add a second line for a service.
        /// </summary>
        internal void Initialize()
        {
            ShellInletLine = this.GetPipelineSetupDefault(ShellTubeNozzleService.ShellInlet);
            ShellOutletLine = this.GetPipelineSetupDefault(ShellTubeNozzleService.ShellOutlet);
            ChannelInletLine = this.GetPipelineSetupDefault(ShellTubeNozzleService.ChannelInlet);
            ChannelOutletLine = this.GetPipelineSetupDefault(ShellTubeNozzleService.ChannelOutlet);
            ShellLiquidOutletLine = this.GetPipelineSetupDefault(ShellTubeNozzleService.ShellLiquidOutlet);
            ChannelLiquidOutletLine = this.GetPipelineSetupDefault(ShellTubeNozzleService.ChannelLiquidOutlet);
            ChannelInterconnectingLine = this.GetPipelineSetupDefault(ShellTubeNozzleService.ChannelInterconnecting);
            ShellInterconnectingLine = this.GetPipelineSetupDefault(ShellTubeNozzleService.ShellInterconnecting);
        }

        /// <summary>
        /// Every entry in Pipelines must be a ShellTubePipeline, because Cast throws when it meets
        /// any other type. A new line is added only when no line for this service exists, and the
        /// name is reset on every call.
        /// </summary>
        private ShellTubePipeline GetPipelineSetupDefault(ShellTubeNozzleService function)
        {
            ShellTubePipeline line = (ShellTubePipeline)this.Pipelines.Cast<ShellTubePipeline>()
                                         .FirstOrDefault(x => x.Service == function);
            if (line == null)
            {
                line = new ShellTubePipeline { Service = function, HeatExch = this.HeatExchanger };
                this.Pipelines.Add(line);
            }

            line.Name = $"{line.Service.Description()} Line";

            return line;
        }

        public override void CalculatePrices()
        {
            ShellTube shellTube = this.HeatExchanger as ShellTube;

            // Returns before any line is built or changed when the exchanger already carries
            // warnings, so the piping keeps whatever state it had.
            if (shellTube.Messages.Warning.Count > 0) 
            {
                return; 
            }

            this.Initialize();

            // Each nozzle list is sorted by descending nominal size, so the first nozzle is the
            // largest. Main-line sizing below relies on this order.
            this.ChannelInletLine.Nozzles = shellTube.ChannelAssembly.Nozzles.Where(x => x.Service == NozzleService.Inlet)
                                                     .OrderByDescending(x => x.NominalSize)
                                                     .ToList();
            this.ChannelOutletLine.Nozzles = shellTube.ChannelAssembly.Nozzles.Where(x => x.Service == NozzleService.Outlet)
                                                      .OrderByDescending(x => x.NominalSize)
                                                      .ToList();
            this.ChannelLiquidOutletLine.Nozzles = shellTube.ChannelAssembly.Nozzles.Where(x => x.Service == NozzleService.LiquidOutlet)
                                                            .OrderByDescending(x => x.NominalSize)
                                                            .ToList();

            this.ShellInletLine.Nozzles = shellTube.ShellAssembly.Nozzles.Where(x => x.Service == NozzleService.Inlet)
                                                   .OrderByDescending(x => x.NominalSize)
                                                   .ToList();
            this.ShellOutletLine.Nozzles = shellTube.ShellAssembly.Nozzles.Where(x => x.Service == NozzleService.Outlet)
                                                    .OrderByDescending(x => x.NominalSize)
                                                    .ToList();
            this.ShellLiquidOutletLine.Nozzles = shellTube.ShellAssembly.Nozzles.Where(x => x.Service == NozzleService.LiquidOutlet)
                                                          .OrderByDescending(x => x.NominalSize)
                                                          .ToList();

            // Walks the manifold chain and attaches only manifolds with more than one branch as
            // child assemblies. It then recurses so a nested manifold is placed under its parent
            // manifold.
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

            // With an even number of exchangers in series and the shellside in series, the shell
            // outlet line takes the same nozzle list instance as the shell inlet.
            if (IsEven(shellTube.ExchInSeries))
            {
                if (shellTube.UnitFlowConfiguration == UnitFlowConfiguration.TubesideAndShellsideInSeries ||
                    shellTube.UnitFlowConfiguration == UnitFlowConfiguration.TubesideInParallelShellsideInSeries)
                {
                    this.ShellOutletLine.Nozzles = this.ShellInletLine.Nozzles;
                }
            }

            ShellAssembly cylinder = shellTube.ShellAssembly;

            List<ShellTubePipeline> tubesideLines = new List<ShellTubePipeline>
                                                        {
                                                            this.ChannelInletLine, this.ChannelOutletLine,
                                                            this.ChannelInterconnectingLine, this.ChannelLiquidOutletLine
                                                        };
            List<ShellTubePipeline> shellsideLines = new List<ShellTubePipeline>
                                                         {
                                                             this.ShellInletLine, this.ShellOutletLine,
                                                             this.ShellInterconnectingLine, this.ShellLiquidOutletLine
                                                         };

            // A design temperature or pressure that is null on the assembly becomes 0 on every
            // line of that side.
            foreach (ShellTubePipeline line in tubesideLines)
            {
                line.DesignTemp = shellTube.ChannelAssembly.DesignTemp ?? 0;
                line.DesignPress = shellTube.ChannelAssembly.DesignPressure ?? 0;
            }

            foreach (ShellTubePipeline line in shellsideLines)
            {
                line.DesignTemp = shellTube.ShellAssembly.DesignTemp ?? 0;
                line.DesignPress = shellTube.ShellAssembly.DesignPressure ?? 0;
            }

            // Materials are filled only where none is set, so values already chosen are kept. The
            // order matters: each inlet must be resolved before the outlet, liquid outlet and
            // interconnecting lines copy from it. The lining material is used when it has a
            // PipingId; otherwise the assembly material is used.
            if (this.ChannelInletLine.Material == null)
            {
                this.ChannelInletLine.Material = shellTube.ChannelAssembly.Lining.Material?.PipingId != null
                                                     ? shellTube.ChannelAssembly.Lining.Material
                                                     : shellTube.ChannelAssembly.Material;
            }

            if (this.ChannelOutletLine.Material == null)
            {
                this.ChannelOutletLine.Material = this.ChannelInletLine.Material;
            }

            if (this.ShellInletLine.Material == null)
            {
                this.ShellInletLine.Material = shellTube.ShellAssembly.Lining.Material?.PipingId != null
                                                   ? shellTube.ShellAssembly.Lining.Material
                                                   : shellTube.ShellAssembly.Material;
            }

            if (this.ShellOutletLine.Material == null)
            {
                this.ShellOutletLine.Material = this.ShellInletLine.Material;
            }

            if (this.ChannelLiquidOutletLine.Material == null)
            {
                this.ChannelLiquidOutletLine.Material = this.ChannelOutletLine.Material;
            }

            if (this.ShellLiquidOutletLine.Material == null)
            {
                this.ShellLiquidOutletLine.Material = this.ShellOutletLine.Material;
            }

            if (this.ChannelInterconnectingLine.Material == null)
            {
                this.ChannelInterconnectingLine.Material = this.ChannelInletLine.Material;
            }

            if (this.ShellInterconnectingLine.Material == null)
            {
                this.ShellInterconnectingLine.Material = this.ShellInletLine.Material;
            }

            // A single exchanger is treated as fully in series before the branch counts below are
            // worked out from UnitFlowConfiguration.
            if (shellTube.ExchInSeries == 1)
            {
                shellTube.UnitFlowConfiguration = UnitFlowConfiguration.TubesideAndShellsideInSeries;
            }

            // Every pipeline is initialized before its Manifold and ChildManifold are read and
            // written below.
            foreach (Pipeline line in this.Pipelines)
            {
                line.Initialize();
            }

            // The parallel count is multiplied by the series count only for the side that runs in
            // parallel. For example, with 2 in series, 3 in parallel and shellside parallel, the
            // shell lines get 6 branches and the channel lines get 3.
            this.ShellInletLine.Manifold.BranchCount =
                shellTube.UnitFlowConfiguration == UnitFlowConfiguration.TubesideInSeriesShellsideInParallel
                    ? shellTube.ExchInSeries * shellTube.ExchInParallel
                    : shellTube.ExchInParallel;
            this.ShellOutletLine.Manifold.BranchCount = this.ShellInletLine.Manifold.BranchCount;
            this.ShellLiquidOutletLine.Manifold.BranchCount = this.ShellOutletLine.Manifold.BranchCount;

            this.ChannelInletLine.Manifold.BranchCount =
                shellTube.UnitFlowConfiguration == UnitFlowConfiguration.TubesideInParallelShellsideInSeries
                    ? shellTube.ExchInSeries * shellTube.ExchInParallel
                    : shellTube.ExchInParallel;
            this.ChannelOutletLine.Manifold.BranchCount = this.ChannelInletLine.Manifold.BranchCount;
            this.ChannelLiquidOutletLine.Manifold.BranchCount = this.ChannelOutletLine.Manifold.BranchCount;

            // A Program setting resolves to independent lines for acetylene converters and to
            // manifolded lines for every other service type.
            if (shellTube.ParallelTrainPipingTypeInput == ParallelTrainPipingType.Program)
            {
                shellTube.ParallelTrainPipingTypeInput = (shellTube.ShellTubeServiceType == ShellTubeServiceType.AcetyleneConverter)
                                                         ? ParallelTrainPipingType.IndependentLines
                                                         : ParallelTrainPipingType.ManifoldedLines;
            }

            // Only lines with a nozzle list are processed. ToList takes a snapshot before the loop
            // body changes the pipelines.
            foreach (ShellTubePipeline pipeline in this.Pipelines.Cast<ShellTubePipeline>().Where(x => x.Nozzles != null).ToList())
            {
                if (pipeline.IncludeParallelUnitManifold == ProgramYesNo.Program)
                {
                    pipeline.IncludeParallelUnitManifold = (shellTube.ParallelTrainPipingTypeInput == ParallelTrainPipingType.ManifoldedLines)
                                                               ? ProgramYesNo.Yes
                                                               : ProgramYesNo.No;
                }

                if (pipeline.IncludeParallelNozzleManifold == ProgramYesNo.Program)
                {
                    pipeline.IncludeParallelNozzleManifold = ProgramYesNo.Yes;
                }

                // Without a unit manifold, each parallel unit becomes its own assembly. For
                // example, 3 branches give AssemblyCount 3 and the manifold drops to 1 branch.
                if (pipeline.IncludeParallelUnitManifold == ProgramYesNo.No)
                {
                    pipeline.AssemblyCount = pipeline.Manifold.BranchCount;
                    pipeline.Manifold.BranchCount = 1;
                }

                // Without a nozzle manifold, each nozzle gets its own assembly. For example,
                // AssemblyCount 3 with two nozzles of QuantityPerExch 1 gives 6.
                if (pipeline.IncludeParallelNozzleManifold == ProgramYesNo.No)
                {
                    pipeline.AssemblyCount *= pipeline.Nozzles.Sum(x => x.QuantityPerExch);
                }

                pipeline.Manifold.ChildManifold.BranchCount = pipeline.IncludeParallelNozzleManifold == ProgramYesNo.No
                                                                  ? 1
                                                                  : pipeline.Nozzles.Sum(x => x.QuantityPerExch);

                // This is the total number of nozzle connections the main line feeds. For example,
                // 2 unit branches times 2 nozzle branches gives 4.
                int assemblyCount = pipeline.Manifold.BranchCount * pipeline.Manifold.ChildManifold.BranchCount;

                // Scales the size by the fourth root of the largest nozzle's rho-v-squared over
                // 5000. A value of 80000 gives 16^0.25 = 2. A missing nozzle or value gives a null
                // result, which falls back to 1.
                double pipelineRhoVSquaredRatio =
                    OptimizerMath.Pow(pipeline.Nozzles.FirstOrDefault()?.FluidRhoVSquared / 5000, 0.25) ?? 1;
                // The main line is sqrt(count) × largest nozzle size × ratio, with a floor of 2,
                // before it is snapped by GetNomPipeSize. For example, 4 connections, a 6 inch
                // nozzle and ratio 1 give 12.
                pipeline.MainLineSizeCalc = PipeHelper.GetNomPipeSize(
                    OptimizerMath.Max(
                        (Math.Sqrt(assemblyCount)
                         * pipeline.Nozzles.FirstOrDefault()?.NominalSize
                         * pipelineRhoVSquaredRatio),
                        2));

                // The manifold sizes come from MainLineSize, not from the MainLineSizeCalc value
                // just written. Any diameter input overrides the size of the manifold header.
                pipeline.Manifold.LineNPS = pipeline.MainLineSize;
                pipeline.Manifold.ManifoldNPS = pipeline.ParallelUnitManifoldDiameterInput ?? pipeline.MainLineSize;
                // The parallel units are spaced by the shell's outside diameter, with 36 used when
                // there is no cylinder.
                pipeline.Manifold.BranchSpacing = shellTube.ShellAssembly.Cylinder?.BaseOutsideDiameter ?? 36;
                pipeline.Manifold.CalcBranchSize();
                pipeline.Manifold.Name = "Parallel Train Manifold";

                // The parent's CalcBranchSize must run first, because the nozzle manifold's line
                // size is the parent's branch size.
                pipeline.Manifold.ChildManifold.LineNPS = pipeline.Manifold.BranchNPS;
                pipeline.Manifold.ChildManifold.CalcBranchSize();
                pipeline.Manifold.ChildManifold.ManifoldNPS =
                    pipeline.NozzleManifoldDiameterInput ?? pipeline.Manifold.BranchNPS;
                pipeline.Manifold.ChildManifold.Name = "Nozzle Manifold";
                // The nozzle manifold is repeated once for each parallel-train branch.
                pipeline.Manifold.ChildManifold.AssemblyCount = pipeline.Manifold.BranchCount;

                if (pipeline.IsShellside)
                {
                    // The nozzle spacing on the shellside depends on the TEMA shell type. J12/J21
                    // use the full straight tube length and H uses a third of it. X and K spread
                    // the nozzles evenly, so 240 with 3 branches gives 60.
                    if (shellTube.TemaShell == TemaShellType.J12 || shellTube.TemaShell == TemaShellType.J21)
                    {
                        pipeline.Manifold.ChildManifold.BranchSpacing = shellTube.Bundle.Tubes.StraightLength;
                    }
                    else if (shellTube.TemaShell == TemaShellType.H)
                    {
                        pipeline.Manifold.ChildManifold.BranchSpacing = shellTube.Bundle.Tubes.StraightLength / 3;
                    }
                    else if (shellTube.TemaShell == TemaShellType.X || shellTube.TemaShell == TemaShellType.K)
                    {
                        pipeline.Manifold.ChildManifold.BranchSpacing =
                            shellTube.Bundle.Tubes.StraightLength / (pipeline.Manifold.ChildManifold.BranchCount + 1);
                    }
                    else
                    {
                        pipeline.Manifold.ChildManifold.BranchSpacing =
                            shellTube.ShellAssembly.Cylinder?.BaseOutsideDiameter ?? 0;
                    }
                }
                else
                {
                    pipeline.Manifold.ChildManifold.BranchSpacing =
                        shellTube.ShellAssembly.Cylinder?.BaseOutsideDiameter ?? 0;

                    // A tubeside line with exactly two nozzles gets two bends per branch.
                    if (pipeline.Nozzles.Sum(x => x.QuantityPerExch) == 2)
                    {
                        pipeline.Manifold.ChildManifold.BranchBendCount = 2;
                    }
                }

                // When there is one unit but several nozzles, the nozzle manifold takes the place
                // of the unused parent level.
                if (pipeline.Manifold.BranchCount == 1 && pipeline.Manifold.ChildManifold.BranchCount > 1)
                {
                    // Delete ParentManifold and set Manifold to ChildManifold
                    pipeline.Manifold = pipeline.Manifold.ChildManifold;
                    pipeline.Manifold.ChildManifold = null;
                }

                // When there are several units but one nozzle each, the nozzle level is dropped.
                if (pipeline.Manifold.BranchCount > 1)
                {
                    if (pipeline.Manifold.ChildManifold?.BranchCount == 1)
                    {
                        pipeline.Manifold.ChildManifold = null;
                    }
                }

                // A single branch needs no manifold at all. For example, BranchCount 1 with a
                // child of 1 skips the promotion above and ends here as null.
                if (pipeline.Manifold.BranchCount == 1)
                {
                    pipeline.Manifold = null;
                }

                // The nozzles go to the innermost manifold that remains. With no manifold, flanges
                // and reducers are added directly, QuantityPerExch × AssemblyCount of each, and a
                // reducer only where the nozzle size differs from the main line.
                var manifold = pipeline.Manifold?.ChildManifold ?? pipeline.Manifold;
                if (manifold == null)
                {
                    foreach (var nozzle in pipeline.Nozzles)
                    {
                        pipeline.AddFlange(nozzle.NominalSize, nozzle.Flange.FlangeDesign, nozzle.QuantityPerExch * pipeline.AssemblyCount);
                        if (nozzle.NominalSize != pipeline.MainLineSize)
                        {
                            pipeline.AddConcentricReducer(nozzle.NominalSize, pipeline.MainLineSize, nozzle.QuantityPerExch * pipeline.AssemblyCount);
                        }
                    }
                }
                else
                {
                    manifold.Nozzles.AddRange(pipeline.Nozzles);
                }


                pipeline.AddMainLineParts();
            }

            // Runs only after every line has been sized.
            this.CalcEstimatedLineSizeMessage();

            // Interconnecting lines are built only when there is more than one bottom shell and
            // more than one exchanger in series.
            if (shellTube.BottomShellCount > 1 && shellTube.ExchInSeries > 1)
            {
                // The default spacing is the shell inside diameter plus 36. A horizontal vessel
                // foundation replaces it with 3 × B × 12.
                double interconnectingLength = cylinder.ShellInsideDiameter + 36;

                if (shellTube.Foundation is HorizontalVesselFoundation vesselFoundation)
                {
                    interconnectingLength = 3 * vesselFoundation.B * 12;
                }

                if (shellTube.UnitFlowConfiguration == UnitFlowConfiguration.TubesideInSeriesShellsideInParallel ||
                    shellTube.UnitFlowConfiguration == UnitFlowConfiguration.TubesideAndShellsideInSeries)
                {
                    this.ChannelInterconnectingLine.MainLineSizeCalc = ChannelInletLine.MainLineSize;
                    // For example, with an inside diameter of 30 and no foundation, the length is
                    // (30 + 36) + 30 + 36 = 132.
                    this.ChannelInterconnectingLine.MainLineStraightLengthCalc = interconnectingLength + cylinder.ShellInsideDiameter + 36;
                    // The clearance is the cylinder's outside diameter plus insulation on both
                    // sides. It is null when there is no cylinder.
                    this.ChannelInterconnectingLine.AddInterconnectingLineParts(
                        cylinder.Cylinder?.BaseOutsideDiameter + cylinder.InsulationThickness * 2);
                }

                if (shellTube.UnitFlowConfiguration == UnitFlowConfiguration.TubesideInParallelShellsideInSeries ||
                    shellTube.UnitFlowConfiguration == UnitFlowConfiguration.TubesideAndShellsideInSeries)
                {
                    this.ShellInterconnectingLine.MainLineSizeCalc = ShellInletLine.MainLineSize;
                    this.ShellInterconnectingLine.MainLineStraightLengthCalc = interconnectingLength + cylinder.ShellInsideDiameter + 36;
                    this.ShellInterconnectingLine.AddInterconnectingLineParts(
                        cylinder.Cylinder?.BaseOutsideDiameter + cylinder.InsulationThickness * 2);
                }
            }

            // The assembly is set up after all parts are added and before the per-line
            // calculations and manifold attachment.
            this.SetupInstallationAssembly();

            foreach (Pipeline line in this.Pipelines)
            {
                line.CalcAll();
                line.AddPipeSupports();
                AddManifoldInstallationDetail(line.Manifold, line);
            }
        }

        private static bool IsEven(int value)
            => value % 2 == 0;
    }
}
