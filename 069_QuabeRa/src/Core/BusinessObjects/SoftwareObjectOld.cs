/*
 * Stores a software project's descriptive, licensing, trial, appearance and installation settings
 * as a persistent object, together with a one-to-many list of add-on entries. Name and Description
 * are aliases that read and write ProjectName and ProjectDescription. Each add-on row links back
 * to its project through the Software-Addons association. EnabledComponents wraps that association
 * in a list adapter that is created once per instance. New objects receive a default skin,
 * Brandable set to off and a fresh installation GUID in AfterConstruction.
 */
using QuabeRa.Core.Collections;
using QuabeRa.Core.Enums;
using System;
using System.ComponentModel;
using DevExpress.Xpo;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Extensions;
using QuabeRa.Data.Helper;

namespace QuabeRa.Core.BusinessObjects;

[MemberDesignTimeVisibility(true), OptimisticLocking(false), Browsable(true)]
public class SoftwareObjectOld : CalneMex
{
    #region Enums

    /// <summary>
    /// Each member carries a Description attribute holding the text to show in place of the member
    /// name.
    /// </summary>
    public enum DocumentInterface
    {
        [Description("Multiple Document Interface")]
        MultipleDocumentSDI,
        [Description("Single Document Interface")]
        SingleDocumentSDI,
        [Description("Tabbed Multi Document")]
        TabbedMDI,
        [Description("Outlook Simple")]
        OutlookSimple,
        [Description("Outlook Animated")]
        OutlookAnimated
    }

    #endregion

    #region Variables

    private string _ProjectName;
    private string _ProjectDescription;
    private string _SoftwareTitle;
    private string _SoftwareVersion;
    private string licenseSoftwareName;
    private string licenseUrl;
    private string activationSerial;
    private int trialPeriod;
    private string trialHtml;
    private int _VersionInterval;
    private string _Category;
    private string _SoftwareSkin;
    private string _IconPath;
    private byte[] _ImageSplashScreen;
    private string _HelpFilePath;
    private bool _Brandable;
    private DocumentInterface _SoftwareInterface;
    private string _Model;
    private Guid _InstallationGUID;
    private bool _Customizable;
    private XpoList<SoftwareAddonObjectOld> components;
    #endregion

    #region Properties

    /// <summary>
    /// Exposes the base Oid under another name and is read-only.
    /// </summary>
    public Guid SoftwareOid => Oid;

    /// <summary>
    /// The column is limited to 150 characters. Size(-1) elsewhere in this class means unlimited
    /// length.
    /// </summary>
    [Size(150)]
    public string ProjectName
    {
        get { return _ProjectName; }
        set
        {
            SetProperty(ref _ProjectName, value, nameof(ProjectName));
        }
    }

    /// <summary>
    /// Has no field of its own: setting Name goes through the ProjectName setter.
    /// </summary>
    public string Name
    {
        get => ProjectName;
        set => ProjectName = value;
    }

    [Size(-1)]
    public string ProjectDescription
    {
        get { return _ProjectDescription; }
        set { SetProperty(ref _ProjectDescription, value, nameof(ProjectDescription)); }
    }

    public string Description
    {
        get => ProjectDescription;
        set => ProjectDescription = value;
    }

    [Size(150)]
    public string SoftwareTitle
    {
        get { return _SoftwareTitle; }
        set { SetProperty(ref _SoftwareTitle, value, nameof(SoftwareTitle)); }
    }

    public string SoftwareVersion
    {
        get { return _SoftwareVersion; }
        set { SetProperty(ref _SoftwareVersion, value, nameof(SoftwareVersion)); }
    }

    public string LicenseSoftwareName
    {
        get { return licenseSoftwareName; }
        set { SetProperty(ref licenseSoftwareName, value, nameof(LicenseSoftwareName)); }
    }

    [Size(500)]
    public string LicenseUrl
    {
        get { return licenseUrl; }
        set { SetProperty(ref licenseUrl, value, nameof(LicenseUrl)); }
    }

    public string ActivationSerial
    {
        get { return activationSerial; }
        set { SetProperty(ref activationSerial, value, nameof(ActivationSerial)); }
    }

    /// <summary>
    /// Backed by the trialPeriod field. The property name gives the unit as days.
    /// </summary>
    public int TrialPeriodDays
    {
        get { return trialPeriod; }
        set { SetProperty(ref trialPeriod, value, nameof(TrialPeriodDays)); }
    }

    [Size(-1)]
    public string TrialHTML
    {
        get { return trialHtml; }
        set { SetProperty(ref trialHtml, value, nameof(TrialHTML)); }
    }

    public int VersionInterval
    {
        get { return _VersionInterval; }
        set { SetProperty(ref _VersionInterval, value, nameof(VersionInterval)); }
    }

    /// <summary>
    /// Increments and persists the counter in one call, then returns the new value. For example, a
    /// stored 4 becomes 5, is saved with SaveChanges(true), and 5 is returned. Reading
    /// VersionInterval directly has no such side effect.
    /// </summary>
    public int GetVersionInterval()
    {
        VersionInterval++;
        SaveChanges(true);
        return VersionInterval;
    }

