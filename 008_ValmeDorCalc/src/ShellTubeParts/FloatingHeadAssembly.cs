/*
 * Builds and sizes the floating head end of a shell-and-tube exchanger from the pressures,
 * temperatures, diameters and TEMA types set on this assembly. CalcAll is the entry point. It
 * applies user overrides, then calls Initialize to choose and register the parts and to pass
 * shared inputs into the flange and dish. It then computes weights in dependency order and finally
 * costs every registered part. The flange is the hub: it receives the bolting, gasket, dish,
 * backing ring and tubesheet, and its diameters and thickness feed the backing ring, bolt length
 * and pass plates.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ValmeDor.Calc.Enums;
using System.Linq;
using ValmeDor.Calc.PipingParts;
using Newtonsoft.Json;

namespace ValmeDor.Calc.ShellTubeParts
{
    public class FloatingHeadAssembly : PartAssembly
    {
        public TubeSheet TubeSheet { get; set; }
        public double? TubesidePressure { get; set; }
        public double? ShellsidePressure { get; set; }
        public double? TubesideTemperature { get; set; }
        public double? ShellsideTemperature { get; set; }
        public Material Material { get; set; }
        public double ShellInsideDiameter { get; set; }
        public int? NumberOfTubesPerBundle { get; set; }
        public double? TubeInsideDiameter { get; set; }
        public int? Tubespasses { get; set; }
        public double? CorrosionAllowanceShellside { get; set; }
        public double? CorrosionAllowanceTubeside { get; set; }
        public TemaClass TemaClass { get; set; }
        public TemaRearType TemaRear { get; set; }
        public ShellTube ShellTube { get; set; }
        public Bolting Bolting { get; } = new Bolting() { Id = "floating_head_bolting", Name = "Floating head bolting" };
        public Gasket Gasket { get; } = new Gasket() { Id = "floating_head_gasket", Name = "Floating head gasket" };
        /// <summary>
        /// Bellows, BackingRing and PassPartitionPlates have private setters because Initialize or
        /// CalcAll set them to null when the tube passes or rear type rule them out. Code reading
        /// them afterwards must allow for null.
        /// </summary>
        public BellowsExpansionJoint Bellows { get; private set; } = new BellowsExpansionJoint() { Id = "floating_head_bellows_expansion_joint", Name = "Bellows expansion joint" };
        public DishedOnlyHead Dish { get; } = new DishedOnlyHead() { Id = "floating_head_dish", Name = "Floating head dish" };
        public FloatingHeadBackingRing BackingRing { get; private set; } = new FloatingHeadBackingRing() { Id = "floating_head_backing_ring", Name = "Floating head backing ring" };
        public FloatingHeadFlange Flange { get; } = new FloatingHeadFlange() { Id = "floating_head_flange", Name = "Floating head flange" };
        public PassPartitionPlates PassPartitionPlates { get; private set; } = new PassPartitionPlates() { Name = "Floating head pass plates", Id = "floating_head_pass_plates" };
        public Lining Lining { get; set; } = new Lining();
        public double? Depth //Floating head component depth (3.9.2.1 UG13 (t/2="dr") + closure head straight flange depth (if specified).
        {
            // Sums half the flange thickness, the flange code calc's hr and the dish depth, e.g.
            // thickness 3, hr 0.5 and dish depth 8 give 10. Nullable arithmetic makes the result
            // null if any of these is null.
            get { return (Flange?.Thickness / 2 + Flange?.FloatingHeadCodeCalc?.hr) + Dish.Depth; }
        }
        ///<summary>Sets necessary fields and initializes parts on this assembly.</summary>
        private void Initialize()
        {
            // Defaults are written to the Calc properties only when no user value exists, so user
            // input still takes precedence.
            if (Gasket.N == null) Gasket.N_Calc = 0.25;
            if (Gasket.RibWidth == null) Gasket.RibWidthCalc = Tema.MinGasketRibWidth(ShellInsideDiameter);

            Parts.Add(Flange);
            Parts.Add(Gasket);
            Parts.Add(Dish);
            Parts.Add(Bolting);

            // A bellows expansion joint is sized only for a single tube pass; otherwise it is
            // dropped so later null-conditional calls skip it.
            if (Tubespasses == 1)
            {
                // FirstOrDefault yields null when the channel has no floating head nozzles, which
                // triggers the size estimate below.
                Bellows.StubOutsideDiameter = ShellTube.ChannelAssembly.FloatingHeadNozzles.OrderByDescending(x => x.NominalSize)?.FirstOrDefault()?.NominalSize;//Pick the largest floating head nozzle
                if (Bellows.StubOutsideDiameter == null)
                {
                    // For example, a 30 in shell asks GetNomPipeSize for a size based on 6 in, and
                    // a design message records the assumed size.
                    Bellows.StubOutsideDiameter = PipeHelper.GetNomPipeSize(ShellInsideDiameter * 0.2);//Default: 20% diameter
                    Bellows.Messages.Design.Add("Floating head nozzle size is unknown.  Bellows nominal size of " + string.Format("{0} is used for the estimate.", Bellows.StubOutsideDiameter));
                }
                Bellows.Material = Material;
                // A missing tubeside pressure becomes 0 here rather than null.
                Bellows.DesignPressure = TubesidePressure.GetValueOrDefault();
                Bellows.DesignTemp = OptimizerMath.Max(TubesideTemperature, ShellsideTemperature);
                Parts.Add(Bellows);
            }
            else
            { Bellows = null; }


            // Only the S rear type gets a backing ring, sized from the tubesheet's outside
            // diameter, recess depth and thickness.
            if (TemaRear == TemaRearType.S)
            {
                BackingRing.Material = Material;
                BackingRing.DesignTemp = ShellsideTemperature;
                BackingRing.TubesheetOutsideDiameter = TubeSheet.OutsideDiameter;
                BackingRing.TubesheetTurnDepth = TubeSheet.TubeSideRecessDepthLow;
                BackingRing.TubesheetThickness = TubeSheet.Thickness;
                Parts.Add(BackingRing);
            }
            else
            { BackingRing = null; }
            // This runs after the conditional additions, so the bellows and backing ring also get
            // the exchanger link. Pass plates are added later in CalcAll and set it themselves.
            foreach (Part part in Parts)
            {
                part.HeatExch = ShellTube;
            }

            Bolting.DesignTemp = OptimizerMath.Max(TubesideTemperature, ShellsideTemperature);
            Flange.Bolting = Bolting;
            Flange.Gasket = Gasket;
            Flange.Dish = Dish;
            Flange.FloatingHeadBackingRing = BackingRing;
            Flange.Material = Material;
            Flange.Lining = Lining.Clone();
            Flange.FloatingHeadCodeCalc.Tubepasses = Tubespasses;
            Flange.FloatingHeadCodeCalc.NumberOfTubesPerBundle = NumberOfTubesPerBundle;
            Flange.FloatingHeadCodeCalc.Tubepasses = Tubespasses;
            Flange.FloatingHeadCodeCalc.TubeInsideDiameter = TubeInsideDiameter;
            Flange.DesignTemp = OptimizerMath.Max(TubesideTemperature, ShellsideTemperature);
            Flange.FloatingHeadCodeCalc.Pchan = TubesidePressure;
            Flange.FloatingHeadCodeCalc.Pshell = ShellsidePressure;
            Flange.CorrosionAllowanceShellside = CorrosionAllowanceShellside;
            Flange.CorrosionAllowanceTubeside = CorrosionAllowanceTubeside;
            Flange.FloatingHeadCodeCalc.TemaClass = TemaClass;
            Flange.FloatingHeadCodeCalc.TemaRearType = TemaRear;
            Flange.Tubesheet = TubeSheet;

            Dish.TubesidePressure = TubesidePressure;
            Dish.ShellsidePressure = ShellsidePressure;
            Dish.DesignTemp = OptimizerMath.Max(TubesideTemperature, ShellsideTemperature);
            Dish.TubesideCorrosionAllowance = CorrosionAllowanceTubeside;
            Dish.ShellsideCorrosionAllowance = CorrosionAllowanceShellside;
            Dish.Material = Material;
            Dish.Lining = Lining.Clone();
            // Runs last, so the dish initializes with the pressures, temperature, corrosion
            // allowances, material and lining already assigned.
            Dish.Initialize();
        }
        ///<summary>Executes begin-to-end calculations for all floating head components: bolting, flange, backing ring, gasket, pass plate, etc.</summary>
        public void CalcAll()
        {
            // On the first call this runs before Initialize has added the parts, so it only
            // affects parts already in Parts.
            foreach (Part part in Parts)
            {
                if (part != null) part.SetUserDefinedProperties();
            }
            if (Material == null)
                ShellTube.Messages.Warning.Add("Floating head material in not specified.");

            // Must precede every CalcWeight below, because the flange and dish need their inputs
            // and the part list must be settled.
            Initialize();

            // Flange weight comes first: the backing ring and bolt length below read the flange's
            // diameters, thickness and bolt loads.
            Flange.CalcWeight();

            Dish.CalcWeight();
            // The backing ring is sized only when it exists and the flange outside diameter has
            // been found.
            if (BackingRing != null && Flange.OutsideDiameter != null)
            {
                BackingRing.DesignTemp = ShellsideTemperature;
                BackingRing.OutsideDiameter = Flange.OutsideDiameter;
                BackingRing.InsideDiameter = Flange.InsideDiameter;
                BackingRing.BoltCircle = Bolting.C_BoltCircle;
                BackingRing.Bolting = Flange.Bolting;
                //Beattie-Spence based on UG-34.  Uses the greater of the two bolt loads.
                BackingRing.CodeCalc.W = OptimizerMath.Max(Flange.FloatingHeadCodeCalc.W, Flange.FloatingHeadCodeCalc.Wm1);
                BackingRing.CalcWeight();
            }

            TubeSheet.TubesidePart = Flange;
            // The bolt spans the backing ring (0 when there is none), tubesheet and flange, minus
            // the flange recess. For example, 2 + 3 + 2.5 − 0.25 gives 7.25.
            double? recessDistance = ((BackingRing?.Thickness ?? 0) + TubeSheet.Thickness + Flange.Thickness - Flange.RecessDepth);
            // Set before Bolting.CalcWeight so the bolt weight uses this length.
            Bolting.RequiredLength = recessDistance;
            TubeSheet.CalcWeight();
            Bolting.CalcWeight();
            Gasket.CalcWeight();
            Bellows?.CalcWeight();
            // Pass plates are built only for more than two tube passes.
            if (Tubespasses > 2)
            {
                PassPartitionPlates.ChannelDiameter = Flange?.InsideDiameter ?? ShellInsideDiameter;
                PassPartitionPlates.Material = Lining?.Material ?? Material;
                PassPartitionPlates.GasketRibLength = Gasket.RibLength ?? 0;
                // Falls back to 12 when the flange thickness or dish depth is unknown.
                PassPartitionPlates.ChannelLength = (Flange?.Thickness + Dish.Depth) ?? 12;
                PassPartitionPlates.Api660Requirement = ShellTube.Api660Requirement;
                PassPartitionPlates.AttachedPart = Dish;
                PassPartitionPlates.HeatExch = ShellTube;
                PassPartitionPlates.WeldedSides = 3;
                PassPartitionPlates.CalcWeight();
                // Added to Parts so the cost loop below includes the pass plates.
                Parts.Add(PassPartitionPlates);
            }
            else { PassPartitionPlates = null; }

            // Costs come last, after every weight they may depend on.
            foreach (Part part in Parts) part.CalcCost();
        }
    }
}
