/*
 * Holds one brand description, shared through a lazily created instance, and applies it to the
 * application. Startup must run first: it stores the brand and then sets the skin and shows the
 * splash screen from it. Most other members read that stored brand directly. They copy its titles
 * onto forms, choose the splash image, or open its help or footer address in an external process.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraSplashScreen;
using QuabeRa.Xtreme.Common.BusinessObjects;
using QuabeRa.Xtreme.Common.Forms;
using QuabeRa.Xtreme.Common.Interfaces;

namespace QuabeRa.Xtreme.Common.Helper
{
    public class BrandingHelper
    {
        /// <summary>
        /// Set only by Startup. Every member except Branded reads it without a null check, so they
        /// all need Startup to have been called first.
        /// </summary>
        XtremeSoftwareObject brand;

        private static BrandingHelper _instance;

        /// <summary>
        /// The constructor is public, so separate instances can exist beside Instance, each with
        /// its own brand.
        /// </summary>
        public BrandingHelper()
        {
        }

        public static BrandingHelper Instance
        {
            get
            {
                // The instance is created on first access and reused afterwards.
                if (_instance == null)
                {
                    _instance = new BrandingHelper();
                }
                return _instance;
            }

        }

        public XtremeSoftwareObject SoftwareBranding
        {
            get
            {
                return brand;
            }
        }

        public void Startup(XtremeSoftwareObject branding)
        {
           
            // The brand is assigned before SetSkin and ShowSplashScreen because both read it.
            brand = branding;
            SetSkin();
            ShowSplashScreen();
        }

        public bool Branded
        {
            get
            {
                // This is true once Startup has received a non-null brand object.
                if (brand == null)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }


        /// <summary>
        /// brand the form title, footer caption and share option
        /// </summary>
        public void BrandForm(IBrandedForm form)
        {
            // Title and footer caption are only overwritten when the brand supplies non-empty
            // text, so the form otherwise keeps its own values; AllowShare is always copied.
            if (!string.IsNullOrEmpty(SoftwareBranding.SoftwareTitle))
            {
                form.Title = SoftwareBranding.SoftwareTitle;
            }
            if (!string.IsNullOrEmpty(SoftwareBranding.FooterCaption))
            {
                form.FooterCaption = SoftwareBranding.FooterCaption;
            }
            form.AllowShare = SoftwareBranding.AllowShare;
        }

        public string Title
        {
            // Unlike BrandForm, this returns the title as stored, which can be null or empty.
            get { return SoftwareBranding.SoftwareTitle; }
            
        }


        public bool HasMessage
        {
            get
            {
                if (string.IsNullOrEmpty(brand.Message))
                {
                    return false;
                }
                return true;
            }
        }

        public void ShowFooterUrl()
        {
            if (!string.IsNullOrEmpty(brand.FooterUrl))
            {
                string formatted = brand.FooterUrl;
                // Braces are stripped from the footer address before opening it, so "{abc}"
                // becomes "abc".
                if (brand.FooterUrl.Contains("{"))
                {
                    formatted = formatted.Replace("{", "");
                }
                if (brand.FooterUrl.Contains("}"))
                {
                    formatted = formatted.Replace("}", "");
                }
                ShowUrl(formatted);
            }
        }


        /// <summary>
        /// Show the Help Url for software
        /// </summary>
        public void ShowHelp()
        {
            // A built-in help address is used when the brand gives no HelpURL.
            string url = "http://help.example/docs/xtreme/";
            if (!string.IsNullOrEmpty(brand.HelpURL))
            {
                url = brand.HelpURL;
            }
            try
            {
                System.Diagnostics.Process.Start(url);
            }
            catch (Win32Exception)
            {
                // If the direct launch fails with Win32Exception, it tries again by starting
                // IExplore.exe with the address as its argument.
                System.Diagnostics.Process.Start("IExplore.exe", url);
            }
        }


        /// <summary>
        /// set the control skin
        /// </summary>
        void SetSkin()
        {
            // The skin is left unchanged when the brand names none. Otherwise the brand's skin
            // string is passed together with the Bezier style.
            if (!string.IsNullOrEmpty(brand.SoftwareSkin))
            {
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(SkinStyle.Bezier, brand.SoftwareSkin);
            }
        }
        /// <summary>
        /// Get the splash image, default is the tiger logo
        /// </summary>
        public Image SplashImage
        {
            get
            {
                if (brand.ImageSplashScreen != null)
                {
                    return brand.ImageSplashScreen;
                }
                else
                {
                    return Properties.Resources.tigersplash;
                }
            }
        }

        /// <summary>
        /// Show splash screen
        /// </summary>
        public void ShowSplashScreen()
        {
            // The splash form is only shown when the brand carries its own splash image.
            if (brand.ImageSplashScreen != null)
            {
                SplashScreenManager.ShowForm(typeof(BrandSplashScreenForm));
            }
        }

        public void CloseSplashScreen()
        {
            // This repeats the check in ShowSplashScreen, so it only closes a form that
            // ShowSplashScreen would have opened.
            if (brand.ImageSplashScreen != null)
            {
                SplashScreenManager.CloseForm(false);
            }

        }


        /// <summary>
        /// open a url string in a browser
        /// </summary>
        private void ShowUrl(string url)
        {
            try
            {
                if (string.IsNullOrEmpty(url)) { return; }
                Uri uriResult;
                // Only strings that parse as absolute URIs are launched; anything else is silently
                // ignored.
                bool result = Uri.TryCreate(url, UriKind.Absolute, out uriResult);

                if (result == true)
                {
                    using (Process pr = new Process())
                    {
                        pr.StartInfo.FileName = url;
                        pr.Start();
                    }
                }
            }
            catch (Exception)
            {
                // Any failure, including a thrown URI or process error, reaches the caller as a
                // plain Exception with this fixed message.
                throw new Exception("Error occurred opening browser.");
            }

        }


    }
}
