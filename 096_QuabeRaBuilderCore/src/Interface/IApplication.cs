/*
 * Declares two application operations callers can invoke: TSModel and RestartSoftware.
 */
namespace QuabeRa.Builder.Core.Interface
{
    public interface IApplication
    {
        void TSModel();
        void RestartSoftware();
    }
}
