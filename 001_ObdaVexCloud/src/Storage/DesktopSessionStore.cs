/*
 * Implements IDesktopSessionStore by passing each call to DpapiStore. LoadOrNew replaces a null
 * load with an empty DesktopState, so callers never receive null.
 */
using ObdaVex.Cloud.Auth;
using ObdaVex.Cloud.Session;

namespace ObdaVex.Cloud.Storage
{
    public sealed class DesktopSessionStore : IDesktopSessionStore
    {
        public DesktopState LoadOrNew()
        {
            return DpapiStore.LoadStateOrNew() ?? new DesktopState();
        }

        public void Save(DesktopState state)
        {
            DpapiStore.SaveState(state);
        }

        public void Clear()
        {
            DpapiStore.ClearAll();
        }
    }
}
