/*
 * Lists, as enum members, the files of a CefSharp-based browser component, each member carrying
 * its file name on disk in a Description attribute. The members have no explicit values, so their
 * numbers follow declaration order.
 */
using System.ComponentModel;

namespace QuabeRa.Xtreme.Common.Builder
{
    public enum CefFiles
    {
        /// <summary>
        /// The member name TigerBrowser and its file name differ; code that reads the attribute
        /// gets QuabeRa.Browser.dll, not the member name.
        /// </summary>
        [Description("QuabeRa.Browser.dll")]
        TigerBrowser,

        [Description("CefSharp.dll")]
        CefSharp,

        [Description("CefSharp.Core.dll")]
        CefSharpCore,

        [Description("CefSharp.WinForms.dll")]
        CefSharpWinforms,

        [Description("cef.pak")]
        CefPak,

        [Description("cef_100_percent.pak")]
        Cef100,

        [Description("cef_200_percent.pak")]
        Cef200,

        [Description("cef_extensions.pak")]
        CefExtensionsPak,

        [Description("devtools_resources.pak")]
        CefDevTools,

        [Description("CefSharp.BrowserSubprocess.Core.dll")]
        CefBrowserSubProcessCore,

        [Description("CefSharp.BrowserSubProcess.exe")]
        CefBrowserSubProcess,

        [Description("chrome_elf.dll")]
        CefChromeElf,

        [Description("d3dcompiler_43.dll")]
        CefD3DCompiler43,

        [Description("d3dcompiler_47.dll")]
        CefD3DCompiler47,

        [Description("ffmpegsumo.dll")]
        CefFFMpegSumo,

        [Description("icudtl.dat")]
        CefIcudtl,

        [Description("libcef.dll")]
        CefLibcef,

        [Description("libEGL.dll")]
        CefLibEgl,

        [Description("libGLESv2.dll")]
        CefLibGelSV2,

        [Description("pdf.dll")]
        CefPdf,

        [Description("msvcp120.dll")]
        CefMsvcp,

        [Description("msvcr120.dll")]
        CefMsvcr,

        [Description("vccorlib120.dll")]
        CefVccorlib,

        [Description("natives_blob.bin")]
        CefNativesBlob,

        [Description("snapshot_blob.bin")]
        CefSnapshotBlob,

        [Description("widevinecdmadapter.dll")]
        CefWidevinecdmadapter,

        [Description("v8_context_snapshot.bin")]
        V8ContextSnapshot,

        /// <summary>
        /// Newtonsoft.Json.dll is the last member, so members added after it leave the implicit
        /// numbers of the existing ones unchanged.
        /// </summary>
        [Description("Newtonsoft.Json.dll")]
        Newtonsoft,
    }
}
