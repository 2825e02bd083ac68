/*
 * Exposes a fan drive system to formulas. The motor power comes from the cooler's structure motor,
 * while the three drive flags each compare the part's FanDriveType with a different value, so at
 * most one is true.
 */
using ValmeDor.Calc.AirCoolerParts;
using ValmeDor.Calc.Enums;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc.Entities
{
    public class DriveSystemEntity : AirCoolerPartEntity<DriveSystem>
    {
        public override string ToString()
        {
            return "Drive System";
        }

        public override string TypeID
        {
            get
            {
                return "drive_system";
            }
        }

        [Dimensionless]
        [Display(Description = "The rated power of the motor that is shown on the motor nameplate.")]
        internal double? motor_rated_power_hp
        {
            // Read from AirCooler.Structure.Motor rather than Part, so it is null when any link on
            // that path is absent.
            get { return AirCooler?.Structure?.Motor?.RatedHorsePower; }
        }

        [Display(Description = "Specifies if the fans are gear driven.")]
        internal bool? is_gear_drive
        {
            // Lifted equality makes these flags false, not null, when Part is missing.
            get { return Part?.FanDriveType == FanDriveType.Gear; }
        }

        [Display(Description = "Specifies if the fans are belt driven.")]
        internal bool? is_belt_drive
        {
            get { return Part?.FanDriveType == FanDriveType.Belt; }
        }

        [Display(Description = "Specifies if the fans are directly connected to the motors.")]
        internal bool? is_direct_motor_drive
        {
            get { return Part?.FanDriveType == FanDriveType.DirectMotor; }
        }
    }
}
