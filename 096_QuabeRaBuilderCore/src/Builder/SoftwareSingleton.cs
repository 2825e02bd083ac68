/*
 * Keeps one Software business object and a few process-wide flags in static fields, so every
 * caller in the process sees the same state. LoadSoftware must run before Software, FileGUID or
 * SaveSoftware give anything useful: it stores the session, fetches or creates the record and
 * makes a new FileGUID. SoftwareName should be set before LoadSoftware, because a newly created
 * record reads it once to set TSMakerData. CheckWebAccess stands apart from this state and only
 * probes the network.
 */
using System;
using System.Net;
using System.IO;
using DevExpress.Xpo;

namespace QuabeRa.Builder.Core.Builder
{
    /// <summary>
    /// Static holder for the single Software record and the application-wide settings.
    /// </summary>
    // Not sealed here: QuabeRa.Core.Builder.SoftwareSingleton (069), the name 069's and 097's code uses, derives from it
    // so that both names share this one state.
    public class SoftwareSingleton
    {
        /// <summary>
        /// Null until LoadSoftware runs; the Software property has no setter, so only LoadSoftware
        /// replaces it.
        /// </summary>
        private static BusinessObjects.Software softwareSingleton;
        /// <summary>
        /// Kept from LoadSoftware so that SaveSoftware saves through the same session that loaded
        /// or created the record.
        /// </summary>
        private static Session softwareSession;
        /// <summary>
        /// Both layout flags start true and are plain get/set switches with no side effects here.
        /// </summary>
        private static bool _CustomizeLayout = true;
        private static bool _EditModel = true;
        /// <summary>
        /// Holds Guid.Empty until LoadSoftware assigns a fresh value; nothing else writes it.
        /// </summary>
        private static Guid _FileGUID;
        private static string _Datalocation;
        private static SoftwareNameType _SoftwareName;
        private static string _LocalDatabase;
        public static System.Reflection.Assembly assembly { get; set; }

        public static BusinessObjects.Software Software
        {
            get
            {
                return softwareSingleton;
            }
        }
        public static bool CustomizeLayout
        {
            get { return _CustomizeLayout; }
            set { _CustomizeLayout = value; }
        }
        public static bool EditModel
        {
            get { return _EditModel; }
            set { _EditModel = value; }
        }
        public static Guid FileGUID
        {
            get
            {
                return _FileGUID;
            }
        }
        public static string Datalocation
        {
            get
            {
                return _Datalocation;
            }
            set
            {
                _Datalocation = value;
            }
        }

        public static void LoadSoftware(Session session)
        {
            softwareSession = session;
            // A null criteria asks for any Software object, so whichever stored record comes first
            // becomes the singleton; if the store holds none, the result is null.
            softwareSingleton = session.FindObject<BusinessObjects.Software>(null);
            if (softwareSingleton == null)
            {
                softwareSingleton = new BusinessObjects.Software(session);
                // Only a newly created record gets this flag; an existing record keeps its stored
                // TSMakerData whatever SoftwareName is.
                if (SoftwareSingleton.SoftwareName == SoftwareNameType.TSMaker)
                {
                    softwareSingleton.TSMakerData = true;
                }
                softwareSingleton.Save();
            }
            // Assigned on every call, whether the record was found or created, so loading twice
            // yields two different FileGUID values.
            _FileGUID = Guid.NewGuid();
        }

        public static void SaveSoftware()
        {
            // Relies on the fields set by LoadSoftware; if it has not run, softwareSession is null
            // and this call throws.
            softwareSession.Save(softwareSingleton);
        }

        public static SoftwareNameType SoftwareName
        {
            get
            {
                return _SoftwareName;
            }
            set
            {
                _SoftwareName = value;
            }
        }

        public static bool CheckWebAccess()
        {
            // Sends a request to a fixed public address. Any exception, including a network
            // failure or an HTTP error status from GetResponse, yields false; a response that
            // arrives is closed at once and counts as access.
            Uri url = new Uri("http://Google.com");
            WebRequest req = WebRequest.Create(url);
            try
            {
                WebResponse re = req.GetResponse();
                re.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static string LocalDatabase
        {
            get { return _LocalDatabase; }
            set { _LocalDatabase = value; }
        }

        #region Enum

        /// <summary>
        /// Explicit values 0 to 7 keep stored or compared numbers stable; each Description
        /// attribute carries display text, which for some members differs from the member name in
        /// spacing or case.
        /// </summary>
        public enum SoftwareNameType
        { 
            [System.ComponentModel.Description("CYSALINExpress")]
            CYSALINExpress = 0,
            [System.ComponentModel.Description("CYSALINProfessional")]
            CYSALINProfessional = 1,
            [System.ComponentModel.Description("TSmaker")]
            TSMaker = 2,
            [System.ComponentModel.Description("CYSALINStandard")]
            CYSALINStandard = 3,
            [System.ComponentModel.Description("TSSingle")]
            TSSingle = 4,
            [System.ComponentModel.Description("Normal")]
            Normal = 5,
            [System.ComponentModel.Description("CYSALIN Expert")]
            CYSALINExpert = 6,
            [System.ComponentModel.Description("TSSmart")]
            TSSmart = 7
        }
        #endregion
    }
}
