/*
 * Names the kinds of update a splash screen command carries.
 */
namespace QuabeRa.Xtreme.Common.Enums
{
    public enum SplashScreenCommandEnum
    {
        Caption,
        Description,
        Progress
    }
}
