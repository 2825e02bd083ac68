/*
 * Persistent record that holds certificate settings: a file path, a password, a timestamp service
 * URL and an engine path. Each property keeps its value in its own private field and sends writes
 * through the inherited SetProperty.
 */
using DevExpress.Xpo;
using System.IO;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.ModuleBase.BusinessObjects.Branding
{
    public class CertObject : CalneMex
    {
        private string path;
        private string password;
        private string timestampUrl;
        private string enginePath;

        public CertObject(Session session) : base(session) { }

        public string Path
        {
            get { return path; }
            set { SetProperty(ref path, value); }
        }
        public string Password
        {
            get { return password; }
            set { SetProperty(ref password, value); }
        }
        public string TimestampUrl
        {
            get { return timestampUrl; }
            set { SetProperty(ref timestampUrl, value); }
        }
        public string EnginePath
        {
            get { return enginePath; }
            set { SetProperty(ref enginePath, value); }
        }
    }
}
