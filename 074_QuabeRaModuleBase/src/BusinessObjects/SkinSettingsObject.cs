using DevExpress.Xpo;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.ModuleBase.BusinessObjects
{
    /// <summary>
    /// Contains information about the name of the skin 
    /// used by the software and the name of the color used 
    /// on the skin palette
    /// </summary>
    public class SkinSettingsObject : CalneMex
    {
        private string skinName;
        private string skinPaletteName;

        public SkinSettingsObject() { }
        public SkinSettingsObject(Session session) : base(session) { }

        /// <summary>
        /// Holds names only. Nothing here checks that the skin or palette exists, so any string,
        /// including null, is accepted.
        /// </summary>
        public string SkinName
        {
            get { return skinName; }
            set { SetProperty(ref skinName, value); }
        }
        public string SkinPaletteName
        {
            get { return skinPaletteName; }
            set { SetProperty(ref skinPaletteName, value); }
        }
    }
}
