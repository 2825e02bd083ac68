// Stand-in for the SpiceLogic HTML editor, which no registry serves: where the editor would upload the files a document links to; kept as set, nothing is uploaded.
namespace SpiceLogic.WinHTMLEditor.WinForm
{
    public class FtpSettings
    {
        public string Host { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string RemoteFolderPath { get; set; }
        public string UrlOfTheRemoteFolderPath { get; set; }
    }
}
