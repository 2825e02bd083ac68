// Stand-in for the Sentinel HASP runtime API (Aladdin.HASP), which no registry serves: a licence device that is never attached, so logins and key queries answer that no key is present.
using System.Xml;
using System.Xml.Linq;

namespace Aladdin.HASP
{
    public class Hasp
    {
        /// <summary>
        /// Format that asks GetSessionInfo for the logged-in key's session and licence details.
        /// </summary>
        public const string SessionInfo = "<haspformat format=\"sessioninfo\"/>";

        private readonly HaspFeature _feature;
        private string _libPath;

        public Hasp(HaspFeature feature)
        {
            _feature = feature;
        }

        /// <summary>
        /// Folder of the native runtime library; the stand-in has none to load and only keeps it.
        /// </summary>
        public void SetLibPath(string path)
        {
            _libPath = path;
        }

        /// <summary>
        /// No login ever succeeds, so there is never a session.
        /// </summary>
        public bool IsLoggedIn()
        {
            return false;
        }

        /// <summary>
        /// No key, dongle or software key, is attached to this machine, whatever the vendor code.
        /// </summary>
        public HaspStatus Login(string vendorCode)
        {
            return HaspStatus.HaspNotFound;
        }

        public HaspStatus Logout()
        {
            return HaspStatus.NotLoggedIn;
        }

        public HaspStatus GetSessionInfo(string format, ref string info)
        {
            info = null;
            return HaspStatus.NotLoggedIn;
        }

        /// <summary>
        /// Lists the attached keys that the scope selects. A scope or format that is not XML is
        /// refused; otherwise the answer is ScopeResultsEmpty, since no key is attached.
        /// </summary>
        public static HaspStatus GetInfo(string scope, string format, string vendorCode, ref string info)
        {
            info = null;
            if (!IsXml(scope) || !IsXml(format))
                return HaspStatus.InvalidScope;

            return HaspStatus.ScopeResultsEmpty;
        }

        /// <summary>
        /// Applies a licence update (V2C). Text that is not an XML document is invalid update
        /// data; a well-formed one is meant for a key that is not attached, so it is KeyIdNotFound.
        /// </summary>
        public static HaspStatus Update(string updateData, ref string ackData)
        {
            ackData = null;
            if (!IsXml(updateData))
                return HaspStatus.InvalidUpdateData;

            return HaspStatus.KeyIdNotFound;
        }

        private static bool IsXml(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return false;

            try
            {
                XDocument.Parse(text);
                return true;
            }
            catch (XmlException)
            {
                return false;
            }
        }
    }
}
