/*
 * Module object holding model text and a get-only ISyncList of forms.
 */
using DevExpress.ExpressApp.Model;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Core.Interfaces
{
    public interface IProjectModel : IModuleObject
    {
        string Model { get; set; }
        ISyncList<IForm> Forms { get; }

    }
}
