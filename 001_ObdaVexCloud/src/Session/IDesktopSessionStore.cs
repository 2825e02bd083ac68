/*
 * Storage contract for DesktopState: load an existing or new one, save, clear.
 */
using ObdaVex.Cloud.Storage;

namespace ObdaVex.Cloud.Session
{
    public interface IDesktopSessionStore
    {
        DesktopState LoadOrNew();
        void Save(DesktopState state);
        void Clear();
    }
}
