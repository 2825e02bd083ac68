// Stand-in for the Xchanger Suite COM interop (HTRICalc), which is absent: the automation server's network of exchangers; only the suite's registered server implements it, and it is not installed here.
namespace HTRICalc
{
    public interface HeatExchangerNetwork
    {
        void OpenFile(string fileName);
        HeatTransferUnit GetHeatTransferUnit(short index);
        string GetLastErrorMsg();
        short GetHtriVersionInfoCount(short category, short flags);
        object GetHtriVersionInfo(short index, short category, short flags);
        void Run(short first, short last);
    }
}