    public string Category
    {
        get { return _Category; }
        set { SetProperty(ref _Category, value, nameof(Category)); }
    }

    [Size(100)]
    public string SoftwareSkin
    {
        get { return _SoftwareSkin; }
        set { SetProperty(ref _SoftwareSkin, value, nameof(SoftwareSkin)); }
    }

    [Size(-1)]
    public string IconPath
    {
        get { return _IconPath; }
        set { SetProperty(ref _IconPath, value, nameof(IconPath)); }
    }

    public byte[] ImageSplashScreen
    {
        get { return _ImageSplashScreen; }
        set { SetProperty(ref _ImageSplashScreen, value, nameof(ImageSplashScreen)); }
    }

    [Size(-1)]
    public string HelpFilePath
    {
        get { return _HelpFilePath; }
        set { SetProperty(ref _HelpFilePath, value, nameof(HelpFilePath)); }
    }

    public bool Brandable
    {
        get { return _Brandable; }
        set { SetProperty(ref _Brandable, value, nameof(Brandable)); }
    }

    public DocumentInterface SoftwareInterface
    {
        get { return _SoftwareInterface; }
        set { SetProperty(ref _SoftwareInterface, value, nameof(SoftwareInterface)); }
    }

    /// <summary>
    /// Hidden from the UI and stored without a length limit.
    /// </summary>
    [Browsable(false), Size(-1)]
    public string Model
    {
        get { return _Model; }
        set { SetProperty(ref _Model, value, nameof(Model)); }
    }

    [Browsable(false)]
    public Guid InstallationGUID
    {
        get { return _InstallationGUID; }
        set { SetProperty(ref _InstallationGUID, value, nameof(InstallationGUID)); }
    }

    public bool Customizable
    {
        get { return _Customizable; }
        set { SetProperty(ref _Customizable, value, nameof(Customizable)); }
    }

    /// <summary>
    /// Creates the XpoList over Addons on first access and returns that same adapter afterwards, so
    /// all callers share one wrapper.
    /// </summary>
    public ISyncList<SoftwareAddonObjectOld> EnabledComponents
    {
        get
        {
            if (components == null)
            {
                components = new XpoList<SoftwareAddonObjectOld>(Addons);
            }
            return components;
        }
    }

    /// <summary>
    /// This is the collection side of Software-Addons; the matching reference is
    /// SoftwareAddonObjectOld.Software. Setting that reference on an add-on places the add-on in
    /// this collection.
    /// </summary>
    [Association("Software-Addons")]
    public XPCollection<SoftwareAddonObjectOld> Addons => GetCollection<SoftwareAddonObjectOld>(nameof(Addons));
    #endregion

    #region Methods

    public SoftwareObjectOld()
    {
    }

    public SoftwareObjectOld(Session session)
        : base(session)
    {
    }

    /// <summary>
    /// Any exception from the base deletion is rethrown as a plain Exception that carries only the
    /// original message. Callers therefore see System.Exception rather than the original exception
    /// type.
    /// </summary>
    protected override void OnDeleting()
    {
        try
        {
            base.OnDeleting();
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }

    /// <summary>
    /// XPO calls this only for newly created objects, not for objects loaded from storage, so these
    /// defaults never overwrite saved values. Each new object gets its own GUID.
    /// </summary>
    public override void AfterConstruction()
    {
        base.AfterConstruction();
        SoftwareSkin = "Office White";
        Brandable = false;
        InstallationGUID = Guid.NewGuid();
    }

    /// <summary>
    /// Delegates to CloneHelper on the given session, passing sync through unchanged.
    /// </summary>
    public object Clone(IDbSession session, bool sync = false) => new CloneHelper(session).Clone(this, sync);

    #endregion
}

/// <summary>
/// One add-on entry of a software project: which component it is, whether it is enabled, and which
/// project owns it.
/// </summary>
[Browsable(false)]
public class SoftwareAddonObjectOld : CalneMex
{
    #region Variables

    private SoftwareComponent _Addon;

    private bool _IsEnabled;

    private SoftwareObjectOld _Software;
    #endregion

    #region Properties

    /// <summary>
    /// This is the reference side of Software-Addons. Assigning a project here adds this entry to
    /// that project's Addons collection.
    /// </summary>
    [DevExpress.Xpo.Association("Software-Addons")]
    public SoftwareObjectOld Software
    {
        get
        {
            return _Software;
        }
        set
        {
            SetProperty(ref _Software, value, nameof(Software));
        }
    }

    public SoftwareComponent Addon
    {
        get { return _Addon; }
        set { SetProperty(ref _Addon, value, nameof(Addon)); }
    }

    /// <summary>
    /// Computed from Addon through GetDescription on every read and not stored.
    /// </summary>
    public string AddonName => Addon.GetDescription();

    public bool IsEnabled
    {
        get { return _IsEnabled; }
        set { SetProperty(ref _IsEnabled, value, nameof(IsEnabled)); }
    }

    #endregion

    #region Methods

    public SoftwareAddonObjectOld()
    {
    }

    public SoftwareAddonObjectOld(Session session)
        : base(session)
    {
    }
    #endregion
}
