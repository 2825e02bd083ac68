// Stand-in for the Xchanger Suite COM interop (HTRICalc), which is absent: an installed version of the suite.
namespace HTRICalc
{
    public interface HtriVersionInfo
    {
        int GetFileVersion();
        string GetDLLPath();
        int IsCurrentVersion();
    }
}
