/*
 * Five session states with explicit values; NotSignedIn is the zero default.
 */
namespace ObdaVex.Cloud.Session
{
    public enum CloudSessionStatus
    {
        NotSignedIn = 0,
        Unlicensed = 1,
        LicensedOnline = 2,
        LicensedOffline = 3,
        Error = 4
    }
}
