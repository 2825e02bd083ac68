// Stand-in for the SpiceLogic HTML editor, which no registry serves: the editor's options, kept as set.
using System.Drawing;
using SpiceLogic.HtmlEditorControl.Domain.BOs;

namespace SpiceLogic.WinHTMLEditor.WinForm
{
    public class HtmlEditorOptions
    {
        public bool ConvertFileUrlsToLocalPaths { get; set; }
        public string CustomDOCTYPE { get; set; }
        public DocTypes DOCTYPEOverrideOptions { get; set; }
        public Font FooterTagNavigatorFont { get; set; }
        public Color FooterTagNavigatorTextColor { get; set; }
        public FtpSettings FTPSettingsForRemoteResources { get; } = new FtpSettings();
    }
}
