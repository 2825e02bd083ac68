/*
 * Cloneable viewer branding; SetupBuilder reads its title, icon path, help link and AllowShare
 * when it builds a setup.
 */
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Xtreme.Common.BusinessObjects;

namespace QuabeRa.Xtreme.Common.Interfaces
{
    public interface IViewerBrand : IModuleCloneable
    {
        bool AllowShare { get; set; }
        string SoftwareTitle { get; set; }
        string IconPath { get; set; }
        string HelpURL { get; set; }
        SharingType SharingType { get; set; }
        void Save();
    }
}
