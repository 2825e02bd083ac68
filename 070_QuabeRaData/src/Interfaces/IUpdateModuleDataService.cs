/*
 * Contract for code that updates database data through an UpdateService.
 */
using QuabeRa.Data.Services;

namespace QuabeRa.Data.Interfaces
{
    public interface IUpdateModuleDataService
    {
        void UpdateDatabase(UpdateService service);
    }
}
