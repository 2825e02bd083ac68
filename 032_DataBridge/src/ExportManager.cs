using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DataBridge
{
    /// <summary>
    /// The Guid here must match ClassId. With ClassInterfaceType.None, COM clients reach Display
    /// only through _ExportManager.
    /// </summary>
    [Guid("13feca44-3912-4c14-ba61-28ce76dd5b36"), ClassInterface(ClassInterfaceType.None), ComClass(ExportManager.ClassId, ExportManager.InterfaceId, ExportManager.EventsId)]
    public class ExportManager : ExportManager._ExportManager
    {
        // Define the GUIDs of the interfaces
        public const string ClassId = "13feca44-3912-4c14-ba61-28ce76dd5b36";
        public const string InterfaceId = "a2f86734-0813-40e5-ab8e-067a93f638e4";
        public const string EventsId = "784c97ac-7373-40e5-ae92-009d178b43f9";

        /// <summary>
        /// Static state that the form reads while it is open. Each Display call overwrites it.
        /// </summary>
        private static bool _IsTrialVersion;
        private static string _HelpFileURL;

        public ExportManager()
        {
        }

        internal static bool IsTrialVersion
        {
            get
            {
                return _IsTrialVersion;
            }
            set
            {
                _IsTrialVersion = value;
            }
        }

        internal static string HelpFileURL
        {
            get
            {
                return _HelpFileURL;
            }
            set
            {
                _HelpFileURL = value;
            }
        }

        /// <summary>
        /// Opens the data-flow form as a modal dialog for the given folder, after storing the trial
        /// flag and help URL in the shared properties. The properties are set after the form is
        /// built but before it is shown, so the form's constructor still sees the previous values.
        /// All exceptions are swallowed, so a COM caller gets no error back.
        /// </summary>
        public void Display(string appFolder, string helpURL, bool isTrial)
        {
            try
            {
                frmDataFlow dataFlow = new frmDataFlow(appFolder);
                IsTrialVersion = isTrial;
                HelpFileURL = helpURL;
                dataFlow.ShowDialog();
            }
            catch (Exception ex)
            {
                var projectError = ex;
            }
        }

        [Guid("a2f86734-0813-40e5-ab8e-067a93f638e4")]
        [ComVisible(true)]
        public interface _ExportManager
        {
            /// <summary>
            /// Fixes the dispatch id so that late-bound COM callers can find Display.
            /// </summary>
            [DispId(1)]
            void Display(String appFolder, String helpURL, bool isTrial);
        }
    }
}
