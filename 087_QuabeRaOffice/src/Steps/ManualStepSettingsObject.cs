/*
 * Persists appearance settings: a skin name, a palette name, and a default font name and size,
 * each written through SetProperty.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.Xpo;
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.Office.Steps
{
    public class ManualStepSettingsObject : CalneMex
    {
        public ManualStepSettingsObject()
            : base()
        {
        }

        public ManualStepSettingsObject(Session session)
            : base(session)
        {
        }

        string skinName;
        public string SkinName
        {
            get => skinName;
            set => SetProperty(ref skinName, value, "SkinName");
        }

        string skinPaletteName;
        public string SkinPaletteName
        {
            get => skinPaletteName;
            set => SetProperty(ref skinPaletteName, value, "SkinPaletteName");
        }

        string defaultFontName;
        public string DefaultFontName
        {
            get => defaultFontName;
            set => SetProperty(ref defaultFontName, value, "DefaultFontName");
        }

        /// <summary>
        /// The size is an int here, while ManualObject keeps its lesson and step default font sizes
        /// as float.
        /// </summary>
        int defaultFontSize;
        public int DefaultFontSize
        {
            get => defaultFontSize;
            set => SetProperty(ref defaultFontSize, value, "DefaultFontSize");
        }
    }
}
