/*
 * Each of the three public load values returns the user-entered value when one is set and falls
 * back to the calculated value otherwise. Calculate runs the seismic step and then the wind step,
 * and copies the wind pressure into DesignWindPressureCalc. The fallback for DesignWindPressure
 * therefore holds a calculated value only after Calculate has run.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ValmeDor.Calc
{
    public class ExternalLoads
    {
        public double? SeismicHorizontalAcceleration
        {
            get{
                // If both values are null the result is null; an input of 0 is not null, so it
                // still overrides the calculated value.
                return SeismicHorizontalAcceleration_Input ?? SeismicHorizontalAcceleration_Calc;
            }
        }

        public SeismicLoadCalc SeismicLoadCalc { get;  } = new SeismicLoadCalc();

        public double? SeismicHorizontalAcceleration_Input { get; set; }

        public double? SeismicHorizontalAcceleration_Calc
        {
            get;
            private set;
        }

        public double? SeismicVerticalAcceleration
        {
            get
            {
                return SeismicVerticalAccelerationInput ?? SeismicVerticalAccelerationCalc;
            }
        }

        public double? SeismicVerticalAccelerationInput { get; set; }

        public double? SeismicVerticalAccelerationCalc
        {
            get;
            private set;
        }

        public double? DesignWindPressure
        {
            get
            {
                return DesignWindPressureInput ?? DesignWindPressureCalc;
            }
        }

        public double? DesignWindPressureInput { get; set; }

        public WindLoadCalc WindLoadCalc { get; } = new WindLoadCalc();

        public double? DesignWindPressureCalc
        {
            get;
            set;
        }

        public void Calculate()
        {
            SeismicLoadCalc.Calculate();

            WindLoadCalc.Calculate();
            // This takes a snapshot of p after WindLoadCalc.Calculate, so changing wind inputs
            // later needs another Calculate before DesignWindPressure reflects them.
            DesignWindPressureCalc = WindLoadCalc.p;
        }

    }
}
