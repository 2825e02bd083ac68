// Stand-in for CefSharp, which no registry serves: the browser behind a control: reload and its frames.
using System.Collections.Generic;

namespace CefSharp
{
    public interface IBrowser
    {
        void Reload(bool ignoreCache = false);

        int GetFrameCount();

        List<string> GetFrameNames();

        IFrame GetFrame(string name);
    }
}
