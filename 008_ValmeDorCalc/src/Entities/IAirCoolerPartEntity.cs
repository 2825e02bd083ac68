/*
 * Extends IPartEntity with an AirCooler property that can be both read and set.
 */
namespace ValmeDor.Calc.Entities
{
    public interface IAirCoolerPartEntity : IPartEntity
    {
        AirCooler AirCooler { get; set; }
    }
}
