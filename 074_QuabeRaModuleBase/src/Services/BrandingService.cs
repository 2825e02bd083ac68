/*
 * Keeps one brand record, read from a database session obtained through the registered connection
 * manager, and uses it to apply branding to the application and its forms: window title, footer,
 * sharing, splash image, help and footer links, announcements, messages and named options. A
 * single shared instance is created on first access. Each Startup overload resolves a brand record
 * from the default session, from an explicit data path and database, or from a software
 * configuration, then funnels into Startup(IBrandObject). That overload stores the record, applies
 * the skin and shows the splash screen. Members that read the brand field directly, rather than
 * through SoftwareBranding, need Startup or SoftwareBranding to have run first.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;

using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.BusinessObjects;
using System.Windows.Forms;
using QuabeRa.ModuleBase.Forms;
using QuabeRa.ModuleBase.Helper;
using QuabeRa.Utils.Repository;
using System.Drawing;

namespace QuabeRa.ModuleBase.Services
{
    /// <summary>
    /// Class to brand the software
    /// </summary>
    public class BrandingService
    {
        #region Singleton Code
        static BrandingService instance;

        public static BrandingService Instance
        {
            get
            {
                // The instance is created on first access and reused after that.
                return instance ?? (instance = new BrandingService());
            }
        }
        #endregion

        #region Properties
       
        IBrandObject brand = null;
        public IBrandObject SoftwareBranding
        {
            get
            {
                // Loads lazily from the default session the first time the property is read while
                // no brand is stored; a later Startup call replaces what is loaded here.
                if (brand == null)
                {
                    IDbSession session = TypeRepository.GetItem<IConnectionManager>().GetSession();

                    brand = session.GetObject<BrandSoftwareObject>("");
                    // When the session finds no brand record, a new object is requested from the
                    // session, so callers get an object even when the store has none.
                    if (brand == null)
                    {
                        brand = session.GetNewObject<BrandSoftwareObject>();
                    }
                }
                return brand;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Start the branding based on the configuration
        /// </summary>
        public void Startup()
        {
            Startup(SoftwareBranding);
        }

        public void Startup(string dataPath, string databaseName, string profile = "")
        {
            IConnectionManager connManager = TypeRepository.GetItem<IConnectionManager>();
            IDbSession session = connManager.GetSession(dataPath, databaseName, string.Empty, profile);

            // Unlike SoftwareBranding, this path has no fallback, so the stored brand can become
            // null; Branded then reports false and no splash screen is shown.
            IBrandObject session_brand = session.GetObject<BrandSoftwareObject>("");
            Startup(session_brand);
        }

        public void Startup(ISoftwareConfiguration config)
        {
            IConnectionManager connManager = TypeRepository.GetItem<IConnectionManager>();

            IDbSession session = connManager.GetSession(config.BrandDatabasePath, config.BrandDatabaseName, config.UserName, config.Profile);

            IBrandObject session_brand = session.GetObject<BrandSoftwareObject>("");
            // Only this overload sets UseViewer; the other overloads leave its current value
            // unchanged.
            UseViewer = config.IsViewer;
            Startup(session_brand);
        }

        public void Startup(IBrandObject branding)
        {
            // Overwrites any brand already loaded; SetSkin reads its settings from
            // SkinSettingsHelper, not from this record.
            brand = branding;

            SetSkin();

            ShowSplashScreen();
        }

        public bool Branded
        {
            get
            {
                if (brand == null)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Brand a form
        /// </summary>
        /// <param name="form"></param>
        public void BrandForm(IBrandedForm form)
        {
            // Title and footer are only overwritten when the brand supplies a non-empty value, so
            // the form keeps its own defaults otherwise; AllowShare is always assigned.
            if (!string.IsNullOrEmpty(SoftwareBranding.SoftwareTitle))
            {
                form.Title = SoftwareBranding.SoftwareTitle;
            }
            if (!string.IsNullOrEmpty(SoftwareBranding.FooterCaption))
            {
                form.FooterCaption = SoftwareBranding.FooterCaption;
            }

            form.AllowShare = SoftwareBranding.SharingType != QuabeRa.Core.Enums.SharingTypeEnum.None;
        }

        #region Software Branding Properties

        public string Title
        {
            get
            {
                return SoftwareBranding.SoftwareTitle;
            }
        }

        public string Announcement
        {
            get
            {
                return SoftwareBranding.Announcement;
            }
        }

        public bool HasAnnouncement
        {
            get
            {
                return !string.IsNullOrEmpty(Announcement);
            }
        }

        public bool UseViewer { get; set; } = false;

        /// <summary>
        /// Gets or sets the object identification for viewer.
        /// </summary>
        public string ViewerObjectId { get; set; }

        public bool MessagesChecked { get; private set; } = false;

        public bool HasMessage
        {
            get
            {
                // Reads the field without the lazy load, so it throws when neither Startup nor
                // SoftwareBranding has run.
                if (string.IsNullOrEmpty(brand.Message))
                {
                    return false;
                }

                return true;
            }
        }

        public async Task CheckMessages()
        {
            if (HasMessage)
            {
                // The message lookup runs on a thread-pool thread; callers awaiting this resume
                // when it finishes.
                await Task.Run(() =>
                {
                    BrandMessagingService.GetMessages(brand.Message);
                });
            }
        }

        public void SetIcon(Form form)
        {
            FormHelper.SetIcon(form);
        }
        public string FooterCaption
        {
            get
            {
                return brand.FooterCaption;
            }
        }

        public void ShowFooterUrl()
        {
            if (!string.IsNullOrEmpty(brand.FooterUrl))
            {
                var footerUrl = brand.FooterUrl;
                // Braces are stripped from the copy before launching, for example "{abc}" becomes
                // "abc".
                if (brand.FooterUrl.Contains("{"))
                {
                    footerUrl = footerUrl.Replace("{", "");
                }
                if (brand.FooterUrl.Contains("}"))
                {
                    footerUrl = footerUrl.Replace("}", "");
                }
                ShowUrl(footerUrl);
            }
        }

        public bool HasHelp
        {
            get
            {
                return !string.IsNullOrEmpty(brand.HelpUrl);
            }
        }

        public void ShowHelp()
        {
            var url = "http://www.helpdesk-portal.example";
            // A fixed default address is used when the brand has no help URL of its own.
            if (!string.IsNullOrEmpty(brand.HelpUrl))
            {
                url = brand.HelpUrl;
            }

            try
            {
                Process.Start(url);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // When the shell cannot start the URL directly, the same URL is passed to the
                // explorer executable as a second attempt.
                Process.Start("IExplore.exe", url);
            }
        }
        #endregion

        /// <summary>
        /// Set the skin settings
        /// </summary>
        public void SetSkin()
        {
            var skinSettings = SkinSettingsHelper.Instance;
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(skinSettings.SkinName, skinSettings.SkinPaletteName);
        }

        public System.Drawing.Image SplashImage
        {
            get
            {
                // Falls back to the embedded resource image when no brand is loaded or the brand
                // has no splash image.
                if (brand != null && brand.ImageSplashScreen != null)
                {
                    return brand.ImageSplashScreen;
                }

                return Properties.Resources.tigersplash;
            }
        }

        public void ShowSplashScreen()
        {
            // The splash form is shown only for a brand with its own splash image, even though
            // SplashImage would supply a fallback image.
            if(brand != null && brand.ImageSplashScreen != null)
            {
                Helper.SplashScreenHelper.ShowSplashScreen(typeof(ModuleBase.Forms.BrandSplashScreenForm));
            }           
        }

        /// <summary>
        /// Close the splash screen
        /// </summary>
        public void CloseSplashScreen()
        {
            SplashScreenHelper.CloseSplashScreen();
        }

        /// <summary>
        /// Show URL
        /// </summary>
        /// <param name="url">url</param>
        void ShowUrl(string url)
        {
            try
            {
                if (string.IsNullOrEmpty(url)) return;

                Uri uri;
                // Only absolute URIs are launched; empty or relative values return silently, and
                // any failure is replaced by a generic exception with a fixed message.
                if (Uri.TryCreate(url, UriKind.Absolute, out uri))
                {
                    Process.Start(new ProcessStartInfo(url));
                }
            }
            catch (Exception)
            {
                throw new Exception("Error occurred opening browser.");
            }
        }

        /// <summary>
        /// Get the option value for a key
        /// </summary>
        /// <param name="name">Option Name</param>
        /// <returns></returns>
        public string GetOptionValue(string name)
        {
            // Takes the first option whose name matches exactly; a missing option yields an empty
            // string rather than null.
            var founded = brand.Options.FirstOrDefault(c => c.OptionName == name);
            if (founded != null)
            {
                return founded.OptionValue;
            }
            return string.Empty;
        }
        #endregion
    }
}
