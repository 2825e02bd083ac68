using System;
using System.Collections.Generic;
using System.Linq;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.ShellTubeParts;

namespace ValmeDor.Calc
{
    public class WRC537Table : Dictionary<double, double[]>
    {
        
        /// <summary>
        /// Nullable; null means no minimum is given.
        /// </summary>
        public double? MinimumY { get; set; }
        
        public WRC537Table(double? minimumY = null)
            :base()
        {
            this.MinimumY = minimumY;
        }
    }

    public class WRC537NozzleCodeCalc
    {
        public List<WRCLoadingCase> LoadingCases { get; } = new List<WRCLoadingCase>();

        public Nozzle Nozzle { get; set; }

        //Gets a value indicating whether the loading cases have been calculated
        public bool IsLoadingCalculated { get; private set; }

        //Gets a value indicating whether loading cases exceed the allowable stress criteria
        public bool IsOverstressed
        {
            get
            { 
                // Only the nozzle-neck results count here; pad-edge results are checked on their
                // own further down and give a softer message.
                if (!LoadingCases.Any(x => x.NozzleODCalc.MaximumLocalPrimaryMembraneStress > x.NozzleODCalc.AllowableMembraneStress))
                {
                    return LoadingCases.Any(x => x.NozzleODCalc.MaximumCombinedStress > x.NozzleODCalc.AllowableCombinedStress);
                }
                return true;
            }
        }

