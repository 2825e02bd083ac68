/*
 * Contract for a form that exposes its DevExpress AlertControl for pop-up alerts.
 */
using DevExpress.XtraBars.Alerter;

namespace QuabeRa.ModuleBase.Interfaces
{
    public interface IAlertForm
    {
        AlertControl Alert { get; }
    }
}
