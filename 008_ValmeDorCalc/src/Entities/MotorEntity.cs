/*
 * Exposes a motor to formulas through its enclosure type number and the rated horsepower of the
 * cooler's structure motor.
 */
using ValmeDor.Calc.AirCoolerParts;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc.Entities
{
    public class MotorEntity : AirCoolerPartEntity<Motor>
    {
        public override string ToString()
        {
            return "Motor";
        }

        public override string TypeID
        {
            get
            {
                return "motor";
            }
        }

        [Display(Description = "The number of the motor enclosure type.")]
        public int? enclosure_type_number
        {
            // Taken from Part; null when Part is absent.
            get { return Part?.EnclosureNumber; }
        }

        [Dimensionless]
        [Display(Description = "The rated horse power of the motor that is shown on the motor nameplate.")]
        internal double? motor_rated_hp
        {
            // Read from AirCooler.Structure.Motor rather than Part, so the value need not come
            // from this entity's own Part.
            get { return AirCooler?.Structure?.Motor?.RatedHorsePower; }
        }
    }
}
