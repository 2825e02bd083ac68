/*
 * Lets an entity expose a settable Types value of any enum type T.
 */
using System;

namespace ValmeDor.Calc.Entities
{
    public interface ISubTypeEntity<T> where T : System.Enum
    {
        T Types { get; set; }
    }
}
