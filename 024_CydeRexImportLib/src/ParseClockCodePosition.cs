/*
 * Choice of right or left position when parsing a clock code.
 */
namespace CydeRex.ImportLib;

public enum ParseClockCodePosition
{
    Right,
    Left
}
