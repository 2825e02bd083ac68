/*
 * Contract for a brand record. It combines the license, database, base and installation contracts
 * with branding data: title, skin and palette, icon, footer, splash image, help URL, announcement,
 * message, messages and sharing type. Callers add options through GetNewOption and AddOption and
 * drop them with RemoveOption.
 */
using System.Collections.Generic;
using System.Drawing;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.BusinessObjects;

namespace QuabeRa.ModuleBase.Interfaces
{
    public interface IBrandObject : ILicenseObject, IDatabaseObject, IObjectBase, IInstallationObject
    {
        bool ReadOnly { get; set; }
        string SoftwareTitle { get; set; }
        string SoftwareSkinPalette { get; set; }
        string SoftwareSkin { get; set; }
        string IconPath { get; set; }
        string FooterCaption { get; set; }
        string FooterUrl { get; set; }
        Image ImageSplashScreen { get; set; }
        string HelpUrl { get ; set ; }
        string Announcement { get; set; }
        string Message { get; set ; }
        BrandMessageCollection BrandMessages { get; set; }
        SharingTypeEnum SharingType { get; set; }
        IList<IBrandOptionObject> Options { get; }
        IBrandOptionObject GetNewOption();
        void AddOption(IBrandOptionObject option);
        void RemoveOption(IBrandOptionObject option);
    }
}
