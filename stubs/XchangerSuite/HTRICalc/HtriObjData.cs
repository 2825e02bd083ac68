// Stand-in for the Xchanger Suite COM interop (HTRICalc), which is absent: the unit system of an exchanger's data (0 US, 1 SI, 2 MKH).
namespace HTRICalc
{
    public interface HtriObjData
    {
        short GetDataUnits();
        void SetDataUnits(short units);
    }
}
