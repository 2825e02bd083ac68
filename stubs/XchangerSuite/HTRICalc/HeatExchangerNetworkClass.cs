// Stand-in for the Xchanger Suite COM interop (HTRICalc), which is absent: the automation server's creatable class. The suite is not installed here, so creating it fails as COM does for an unregistered class.
using System.Runtime.InteropServices;

namespace HTRICalc
{
    public class HeatExchangerNetworkClass
    {
        /// <summary>REGDB_E_CLASSNOTREG, what COM answers for a class no installed program registered.</summary>
        public const int ClassNotRegistered = unchecked((int)0x80040154);

        public HeatExchangerNetworkClass()
        {
            throw new COMException("Class not registered: Xchanger Suite (HTRICalc.HeatExchangerNetwork) is not installed.", ClassNotRegistered);
        }
    }
}
