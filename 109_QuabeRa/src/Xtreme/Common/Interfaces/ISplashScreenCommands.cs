/*
 * A splash screen command exposes the kind of update it represents.
 */
using QuabeRa.Xtreme.Common.Enums;

namespace QuabeRa.Xtreme.Common.Interfaces
{
    public interface ISplashScreenCommands
    {
        SplashScreenCommandEnum CommandEnum { get; }
    }
}
