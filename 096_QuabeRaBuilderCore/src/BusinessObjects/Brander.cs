using DevExpress.Xpo;
using DevExpress.Persistent.Base;

namespace QuabeRa.Builder.Core.BusinessObjects
{
    /// <summary>
    /// The branding of a designed software: title, icon, splash screen, the hyperlinks and images
    /// of its start page, and its trial settings.
    /// </summary>
    [ImageName("TigerBrander")]
    public class Brander : CalneMex
    {
        private string _SoftwareTitle;
        private string _IconPath;
        private byte[] _ImageSplashScreen;
        private int _TrialPeriodDays;
        private string _TrialActivationSerial;
        private bool _SoftwareAddOn;

        public Brander(Session session) : base(session) { }

        public string SoftwareTitle
        {
            get { return _SoftwareTitle; }
            set { SetPropertyValue("SoftwareTitle", ref _SoftwareTitle, value); }
        }

        public string IconPath
        {
            get { return _IconPath; }
            set { SetPropertyValue("IconPath", ref _IconPath, value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public byte[] ImageSplashScreen
        {
            get { return _ImageSplashScreen; }
            set { SetPropertyValue("ImageSplashScreen", ref _ImageSplashScreen, value); }
        }

        /// <summary>
        /// The number of starts left in the trial; each start that skips activation uses one.
        /// </summary>
        public int TrialPeriodDays
        {
            get { return _TrialPeriodDays; }
            set { SetPropertyValue("TrialPeriodDays", ref _TrialPeriodDays, value); }
        }

        public string TrialActivationSerial
        {
            get { return _TrialActivationSerial; }
            set { SetPropertyValue("TrialActivationSerial", ref _TrialActivationSerial, value); }
        }

        /// <summary>
        /// Set once the user has entered the matching activation serial.
        /// </summary>
        public bool SoftwareAddOn
        {
            get { return _SoftwareAddOn; }
            set { SetPropertyValue("SoftwareAddOn", ref _SoftwareAddOn, value); }
        }

        [Association("Brander-Hyperlinks")]
        public XPCollection<StaticHyperlink> Hyperlinks
        {
            get { return GetCollection<StaticHyperlink>("Hyperlinks"); }
        }

        [Association("Brander-StaticImages")]
        public XPCollection<StaticImage> StaticImages
        {
            get { return GetCollection<StaticImage>("StaticImages"); }
        }
    }
}
