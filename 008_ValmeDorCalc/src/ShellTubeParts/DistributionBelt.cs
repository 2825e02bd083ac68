/*
 * Models a distribution belt around a shell cylinder: an outer cylinder plus a closure member
 * chosen by belt type, both taking their design conditions from ShellCylinder. CalcWeights must
 * run first, with ShellCylinder set: it creates the closure member, sizes the outer cylinder,
 * fills Parts and sets OutsideLength. CalcDatums then uses OutsideLength to place a start and end
 * datum around each nozzle location on the outer cylinder. CalcPartCost needs the ClosureMember
 * made by CalcWeights; it sets per-exchanger counts and costs every entry in Parts.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Parts.ShellTubeParts;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.Calc.ShellTubeParts
{
    public class DistributionBelt
    {
        [JsonProperty]
        public string Id { get; set; } = Guid.NewGuid().ToString();

        public Cylinder OuterCylinder { get; } = new Cylinder();
        public CodePartWithThickness ClosureMember { get; private set; }
        public Cylinder ShellCylinder { get; set; }

        public double? RadialClearance { get; set; }
        public double? Length { get; set; }
        public DistributionBeltType Type { get; set; }
        public DistributionBeltFunction Function { get; set; }

        public List<CodePart> Parts { get; } = new List<CodePart>();
        public List<ValmeDor.Calc.Fabrication.Activity> Activities { get; } = new List<Fabrication.Activity>();

        /// <summary>
        /// Any function other than Inlet or Outlet, including InletAndOutlet, yields
        /// "Inlet/Outlet"; the result prefixes every part name set in CalcWeights.
        /// </summary>
        private string GetFunctionName()
        {
            if (Function == DistributionBeltFunction.Inlet)
                return "Inlet";
            if (Function == DistributionBeltFunction.Outlet)
                return "Outlet";
            return "Inlet/Outlet";

        }

        public List<double?> DatumStarts { get; } = new List<double?>();
        public List<double?> DatumEnds { get; } = new List<double?>();
        
        /// <summary>
        /// Each kept nozzle location adds a window OutsideLength wide centred on its RefDistance,
        /// e.g. RefDistance 1000 and OutsideLength 300 give 850 to 1150. The lists are appended to,
        /// so each call adds entries, and a null OutsideLength yields null datums.
        /// </summary>
        internal void CalcDatums()
        {
            var nozzleLocations = OuterCylinder.Nozzles.SelectMany(x => x.NozzleLocations).ToList();
            // For a combined belt only non-outlet nozzles count, so outlet and liquid outlet
            // locations are removed before datums are made.
            if (Function == DistributionBeltFunction.InletAndOutlet)
                nozzleLocations.RemoveAll(x => x.Nozzle.Service == NozzleService.Outlet);

            if (Function == DistributionBeltFunction.InletAndOutlet)
                nozzleLocations.RemoveAll(x => x.Nozzle.Service == NozzleService.LiquidOutlet);

            foreach (var item in nozzleLocations)
            {
                DatumStarts.Add(item.RefDistance - (OutsideLength / 2));
                DatumEnds.Add(item.RefDistance + (OutsideLength / 2));
            }
        }

        public int? DistributionBeltCountPerShell { get; set; }

        public double? OutsideLength { get; private set; }
        public void CalcWeights()
        {
            if (Type == DistributionBeltType.TypeB3)
            {
                // TypeB3 and TypeF closures both take the "-b" id suffix, while flanged and flued
                // elements take "-c"; any other type leaves ClosureMember as it was.
                ClosureMember = new DistributionBeltFlangedClosureRing
                {
                    Id = Id + "-b",
                    OuterCylinder = this.OuterCylinder,
                    ShellCylinder = this.ShellCylinder,
                    Name = GetFunctionName() + " distribution belt closure"
                };
                OuterCylinder.LengthCalc = this.Length;
            }
            if (Type == DistributionBeltType.TypeF)
            {
                ClosureMember = new DistributionBeltClosureBar()
                {
                    Id = Id + "-b",
                    OuterCylinder = this.OuterCylinder,
                    ShellCylinder = this.ShellCylinder,
                    Name = GetFunctionName() + " distribution belt closure"
                };
                OuterCylinder.LengthCalc = this.Length;
            }
            if (Type == DistributionBeltType.FlangedAndFlued)
            {
                ClosureMember = new FlexibleShellElements
                {
                    Id = Id + "-c",
                    HasOuterCylinderCalc = true,
                    OuterCylinder = this.OuterCylinder,
                    ShellCylinder = this.ShellCylinder,
                    Name = GetFunctionName() + " distribution belt flexible shell elements",
                    Lining = ShellCylinder.Lining.Clone()
                };
            }
            OuterCylinder.Name = GetFunctionName() + " distribution belt cylinder";
            OuterCylinder.Id = Id + "-a";

            OuterCylinder.RadiographyHold = ShellCylinder.Radiography;
            // The outer cylinder clears the shell on both sides: outside diameter 500 with
            // clearance 25 gives 550, and a null clearance gives null.
            OuterCylinder.InsideDiameterEstimated = ShellCylinder.BaseOutsideDiameter + (2 * RadialClearance);
            OuterCylinder.DesignPress = ShellCylinder.DesignPress;
            OuterCylinder.DesignTemp = ShellCylinder.DesignTemp;
            OuterCylinder.Material = ShellCylinder.Material;
            OuterCylinder.Lining = ShellCylinder.Lining.Clone();
            OuterCylinder.CorrosionAllowance = ShellCylinder.CorrosionAllowance;
            OuterCylinder.HeatExch = ShellCylinder.HeatExch;
            OuterCylinder.TemaClass = ShellCylinder.TemaClass;
            // Thickness is calculated only after all design inputs above are copied, and before
            // the lengths below that depend on the closure member.
            OuterCylinder.CalcThickness();
            
            ClosureMember.DesignPress = ShellCylinder.DesignPress;
            ClosureMember.DesignTemp = ShellCylinder.DesignTemp;
            ClosureMember.Material = ShellCylinder.Material;
            ClosureMember.CorrosionAllowance = ShellCylinder.CorrosionAllowance;
            ClosureMember.HeatExch = ShellCylinder.HeatExch;

            // The warning is added only when the outer lining has a material and the belt is
            // TypeB3 or TypeF.
            if (OuterCylinder.Lining?.Material != null)
            {
                if (Type == DistributionBeltType.TypeB3 || Type == DistributionBeltType.TypeF)
                {
                    OuterCylinder.Messages.Design.Add("The shell side process fluid is exposed to the shell base material at the distribution belt.  Distribution belts with continuous clad shells are not recommended.");
                }
            }
            if (ClosureMember != null)
            {
                Parts.Add(ClosureMember);
                ClosureMember.CalcWeight();
            }
            Parts.Add(OuterCylinder);

            // The outer cylinder adds one closure thickness and the outside length adds two, e.g.
            // Length 400 and thickness 20 give LengthCalc 420 and OutsideLength 440. A null
            // thickness makes both null.
            if (Type == DistributionBeltType.TypeB3 || Type == DistributionBeltType.TypeF)
            {
                OuterCylinder.LengthCalc = this.Length + ClosureMember?.Thickness;
                OutsideLength = this.Length + (2 * ClosureMember?.Thickness);
            }
            if (ClosureMember is FlexibleShellElements)
            {
                var f = ClosureMember as FlexibleShellElements;
                // The cylinder loses an outer knuckle radius plus straight flange at each end:
                // Length 400 with 30 and 10 gives 320. OutsideLength instead grows by inner
                // knuckle radius, straight flange and thickness at each end.
                OuterCylinder.LengthCalc = this.Length - ((f.OuterKnuckleRadius + f.OuterKnuckleStraightFlange) * 2);
                OutsideLength = this.Length + ((f.InnerKnuckleRadius + f.InnerKnuckleStraightFlange + f.Thickness) * 2);
                f.InternalSleeve.Id = Id + "-c";
                f.InternalSleeve.Name = GetFunctionName() + " distribution internal sleeve";
            }
            OuterCylinder.CalcWeight();
            // Parts already holds the closure member and OuterCylinder, so both weights are
            // recalculated here with the lengths set above. Parts is appended to, so repeated
            // calls add duplicates.
            foreach (var item in Parts)
                item.CalcWeight();

            if (ClosureMember is FlexibleShellElements f2)
            {
                // The sleeve id set to "-c" earlier is replaced here with "-sleeve" after the
                // weights are done.
                f2.InternalSleeve.Id = Id + "-sleeve";
                f2.InternalSleeve.Name = GetFunctionName() + " distribution internal sleeve";
            }
        }

        public void CalcPartCost()
        {
            OuterCylinder.PartCountPerExch = DistributionBeltCountPerShell;
            // Closure members count twice the belts per shell, except flexible shell elements,
            // which are reset below to the belt count; a null count stays null.
            ClosureMember.PartCountPerExch = DistributionBeltCountPerShell * 2;
            if (ClosureMember is FlexibleShellElements f)
            {
                f.PartCountPerExch = DistributionBeltCountPerShell;
            }
            foreach (var item in Parts)
            {
                item.CalcCost();
            }
        }
    }
}
