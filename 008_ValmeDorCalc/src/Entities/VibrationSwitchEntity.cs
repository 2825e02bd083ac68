/*
 * Gives the vibration switch part a type id and display name for formulas.
 */
using ValmeDor.Calc.AirCoolerParts;

namespace ValmeDor.Calc.Entities
{
    public class VibrationSwitchEntity : AirCoolerPartEntity<VibrationSwitch>
    {
        public override string ToString()
        {
            return "Vibration Switch";
        }

        public override string TypeID => "vibration_switch";
    }
}
