using System;
using System.IO;
using System.Linq;
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc.Tests
{
    /// <summary>
    /// The README's example: a shell-and-tube exchanger, an air cooler and a vessel built from
    /// inputs the way the program's DataMapper fills them, then calculated and reported.
    /// </summary>
    public static class ReadmeExample
    {
        public static ShellTube BuildShellTube()
        {
            var cs = Material.GetDefaultCarbonSteel();
            var st = new ShellTube
            {
                TemaFront = TemaFrontType.A,
                TemaShell = TemaShellType.E,
                TemaRear = TemaRearType.S,
                TemaClass = TemaClass.R
            };
            st.ShellAssembly.ShellInsideDiameter = 24;                  // in
            st.ShellAssembly.DesignPressure = 150;                      // psig
            st.ShellAssembly.DesignTemp = 300;                          // °F
            st.ShellAssembly.CorrosionAllowance = 0.125;                // in
            st.ChannelAssembly.DesignPressure = 150;
            st.ChannelAssembly.DesignTemp = 300;
            st.ChannelAssembly.CorrosionAllowance = 0.125;
            st.ShellAssembly.Material = cs;
            st.ChannelAssembly.Material = cs;
            st.Bundle.FrontTubesheet.Material = cs;
            st.Bundle.TransverseBaffles.Material = cs;
            st.Bundle.FloatingHeadCoverMaterial = cs;
            st.Bundle.Tubepasses = 2;
            var tubes = st.Bundle.Tubes;
            tubes.OutsideDiameter = 0.75;
            tubes.Thickness = 0.083;
            tubes.StraightLength = 20 * 12;                             // 20 ft, in inches
            tubes.TubesheetHoleCount = 300;
            tubes.Type = TubeType.Plain;
            tubes.JointType = TubeJointType.Expand;
            tubes.Material = cs;
            st.ShellAssembly.Nozzles.Add(new Nozzle { Mark = "S1", NominalSize = 6, Service = NozzleService.Inlet, Material = cs });
            st.ShellAssembly.Nozzles.Add(new Nozzle { Mark = "S2", NominalSize = 6, Service = NozzleService.Outlet, Material = cs });
            st.ChannelAssembly.Nozzles.Add(new Nozzle { Mark = "T1", NominalSize = 4, Service = NozzleService.Inlet, Material = cs });
            st.ChannelAssembly.Nozzles.Add(new Nozzle { Mark = "T2", NominalSize = 4, Service = NozzleService.Outlet, Material = cs });
            return st;
        }

        public static AirCooler BuildAirCooler()
        {
            var cs = Material.GetDefaultCarbonSteel();
            var ac = new AirCooler
            {
                BayWidthExcludingDucts = 12 * 12,                       // in
                FansPerBay = 2
            };
            ac.Bundle.BundleWidth = 11.5 * 12;
            ac.Bundle.BundlesPerBay = 1;
            ac.Bundle.TubeRows = 4;
            ac.Bundle.Tubepasses = 2;
            ac.Bundle.DesignPress = 300;
            ac.Bundle.DesignTemp = 350;
            ac.Bundle.HeaderMaterial = cs;
            var tubes = ac.Bundle.Tubes;
            tubes.OutsideDiameter = 1;
            tubes.Thickness = 0.083;
            tubes.StraightLength = 30 * 12;
            tubes.TubesheetHoleCount = 200;
            tubes.Type = TubeType.HighFin;
            tubes.JointType = TubeJointType.Expand;
            tubes.Material = cs;
            ac.Structure.HeightFeet = 15;
            ac.Structure.Motor.DesignHorsePower = 25;
            return ac;
        }

        public static Vessel BuildVessel()
        {
            var vessel = new Vessel { VesselType = VesselType.Drum };
            vessel.Sections.Add(new VesselShellSection { ID = "shell_1", Name = "Shell", IsDiameterInside = true, DiameterInput = 48, LengthInput = 120 });
            vessel.Assembly.DesignPressure = 150;
            vessel.Assembly.DesignTemp = 300;
            vessel.Assembly.CorrosionAllowance = 0.125;
            vessel.Assembly.Material = Material.GetDefaultCarbonSteel();
            return vessel;
        }

        public static void Run(TextWriter output)
        {
            foreach (HeatExchanger exchanger in new HeatExchanger[] { BuildShellTube(), BuildAirCooler(), BuildVessel() })
            {
                exchanger.RunCalculations();
                output.WriteLine($"{exchanger.ToShortString()}: total {Show(exchanger.TotalCost)}, purchase {Show(exchanger.PurchasePriceTotal)}, " +
                                 $"installation {Show(exchanger.Installation.TotalInstallationCost)}, operating {Show(exchanger.OperatingCost)}");
                foreach (var message in exchanger.Messages.Warning.Concat(exchanger.Messages.InvalidInput)
                             .Concat(exchanger.Messages.Design).Concat(exchanger.Messages.Code))
                    output.WriteLine("  " + message);
            }
        }

        private static string Show(double? value) => value?.ToString("N0") ?? "none";
    }
}
