/*
 * Main view model contract that adds dialog display, a settable file location and access to
 * database sessions.
 */
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.ModuleBase.Interfaces
{
    public interface IProjectMainViewModel : IMainViewModel, IShowDialog
    {
        string FileLocation { get; set; }

        IDbSession GetSession();
    }
}
