using QuabeRa.Core.Interfaces;

namespace QuabeRa.ModuleBase.Interfaces
{
    /// <summary>
    /// The system record of a branded program.
    /// </summary>
    public interface IBrandSystemObject : ISystemObject
    {
    }
}
