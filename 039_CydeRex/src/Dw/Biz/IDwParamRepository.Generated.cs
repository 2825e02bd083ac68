using CydeRex.Dw.Dal.EntityClasses;

namespace CydeRex.Dw.Biz
{
    /// <summary>
    /// <see cref="DwParamRepository"/>
    /// </summary>
    public partial interface IDwParamRepository
    {
        ConnectionType ConnectionType { get; set; }

        DwParamEntity GetBy(string paramName);
    }
}