        //Calculates allowable stresses to see if loading cases are within allowable stresses
        public void Calculate()
        {
            if (Nozzle.Orientation == Enums.NozzleOrientation.Axial)
            {
                return;
            }
            
            if (!(Nozzle.WeldedParentPart is Cylinder housing))
            {
                return;
            }

            if (Nozzle.Service == NozzleService.Auxiliary) //nozzle is too small to require nozzle calcs
            {
                return;
            }

            // Set only when the nozzle gets past the axial, non-cylinder and auxiliary checks
            // above, so it stays false for skipped nozzles.
            this.IsLoadingCalculated = true;
            
            //Loop through loading cases to see if they are within allowable stresses
            foreach (WRCLoadingCase lc in LoadingCases)
            {
                //Override nozzle loads from the API nozzle load table if needed
                if (lc.UseAPILoadTable)
                {
                    // Sizes are rounded to a whole NPS and raised to at least 2, so 1.5 becomes 2
                    // and 2.4 becomes 2.
                    int nozzleNPS = (int)Math.Round(Nozzle.NominalSize, 0);
                    if (nozzleNPS < 2) { nozzleNPS = 2; }
                    FlangeDesign? nozzleFlangeClass = Nozzle.FlangeClassDesired == FlangeDesign.Program ? Nozzle.Flange?.FlangeDesignCalc : Nozzle.FlangeClassDesired;
                    // The lookup is capped at 24, so a 30 NPS nozzle uses the 24 NPS loads and
                    // gets the warning below.
                    APINozzleLoadCase apiNozzleLoad = API660.GetNozzleLoadCase(Math.Min(nozzleNPS, 24), nozzleFlangeClass);
                    if (nozzleNPS > 24) { lc.APILoadWarningMessage = "loads cannot be determined by the API nozzle load table because the nominal size exceeds 24 NPS (DN 600).  The loads for 24 NPS (DN 600) NPS were used."; }
                    // With no table row the case keeps the loads it already had, and a message is
                    // posted only if a warning text was set.
                    if (apiNozzleLoad==null) //No load data was returned to use the API load tables
                    {
                        if (nozzleFlangeClass == FlangeDesign.Custom) { lc.APILoadWarningMessage = "loads cannot be determined by the API nozzle load table because the nozzle does not have a standard flange."; }
                        if (lc.APILoadWarningMessage != null)
                        {
                            Nozzle.Neck.Messages.Informative.Add("Nozzle " + Nozzle.Mark + " " + lc.APILoadWarningMessage);
                        }
                    }
                    else //Use the returned load values
                    {
                        lc.P = apiNozzleLoad.Fx_lb;
                        // Moments are multiplied by 12 to turn ft-lb into in-lb; for example 1000
                        // ft-lb becomes 12000 in-lb.
                        lc.Mt = apiNozzleLoad.Mx_lbft * 12; //table value is in ft - lbs
                        lc.Vl = apiNozzleLoad.Fy_lb;
                        lc.Ml = apiNozzleLoad.My_lbft * 12; //table value is in ft - lbs
                        lc.Vc = apiNozzleLoad.Fz_lb;
                        lc.Mc = apiNozzleLoad.Mz_lbft * 12; //table value is in ft - lbs
                    }
                }

                //Establish parameters for calculating the vessel
                lc.NozzleODCalc.Ri = housing.BaseOutsideDiameter / 2 - housing.MinimumThicknessCorroded;
                // The local-stress thickness adds the pad thickness when a pad exists and falls
                // back to the corroded shell thickness alone when Repad is null.
                lc.NozzleODCalc.T = housing.MinimumThicknessCorroded + (Nozzle.Repad?.Thickness).GetValueOrDefault();
                // Rm is the mid-wall radius of the corroded shell only, so the pad thickness added
                // to T does not move it.
                lc.NozzleODCalc.Rm = lc.NozzleODCalc.Ri + housing.MinimumThicknessCorroded / 2;  //Uses the corroded thickness
                lc.NozzleODCalc.ro = Nozzle.Neck.BaseOutsideDiameter / 2;
                lc.NozzleODCalc.S = housing.AllowableStressDesign;
                lc.NozzleODCalc.Pressure = Nozzle.DesignPress;
                lc.NozzleODCalc.SetLoads(lc);
                // t is set after SetLoads and must stay before Calculate, which reads it.
                lc.NozzleODCalc.t = housing.MinimumThicknessCorroded;
                lc.NozzleODCalc.Calculate();

                //Calculate the effects of the pad on the vessel
                if (Nozzle.Repad != null)
                {
                    // At the pad edge only the bare shell carries the load, so T and t are both
                    // the corroded shell thickness and ro becomes the pad radius.
                    lc.RepadODCalc.Ri = housing.InsideDiameter / 2 + housing.CorrosionAllowanceForCodeCalcs;
                    lc.RepadODCalc.T = housing.MinimumThicknessCorroded;
                    lc.RepadODCalc.t = housing.MinimumThicknessCorroded;
                    // Copied from the nozzle-neck case, so this block must run after the
                    // NozzleODCalc parameters are set.
                    lc.RepadODCalc.Rm = lc.NozzleODCalc.Rm;
                    lc.RepadODCalc.ro = Nozzle.Repad.OutsideDiameter / 2; 
                    lc.RepadODCalc.S = housing.AllowableStressDesign;
                    lc.RepadODCalc.Pressure = Nozzle.DesignPress;
                    lc.RepadODCalc.SetLoads(lc);
                    lc.RepadODCalc.Calculate();
                }
            }

            //Add message to nozzle if the loads are too excessive
            if (IsOverstressed)
            {
                if (Nozzle.Repad != null)
                {
                    Nozzle.Neck.Messages.Code.Add("Stresses due to local loads are excessive at the nozzle neck edge for nozzle " + Nozzle.Mark + ".  Consider increasing the reinforcing pad thickness.");
                }
                else
                {
                    Nozzle.Neck.Messages.Code.Add("Stresses due to local loads are excessive at the nozzle neck edge for nozzle " + Nozzle.Mark + ".  Considering adding a reinforcing pad.");
                }
            }

            //Add message to nozzles if the loads will cause code failure because the pad is not wide enough
            if (Nozzle.Repad != null)
            {
                if (LoadingCases.Any(x => x.RepadODCalc.MaximumLocalPrimaryMembraneStress > x.RepadODCalc.AllowableMembraneStress) 
                    || LoadingCases.Any(x => x.RepadODCalc.MaximumCombinedStress > x.RepadODCalc.AllowableCombinedStress))
                {
                    Nozzle.Neck.Messages.Code.Add("Stresses due to nozzle loads are excessive at the edge of the reinforcing pad for nozzle(s) " + Nozzle.Mark + ".  However, the design could be acceptable if the pad is wide enough to disperse the local stresses.");
                }
            }
        }
    }

    public class WRC537StressResult
    {
        public bool IsPrimaryStress { get; set; }
        public double? Au { get; set; } = 0;
        public double? Al { get; set; } = 0;
        public double? Bu { get; set; } = 0;
        public double? Bl { get; set; } = 0;
        public double? Cu { get; set; } = 0;
        public double? Cl { get; set; } = 0;
        public double? Du { get; set; } = 0;
        public double? Dl { get; set; } = 0;

        /// <summary>
        /// Returns the largest magnitude among the eight result values, ignoring sign.
        /// </summary>
        public double? AbsoluteMax() => (new double?[] { Au, Al, Bu, Bl, Cu, Cl, Du, Dl }).Max(x => OptimizerMath.Abs(x));

    }
}
