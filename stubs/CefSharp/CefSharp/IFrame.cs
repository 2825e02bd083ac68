// Stand-in for CefSharp, which no registry serves: a frame of the loaded page, where scripts run.
using System.Threading.Tasks;

namespace CefSharp
{
    public interface IFrame
    {
        string Name { get; }

        void ExecuteJavaScriptAsync(string code);

        Task<JavascriptResponse> EvaluateScriptAsync(string script);
    }
}
