// Stand-in for the Xchanger Suite COM interop (HTRICalc), which is absent: one exchanger of the suite's network and its values by key.
namespace HTRICalc
{
    public interface HeatTransferUnit
    {
        double GetDoubleEx(short io, short key, object args = null, object units = null);
        short GetShortEx(short io, short key, object args = null);
        string GetStringEx(short io, short key, object args = null);
        HtriObjData GetHtriObjData();
        UnitCostData GetUnitCostData();
        string GetUnitTypeName();
    }
}
