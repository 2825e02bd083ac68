// Stand-in for the Xchanger Suite COM interop (HTRICalc), which is absent: the cost data an exchanger of the suite keeps, by key, and its stream.
using System.Runtime.InteropServices.ComTypes;

namespace HTRICalc
{
    public interface UnitCostData
    {
        void SetValue(object key, object value);
        void SetDouble(short key, double value);
        IStream GetIStream();
    }
}
