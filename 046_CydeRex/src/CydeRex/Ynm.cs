/*
 * A three-way answer; Maybe adds an undecided value beside yes and no.
 */
namespace CydeRex
{
    public enum Ynm
    {
        Yes,
        No,
        Maybe,
    }
}
