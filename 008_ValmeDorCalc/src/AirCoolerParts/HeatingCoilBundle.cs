/*
 * Sizes, weighs and prices a heating coil bundle as a bundle frame plus a tubes-and-headers part,
 * taking its dimensions from the parent air cooler. Initialize must run first: it fills Parts,
 * sizes the tubes and links each part to the cooler. CalcWeight and CalcCost then pass through
 * every part in Parts.
 */
using System.Collections.Generic;

namespace ValmeDor.Calc.AirCoolerParts
{
    public class HeatingCoilBundle : AirCoolerPartAssembly
    {
        private AirCooler _airCooler;

        public override string Name => "Heating Coil Bundle";

        public HeatingCoilTubesAndHeaders HeatingCoilTubesAndPipeHeaders { get; } = new HeatingCoilTubesAndHeaders();
        public BundleFrame BundleFrame { get; } = new BundleFrame
        {
            Id = "heating_coil_frame"
        };

        internal void Initialize(AirCooler airCooler)
        {
            _airCooler = airCooler;

            // Parts is what CalcWeight and CalcCost loop over, so only these two parts are weighed
            // and priced.
            Parts.AddRange(new List<Part> {BundleFrame, HeatingCoilTubesAndPipeHeaders});

            // Each bundle takes an equal share of the bay width, e.g. a 20 ft bay with 2 bundles
            // per bay gives 10 ft.
            HeatingCoilTubesAndPipeHeaders.WidthFeet = airCooler.BayWidthFeetExcludingDucts / airCooler.Bundle.BundlesPerBay;
            HeatingCoilTubesAndPipeHeaders.LengthFeet = airCooler.Bundle.Tubes.StraightLengthFeet;

            foreach (var part in Parts)
            {
                // Each part counts once per bundle, so the per-exchanger count equals the bundles
                // per bay.
                part.PartCountPerExch = _airCooler.Bundle.BundlesPerBay;
                part.HeatExch = _airCooler;
            }
        }

        internal void CalcWeight()
        {
            // The frame is configured for a single tube row and takes the side frame sizes of the
            // cooler's main bundle before any part is weighed.
            BundleFrame.TubeRows = 1;
            BundleFrame.SideFrameWidth = BundleFrame.AirCooler.Bundle.BundleFrame.SideFrameWidth;
            BundleFrame.SideFrameLength = BundleFrame.AirCooler.Bundle.BundleFrame.SideFrameLength;
            BundleFrame.CalcHeight(1, 2.5, 1, 0.125);
            BundleFrame.MaximumTubeUnsupportedSpan = 144;
            BundleFrame.CalcTubeSupportCount(BundleFrame.SideFrameLength);

            // Part weights are computed only after the frame settings above are in place.
            foreach (var part in Parts)
            {
                part.CalcWeight();
            }
        }

        internal void CalcCost()
        {
            foreach (var part in Parts)
            {
                part.CalcCost();
            }
        }
    }
}
